/*
 * Loads and saves a style file whose root element MobileWithStyle holds a Version element and a
 * Style element with a Clock child. Parse opens the file named by LoadedFile, reads the version
 * text into both _sVersion and _vVersion, and lets Clock read its element. Write rebuilds the same
 * structure in a document, raises the version to Defs.StyleXMLVersion when it is older, saves to a
 * temporary file in the target folder and then moves that file over the target. Both methods
 * report failures in a message box and return false instead of throwing.
 */
using System;

using System.Xml;
using System.IO;
using System.Windows.Forms;

using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class sStyle
    {
        #region Members
        public sClock Clock;
        /// <summary>
        /// The file the style was loaded from; its FullPath is what Parse opens.
        /// </summary>
        public TOCEntry LoadedFile;

        /// <summary>
        /// The version as read from or written to the XML text; _vVersion holds the same version
        /// parsed for comparison.
        /// </summary>
        public aString _sVersion;
        public System.Version _vVersion;
        #endregion

        #region Constructors
        public sStyle ()
        {
            this.Clock = new sClock ();
            // The "None" entry with type None stands for no loaded file, and the version defaults
            // to 1.0.
            this.LoadedFile = new TOCEntry ("None", TOCEntry.e_TOCType.None);

            this._sVersion = new aString ();
            this._vVersion = new System.Version ("1.0");
        }

        /// <summary>
        /// Copies the entry's names and path, then loads the file right away. Parse replaces
        /// xmlFile with the loaded document, so the caller's variable ends up holding it.
        /// </summary>
        public sStyle (TOCEntry _loadedFile, ref XmlDocument xmlFile)
        {
            this.Clock = new sClock ();

            this._sVersion = new aString ();
            this._vVersion = new System.Version ("1.0");

            this.LoadedFile = new TOCEntry (_loadedFile.DisplayName, _loadedFile.FileName, _loadedFile.FullPath);
            this.Parse (ref xmlFile);
        }

        public sStyle (sStyle _original)
        {
            this.Clock = new sClock (_original.Clock);
            this.LoadedFile = new TOCEntry (_original.LoadedFile);

            this._sVersion = new aString (_original._sVersion);
            this._vVersion = new System.Version (_original._vVersion.ToString ());
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return System.String.Empty;
        }

        #region Overridden Operators
        public static bool operator == (sStyle object1, sStyle object2)
        {
            // Null operands are handled by catching the NullReferenceException that member access
            // throws: two nulls count as equal and one null as different. An instance whose
            // LoadedFile is null also lands in the catch and counts as different.
            try
            {
                if (object1.Clock != object2.Clock) { return false; }
                // Only the file name is compared, not the display name or full path, so the same
                // file name in different folders counts as equal.
                if (object1.LoadedFile.FileName != object2.LoadedFile.FileName) { return false; }

                return true;
            }
            catch (NullReferenceException)
            {
                if ((object)object1 == null && (object)object2 == null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool operator != (sStyle object1, sStyle object2)
        {
            try
            {
                if (object1.Clock != object2.Clock) { return true; }
                if (object1.LoadedFile.FileName != object2.LoadedFile.FileName) { return true; }

                return false;
            }
            catch (NullReferenceException)
            {
                if ((object)object1 == null && (object)object2 == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (sStyle)obj);
        }

        public override int GetHashCode()
        {
            return this.LoadedFile.FileName.GetHashCode();
        }
        #endregion

        #region XML Handling
        public bool Parse (ref XmlDocument xmlFile)
        {
            // Replaces the caller's document, so after a failed load xmlFile no longer refers to
            // the document that was passed in.
            xmlFile = new XmlDocument ();
            XmlReader reader = null;
            try
            {
                XmlReaderSettings settings;
                try
                {
                    settings = new XmlReaderSettings ();
                    settings.ConformanceLevel = ConformanceLevel.Document;
                    settings.IgnoreWhitespace = true;
                    // Whitespace is dropped on load while comments are kept, so comments survive a
                    // later Write of the same document.
                    settings.IgnoreComments = false;
                    reader = XmlReader.Create (LoadedFile.FullPath, settings);
                }
                catch (Exception e)
                {
                    // Errors while creating the reader end here. Reader is still null at this
                    // point, so the finally block has nothing to close.
                    MessageBox.Show ("Unable to load the style file. (Error: " + e.Message + ")");
                    return false;
                }

                xmlFile.Load (reader);

                XmlNode versionElement = xmlFile.SelectSingleNode ("MobileWithStyle/Version");
                if (versionElement != null)
                {
                    this._sVersion.Parse (ref versionElement);
                }
                else
                {
                    // A file without a Version element is treated as version 1.0.
                    this._sVersion.Value = "1.0";
                }
                // Text that System.Version cannot parse, such as "abc", throws here and is
                // reported as a corrupt file.
                this._vVersion = new System.Version (this._sVersion.Value);

                XmlNode element = xmlFile.SelectSingleNode ("MobileWithStyle/Style/Clock");
                if (element != null) this.Clock.Parse (ref element);
            }
            catch (Exception e)
            {
                MessageBox.Show ("Style file is corrupt (Error: " + e.Message + ")");
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    try { reader.Close (); }
                    catch { }
                }
            }

            return true;
        }

        public bool Write (TOCEntry _file, ref XmlDocument xmlFile)
        {
            // Takes everything before the last backslash, e.g. "C:\Styles\My.xml" gives
            // "C:\Styles".
            System.String directory = _file.FullPath.Substring (0, _file.FullPath.LastIndexOf ("\\"));
            try
            {
                if (!Directory.Exists (directory)) { Directory.CreateDirectory (directory); }
            }
            catch (Exception e)
            {
                MessageBox.Show ("Unable to create folder where style file is to be saved. (Error: " + e.Message + ")");
                return false;
            }

            // The document is saved under this name first and moved over the target only once
            // saving has succeeded, so a failed save leaves the existing file alone.
            System.String tempFile = directory + @"\Style.mwssttemp.xml";

            XmlNode rootElement = xmlFile.SelectSingleNode ("MobileWithStyle");
            if (rootElement == null)
            {
                rootElement = xmlFile.CreateNode (XmlNodeType.Element, "MobileWithStyle", null);
                xmlFile.AppendChild (rootElement);
            }
            XmlNode versionElement = rootElement.SelectSingleNode ("Version");
            if (versionElement == null)
            {
                versionElement = xmlFile.CreateNode (XmlNodeType.Element, "Version", null);
                // Prepending keeps Version as the first child of the root when it has to be added.
                rootElement.PrependChild (versionElement);
            }
            // The version is only ever raised. For example, a file read as 1.0 is written with
            // Defs.StyleXMLVersion when that is higher, and a newer file keeps its own version.
            if (this._vVersion < Defs.StyleXMLVersion) { this._vVersion = Defs.StyleXMLVersion; }
            this._sVersion.Value = this._vVersion.ToString ();
            this._sVersion.Write (ref xmlFile, ref versionElement);

            XmlNode styleElement = rootElement.SelectSingleNode ("Style");
            if (styleElement == null)
            {
                styleElement = xmlFile.CreateNode (XmlNodeType.Element, "Style", null);
                rootElement.AppendChild (styleElement);
            }

            XmlNode element = styleElement.SelectSingleNode ("Clock");
            if (element == null)
            {
                element = xmlFile.CreateNode (XmlNodeType.Element, "Clock", null);
                styleElement.AppendChild (element);
            }
            this.Clock.Write (ref xmlFile, ref element);

            XmlWriter xmlWriter;
            XmlWriterSettings settings;
            try
            {
                settings = new XmlWriterSettings ();
                settings.ConformanceLevel = ConformanceLevel.Document;
                settings.CloseOutput = true;
                settings.Indent = true;
                xmlWriter = XmlWriter.Create (tempFile, settings);
                xmlFile.Save (xmlWriter);
                xmlWriter.Close ();
            }
            catch (Exception e)
            {
                MessageBox.Show ("Unable to save the style file. (Error: " + e.Message + ")");
                return false;
            }

            try
            {
                // The existing target is deleted before the move because File.Move does not
                // overwrite an existing file.
                if (File.Exists (tempFile))
                {
                    if (File.Exists (_file.FullPath))
                    {
                        File.Delete (_file.FullPath);
                    }
                    File.Move (tempFile, _file.FullPath);
                }
                else
                {
                    MessageBox.Show ("Unable to save the style file. The file should have been saved with the temporary file name 'Style.mwssttemp.xml', but during rename to the real file name no file with that name was found.");
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show ("Unable to save the style file. The file was successfully saved with the temporary file name 'Style.mwssttemp.xml', but an error occured while trying to rename the file to the real file name. (Error: " + e.Message + ")");
                return false;
            }

            return true;
        }
        #endregion
        #endregion
    }
}
