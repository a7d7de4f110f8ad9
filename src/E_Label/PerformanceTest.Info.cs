using System.IO;
using System.Linq;
using yncTechControls;

namespace E_Label
{
    public partial class PerformanceTest
    {
        /// <summary>
        /// A checkpoint's milliseconds from Performance.txt in the logs folder, one name=milliseconds a line;
        /// a name that is not there reads 0.
        /// </summary>
        private int readinfo(string name)
        {
            string line = File.ReadLines(Path.Combine(SystemConfig.LogsFolder, "Performance.txt")).FirstOrDefault(l => l.StartsWith(name + "="));
            return line == null ? 0 : int.Parse(line.Substring(name.Length + 1));
        }
    }
}
