using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

using yncTechControls;

[assembly: AssemblyDescription("蜂鸟标签")]

[assembly: AssemblyCompany("Northwind Labs")]
[assembly: AssemblyCopyright("Copyright © Northwind Labs 2009-2020")]

[assembly: AssemblyCulture("zh-cn")]

[assembly: ComVisible(false)]
[assembly: AssemblyDefaultAlias("E Label")]

[assembly: AssemblyFileVersion("4.1.0.1")]

[assembly: Guid("03abde39-5cc5-4e7c-a3b0-c9a721953238")]
[assembly: AssemblyProduct("E-Label 蜂鸟")]
[assembly: SatelliteContractVersion("4.0.0.0")]
[assembly: AssemblyTitle("E-Label 蜂鸟")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyVersion("4.1.0.1")]
