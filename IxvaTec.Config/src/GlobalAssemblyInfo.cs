using System;

internal static class GlobalAssemblyInfo
{
    internal const string Copyright = "Copyright © 2012 John Sample, Peter Sample, Paul Sample, " +
      "Anna Sample";
    internal const string Trademark = "EVMEZA";
    internal const string ProductName = "EVMEZA";
    internal const string Version = "4.59.1209.1";
}
