using System;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using RalleTo.Utils;
using RalleTo.XML_Params;
using Xunit;

// The work folder is named in the registry, which all tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalleTo.Tests
{
    /// <summary>
    /// A temporary work folder that the program's registry value WorkDir points at while a test
    /// runs, with no active or fixed style set; the values the user had are put back afterwards.
    /// </summary>
    public sealed class WorkFolder : IDisposable
    {
        // The values the tests set, under their keys: the work folder, the active style and a theme's fixed style.
        private static readonly string[] keys = { Defs.REGPATH, Defs.REGPATH, Defs.TODAYREGPATH };
        private static readonly string[] names = { "WorkDir", "StyleParameterFile", "QUARITIXClockPluginFixedStyle" };
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly object[] previous = new object[names.Length];
        private XmlDocument xml;

        public WorkFolder()
        {
            Directory.CreateDirectory(Path);
            for (int i = 0; i < names.Length; i++) previous[i] = Set(keys[i], names[i], null);
            Set(Defs.REGPATH, "WorkDir", Path);
        }

        /// <summary>Sets a registry value, or deletes it for null, and returns what it was.</summary>
        public static object Set(string keyPath, string name, object value)
        {
            using (RegistryKey key = Defs.RegHive.CreateSubKey(keyPath))
            {
                object old = key.GetValue(name);
                if (value == null) key.DeleteValue(name, false);
                else key.SetValue(name, value);
                return old;
            }
        }

        /// <summary>Puts a file into the folder: a shipped default file or the given text.</summary>
        public void Add(string fileName, string text = null)
        {
            string target = System.IO.Path.Combine(Path, fileName);
            if (text == null) File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), target);
            else File.WriteAllText(target, text);
        }

        /// <summary>Loads a style file of the folder the way the Load tab does.</summary>
        public sStyle LoadStyle(string fileName)
        {
            return new sStyle(Entry(fileName), ref xml);
        }

        /// <summary>Writes the style into the document it was read from, saves it and loads it again.</summary>
        public sStyle SaveAndReload(sStyle style)
        {
            Assert.True(style.Write(style.LoadedFile, ref xml));
            return LoadStyle(style.LoadedFile.FileName);
        }

        public fFunction LoadFunction(string fileName)
        {
            return new fFunction(Entry(fileName), ref xml);
        }

        public fFunction SaveAndReload(fFunction function)
        {
            Assert.True(function.Write(function.LoadedFile, ref xml));
            return LoadFunction(function.LoadedFile.FileName);
        }

        /// <summary>The entry of a file of the folder, as the Load list holds it.</summary>
        private static TOCEntry Entry(string fileName)
        {
            return new TOCEntry(TOC.GetDisplayName(fileName), fileName, Utils.Utils.GetFilePath(fileName));
        }

        public void Dispose()
        {
            for (int i = 0; i < names.Length; i++) Set(keys[i], names[i], previous[i]);
            Directory.Delete(Path, true);
        }
    }
}
