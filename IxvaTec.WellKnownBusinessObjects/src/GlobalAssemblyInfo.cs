using System;
using System.Resources;
using System.Runtime.CompilerServices;

static class GlobalAssemblyInfo
{
    internal const string Copyright = "Copyright © 2012 Alex Morgan, Jordan Blake, Casey Reed, Taylor Quinn";
    internal const string Trademark = "AVTOKASSA";
    internal const string ProductName = "AVTOKASSA";
    internal const string Version = "4.59.1209.1";
}
