/*
 * Builds text reports of elapsed times between named checkpoints. Each line subtracts one readinfo
 * reading from another and labels the difference in milliseconds. Test1 and Test2 share only
 * tick_count, which serves as the base for their first stage.
 */
using System.Linq;
using System.Text;

namespace E_Label
{
    public partial class PerformanceTest
    {
        /// <summary>
        /// Baseline for the first stage of each report; nothing shown changes it, so the first
        /// figure is the raw reading.
        /// </summary>
        int tick_count = 0;
        public string Test1()
        {
            StringBuilder res = new StringBuilder();
            // Each line is the later checkpoint minus an earlier one, e.g. readings 40 and 65 give
            // 25ms.
            res.Append("IO读取时间:" + (readinfo("elabelClient") - tick_count) + "ms;\n");
            res.Append("反射赋值时间:" + (readinfo("BindingPictureBox") - readinfo("elabelClient")) + "ms;\n");
            res.Append("绘图时间:" + (readinfo("DataBind") - readinfo("BindingTextbox")) + "ms;\n");
            res.Append("存储转换时间:" + (readinfo("ConvertToShotCode") - readinfo("DataBind")) + "ms;\n");
            res.Append("排序图形时间:" + (readinfo("SortPictures") - readinfo("ConvertToShotCode")) + "ms;\n");
            res.Append("图元存储时间:" + (readinfo("CopyPicutureElabel") - readinfo("SortPictures")) + "ms;\n");
            res.Append("生成JPG时间:" + (readinfo("Label Print") - readinfo("CopyPicutureElabel")) + "ms;\n");
            return res.ToString();
        }
        public string Test2()
        {
            StringBuilder res = new StringBuilder();
            // Only two stages are measured here, both from tick_count, which stays 0.
            res.Append("Tabv角度测算" + (readinfo("Search GD_MATNR_ELabelSetting") - tick_count) + "ms;\n");
            res.Append("逻辑判断" + (readinfo("UpdateCacheELabelPack_Image") - readinfo("Search GD_MATNR_ELabelSetting")) + "ms;\n");
            return res.ToString();
        }

        public PerformanceTest()
        {
        }
    }
}
