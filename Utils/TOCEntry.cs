/*
 * Holds one table-of-contents entry, made of a display name, an optional file name and full path,
 * and a type tag; Text and ToString both return the display name.
 */
namespace RalleTo.Utils
{
    public class TOCEntry
    {
        /// <summary>
        /// Each member carries an explicit number, so casts to or from int keep their meaning even
        /// if the members are reordered.
        /// </summary>
        public enum e_TOCType
        {
            File = 0,
            Refresh = 1,
            None = 2,
            Background = 3,
            SolidColor = 4
        }

        public string Text { get { return DisplayName; } }
        public string DisplayName;
        public string FileName;
        public string FullPath;
        public e_TOCType TOCType;

        /// <summary>
        /// Entries built here have no file: FileName and FullPath start as empty strings rather
        /// than null.
        /// </summary>
        public TOCEntry(string _displayName, e_TOCType _type)
        {
            DisplayName = _displayName;
            FileName = string.Empty;
            FullPath = string.Empty;
            TOCType = _type;
        }

        public TOCEntry(string _displayName, string _fileName, e_TOCType _type)
        {
            DisplayName = _displayName;
            FileName = _fileName;
            FullPath = string.Empty;
            TOCType = _type;
        }

        /// <summary>
        /// Only this constructor fixes the type to File; the two-string form above keeps whatever
        /// type is passed.
        /// </summary>
        public TOCEntry(string _displayName, string _fileName, string _fullPath)
        {
            DisplayName = _displayName;
            FileName = _fileName;
            FullPath = _fullPath;
            TOCType= e_TOCType.File;
        }

        public TOCEntry(TOCEntry _original)
        {
            DisplayName = _original.DisplayName;
            FileName = _original.FileName;
            FullPath = _original.FullPath;
            TOCType = _original.TOCType;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
