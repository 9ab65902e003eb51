/*
 * Lists the files directly inside the working folder whose names follow a name.kind.ext pattern
 * and returns the ones that match a chosen selection type, sorted by display name. Read takes each
 * file path, cuts off the folder part and passes the bare name to SplitFileName. SplitFileName
 * splits it into a display name, a kind marker and an extension. Both parts are lower-cased and
 * compared with the selection's marker and with either "xml" or the image extensions that
 * SupportedImageFormat accepts. All members are static and share no state, so every Read call
 * scans the folder again.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RalleTo.Utils
{
    /// <summary>
    /// Builds lists of the files in the working folder whose names end in a two-part suffix such as
    /// name.&lt;kind&gt;.&lt;ext&gt;.
    /// </summary>
    public class TOC
    {
        /// <summary>
        /// Each value selects files by a lower-case kind marker of the same name, except mwsdixml,
        /// which uses the "mwsdi" marker with an xml extension. Read has a case for each of the 14
        /// values (0 to 13).
        /// </summary>
        public enum e_SelectionType
        {
            mwsst = 0,
            mwsgl = 1,
            mwssh = 2,
            mwsef = 3,
            mwsfs = 4,
            mwshs = 5,
            mwsms = 6,
            mwsds = 7,
            mwsgs = 8,
            mwsfi = 9,
            mwshi = 10,
            mwsmi = 11,
            mwsdi = 12,
            mwsdixml = 13
        }

        /// <summary>
        /// Returns the entries sorted by display name. Any exception, for example from reading the
        /// folder, yields an empty list instead of being thrown.
        /// </summary>
        public static List<TOCEntry> Read(e_SelectionType _type)
        {
            string tocPath;
            string[] files;
            List<TOCEntry> thisTOC;
            int fileIndex;
            string displayName;
            string ext;
            string QUARITIXExt;
            int separatorIndex;
            string orgfile;
            List<TOCEntry> retval;

            try
            {
                // Directory.GetFiles returns full paths of files directly in this folder only, not
                // in subfolders.
                tocPath = Utils.GetWorkDir();
                files = Directory.GetFiles(tocPath);
                thisTOC = new List<TOCEntry>();

                for (fileIndex = 0; fileIndex < files.Length; fileIndex++)
                {
                    // SplitFileName clears its own outputs. This reset matters when there is no
                    // separator: SplitFileName is then not called, and displayName stays empty
                    // instead of keeping the previous file's name.
                    displayName = string.Empty;
                    ext = string.Empty;
                    QUARITIXExt = string.Empty;

                    orgfile = files[fileIndex];
                    // Only a path containing a backslash or slash is split. Without one, displayName stays
                    // empty and the file is skipped.
                    separatorIndex = orgfile.LastIndexOfAny(new char[] { '\\', '/' });
                    // When there is no separator, LastIndexOfAny returns -1, so Substring(0) keeps
                    // the whole string.
                    string _filename = orgfile.Substring(separatorIndex + 1);

                    if (separatorIndex != -1)
                    {
                        // _filename has no folder part here. A name with one dot such as
                        // "readme.txt" therefore comes back with display name "readme.txt" and an
                        // empty extension and kind. It passes the check below but matches no case.
                        SplitFileName(_filename, ref displayName, ref ext, ref QUARITIXExt);
                    }

                    // Also empty when the text before the first dot is empty. For example,
                    // ".mwsst.xml" splits into "", "mwsst" and "xml", which gives an empty display
                    // name, so the file is skipped.
                    if (displayName != string.Empty)
                    {
                        // Lower-casing makes suffix matching case-insensitive: "Clock.MWSST.XML"
                        // matches mwsst.
                        ext = ext.ToLower();
                        QUARITIXExt = QUARITIXExt.ToLower();

                        // An integer cast to e_SelectionType outside 0 to 13 matches no case, so
                        // Read returns an empty list.
                        switch (_type)
                        {
                            case e_SelectionType.mwsst: 
                                if ((QUARITIXExt == "mwsst") &&
                                    (ext == "xml"))
                                {
                                    // The entry receives the display name, the bare file name and
                                    // the full path, in that order.
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwsgl:
                                if ((QUARITIXExt == "mwsgl") &&
                                    (ext == "xml"))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwssh:
                                if ((QUARITIXExt == "mwssh") &&
                                    (ext == "xml"))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwsef:
                                if ((QUARITIXExt == "mwsef") &&
                                    (ext == "xml"))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwsfi:
                                // ext was lower-cased above, so "Face.mwsfi.PNG" passes as "png".
                                if ((QUARITIXExt == "mwsfi") && (SupportedImageFormat(ext)))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwshi:
                                if ((QUARITIXExt == "mwshi") && (SupportedImageFormat(ext)))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwsdi:
                                if ((QUARITIXExt == "mwsdi") && (SupportedImageFormat(ext)))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            case e_SelectionType.mwsmi:
                                if ((QUARITIXExt == "mwsmi") && (SupportedImageFormat(ext)))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                            // In these cases, images marked mwsgs are offered as well as ones with
                            // their own kind.
                            case e_SelectionType.mwsfs:
                                // Display names can repeat here. "clock.mwsfs.png" and
                                // "clock.mwsgs.jpg" both give "clock". List.Sort is not stable, so
                                // the order of entries with equal names is not fixed.
                                if (((QUARITIXExt == "mwsfs")||(QUARITIXExt == "mwsgs")))
                                {
                                    if (SupportedImageFormat(ext))
                                    {
                                        thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                    }
                                }
                                break;
                            case e_SelectionType.mwshs:
                                if (((QUARITIXExt == "mwshs") || (QUARITIXExt == "mwsgs")))
                                {
                                    if (SupportedImageFormat(ext))
                                    {
                                        thisTOC.Add(
                                            new TOCEntry(displayName, _filename, files[fileIndex]));
                                    }
                                }
                                break;
                            case e_SelectionType.mwsds:
                                if (((QUARITIXExt == "mwsds") || (QUARITIXExt == "mwsgs")))
                                {
                                    if (SupportedImageFormat(ext))
                                    {
                                        thisTOC.Add(
                                            new TOCEntry(displayName, _filename, files[fileIndex]));
                                    }
                                }
                                break;
                            case e_SelectionType.mwsms:
                                if (((QUARITIXExt == "mwsms") || (QUARITIXExt == "mwsgs")))
                                {
                                    if (SupportedImageFormat(ext))
                                    {
                                        thisTOC.Add(
                                            new TOCEntry(displayName, _filename, files[fileIndex]));
                                    }
                                }
                                break;
                            case e_SelectionType.mwsgs:
                                // mwsgs selects only its own files, while mwsfs, mwshs, mwsds and
                                // mwsms also take them. A file such as "x.mwsgs.png" therefore
                                // appears in five selections.
                                if ((QUARITIXExt == "mwsgs"))
                                {
                                    if (SupportedImageFormat(ext))
                                    {
                                        thisTOC.Add(
                                            new TOCEntry(displayName, _filename, files[fileIndex]));
                                    }
                                }
                                break;

                            // Selects the XML files that share the mwsdi kind marker, as opposed
                            // to the mwsdi image files.
                            case e_SelectionType.mwsdixml:
                                if ((QUARITIXExt == "mwsdi")&&(ext == "xml"))
                                {
                                    thisTOC.Add(
                                        new TOCEntry(displayName, _filename, files[fileIndex]));
                                }
                                break;
                        }

                    }
                }

                // Ordinal-independent, culture-sensitive ordering by DisplayName. Duplicate names
                // are kept.
                thisTOC.Sort(CompareTOCs);
                retval = thisTOC;
            }
            catch
            {
                // Entries collected before the failure are dropped, so the caller gets the same
                // empty list for an empty folder and for a failed scan.
                return new List<TOCEntry>();
            }

            return retval;
        }

        /// <summary>
        /// Accepts gif, jpg, jpeg, bmp and png in any letter case, because the argument is
        /// lower-cased here again. Anything else, such as "tif" or an empty string, returns false.
        /// </summary>
        private static bool SupportedImageFormat(string _extension)
        {
            string ext = _extension.ToLower();
            if (ext == "gif") { return true; }
            if (ext == "jpg") { return true; }
            if (ext == "jpeg") { return true; }
            if (ext == "bmp") { return true; }
            if (ext == "png") { return true; }
            return false;
        }

        /// <summary>
        /// Splits the file name after its last backslash or slash. Example: "my.clock.mwsst.xml" gives
        /// extension "xml", kind "mwsst" and display name "my.clock". A name with fewer than two
        /// dots gets empty extension and kind, and its display name is the whole input, path
        /// included.
        /// </summary>
        public static void SplitFileName(string orgfile, ref string displayName, 
                                            ref string fileExtension, ref string QUARITIXExtension)
        {
            // All three outputs are cleared first. On the short-name path only displayName is then
            // set, so the caller's previous extension and kind never remain.
            displayName = string.Empty;
            fileExtension = string.Empty;
            QUARITIXExtension = string.Empty;

            string[] splitWords;
            // Called from Read, the name has no separator left and this changes nothing. Called
            // from GetDisplayName, it strips the folder for the split, but the fallback below uses
            // orgfile.
            int separatorIndex = orgfile.LastIndexOfAny(new char[] { '\\', '/' });
            string shortfile = orgfile.Substring(separatorIndex + 1);
            splitWords = shortfile.Split('.');
            // More than two parts means at least two dots. The last part is the extension, the one
            // before it is the kind marker, and everything earlier forms the display name.
            if (splitWords.Length > 2)
            {
                fileExtension = splitWords[splitWords.Length - 1];
                QUARITIXExtension = splitWords[splitWords.Length - 2];
                // With exactly three parts, the loop below would also give just the first part, so
                // this is a shortcut with the same result.
                if (splitWords.Length == 3)
                {
                    displayName = splitWords[0];
                }
                else
                {
                    // tempdot is empty before the first part and "." afterwards. For
                    // "a.b.c.mwsst.xml" the loop builds "a", then "a.b", then "a.b.c". Empty parts
                    // are kept, so "a..mwsst.xml" gives "a.".
                    string tempdot = string.Empty;
                    for (int i = 0; i < (splitWords.Length - 2);i++)
                    {
                        displayName = displayName + tempdot + splitWords[i];
                        tempdot = ".";
                    }

                }
            }
            else
            {
                displayName = orgfile;
            }
        }

        /// <summary>
        /// Display name of a file path under the same rules as SplitFileName.
        /// </summary>
        public static string GetDisplayName(string _file)
        {
            string displayName = string.Empty;
            string ext = string.Empty;
            string QUARITIXExt = string.Empty;
            // Only the display name is returned. The extension and kind are discarded, so the
            // short-name fallback still returns the whole input, folder included.
            SplitFileName(_file, ref displayName, ref ext, ref QUARITIXExt);
            return displayName;
        }

        /// <summary>
        /// Throws if DisplayName is null. All entries built in Read have a non-null file name part.
        /// </summary>
        private static int CompareTOCs(TOCEntry x, TOCEntry y)
        {
            // string.CompareTo compares by the current culture, so the sort order can differ
            // between cultures.
            return x.DisplayName.CompareTo(y.DisplayName);
        }
    }
}
