using System;
using System.Windows.Forms;

namespace RalleTo.Utils
{
    /// <summary>
    /// Shared constants for registry locations and file-structure versions; every field is a
    /// mutable static, so any assignment changes it for the whole program.
    /// </summary>
    public class Defs
    {
        public Defs() { }

        public static string REGPATH = @"Software\PelsaTec\Clock\";
        public static string TODAYREGPATH = @"Software\Microsoft\Today\";

        public static string FullRegPath = @"HKEY_CURRENT_USER\Software\PelsaTec\Clock";
        public static string FullTodayRegPath = @"HKEY_CURRENT_USER\Software\Microsoft\Today";
        public static Microsoft.Win32.RegistryKey RegHive = Microsoft.Win32.Registry.CurrentUser;
        public static string HiveString = "HKCU";

        public static Version ProgramVersion = new Version("1.0.5");	// keep this in sync with the program version as outlined by the build revision/build number in the properties >> version tab
        /// <summary>
        /// Versions are compared with System.Version, so "1.0.2" sorts above "1.0" and a missing
        /// build number counts as lower than zero.
        /// </summary>
        public static Version StyleXMLVersion = new Version("1.0");	// this is the latest version of XML file structure as at this version of the program
        public static Version FunctionXMLVersion = new Version("1.0.2");	// this is the latest version of XML file structure as at this version of the program
    }

}
