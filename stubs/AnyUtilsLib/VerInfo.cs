// Stand-in for the maker's AnyUtilsLib library: reads the version information of the exe.
using System;
using System.IO;
using System.Reflection;

namespace AnyUtilsLib
{
    public static class VerInfo
    {
        public static string Name { get; private set; }
        public static string Version { get; private set; }
        public static DateTime Date { get; private set; }
        public static string Copyright { get; private set; }

        public static void Initialize(string exeFile)
        {
            Assembly asm = Assembly.LoadFrom(exeFile);
            Name = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
                asm, typeof(AssemblyProductAttribute))).Product;
            Copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                asm, typeof(AssemblyCopyrightAttribute))).Copyright;
            Version = asm.GetName().Version.ToString();
            Date = File.GetLastWriteTime(exeFile);
        }
    }
}
