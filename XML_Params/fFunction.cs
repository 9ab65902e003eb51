using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
	/// <summary>
	/// One complete settings set held as four sections plus the file it came from and the
	/// file-structure version.
	/// </summary>
	public class fFunction
	{
		public fGeneral General;
		public fClock Clock;
		public fMeetRing MeetRing;
		public fStatusInfo StatusInfo;

		public TOCEntry LoadedFile;
		public aString _sVersion;	// string version (used for parsing purposes and to avoid multiple string-system.version conversions
		public Version _vVersion;	// system.Version version to make comparisons easier

		public fFunction()
		{
			General = new fGeneral();
			Clock = new fClock();
			MeetRing = new fMeetRing();
			StatusInfo = new fStatusInfo();
			LoadedFile = new TOCEntry("None", TOCEntry.e_TOCType.None);
			_sVersion = new aString();
			_vVersion = new Version("1.0");
		}

		/// <summary>
		/// Builds a fresh entry from the given file's names and path, then loads it; a failed parse
		/// leaves every section at its defaults.
		/// </summary>
		public fFunction(TOCEntry _loadedFile, ref XmlDocument xmlFile)
		{
			General = new fGeneral();
			Clock = new fClock();
			MeetRing = new fMeetRing();
			StatusInfo = new fStatusInfo();
			_sVersion = new aString();
			_vVersion = new Version("1.0");
			LoadedFile = new TOCEntry(_loadedFile.DisplayName, _loadedFile.FileName, _loadedFile.FullPath);
			Parse(ref xmlFile);
		}

		/// <summary>
		/// Deep copy: each section and the version are rebuilt so later edits to the copy never
		/// reach the original.
		/// </summary>
		public fFunction(fFunction _original)
		{
			General = new fGeneral(_original.General);
			Clock = new fClock(_original.Clock);
			MeetRing = new fMeetRing(_original.MeetRing);
			StatusInfo = new fStatusInfo(_original.StatusInfo);
			LoadedFile = new TOCEntry(_original.LoadedFile);
			_sVersion = new aString(_original._sVersion);
			_vVersion = new Version(_original._vVersion.ToString());
		}

		public override string ToString()
		{
			return string.Empty;
		}

		/// <summary>
		/// Compares the four sections and only the file name, not the path, so the same file
		/// reloaded from a new folder still counts as unchanged, while a save-as under a new name
		/// counts as changed. Neither operand may be null, since members are read without a check.
		/// </summary>
		public static bool operator ==(fFunction object1, fFunction object2)
		{
			// to use this refresh file thing, we can't check the file path and name...because that's inevitably what will change.
			if (object1.General != object2.General)
				return false;
			if (object1.Clock != object2.Clock)
				return false;
			if (object1.MeetRing != object2.MeetRing)
				return false;
			if (object1.StatusInfo != object2.StatusInfo)
				return false;
			// but we must check the filename...for save-as purposes.
			if (object1.LoadedFile.FileName != object2.LoadedFile.FileName)
				return false;
			return true;
		}

		/// <summary>
		/// Must stay the exact inverse of the == operator; change both together.
		/// </summary>
		public static bool operator !=(fFunction object1, fFunction object2)
		{
			// to use this refresh file thing, we can't check the file path and name...because that's inevitably what will change.
			if (object1.General != object2.General)
				return true;
			if (object1.Clock != object2.Clock)
				return true;
			if (object1.MeetRing != object2.MeetRing)
				return true;
			if (object1.StatusInfo != object2.StatusInfo)
				return true;
			// but we must check the filename...for save-as purposes.
			if (object1.LoadedFile.FileName != object2.LoadedFile.FileName)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (fFunction)obj);
		}

		/// <summary> This function returns a hash code for this instance, which is just the LoadedFile.FileName.GetHashCode().<para/>
		/// So, two fFunction objects that have the same hashcode, could possibly be different (if the only difference was on one of their internal parameters).
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Uses only the file name, so sets with equal hashes can still differ; equal sets
			// always share a name, which keeps the hash consistent with Equals.
			return LoadedFile.FileName.GetHashCode();
		}

		/// <summary>
		/// Reads the file at LoadedFile.FullPath; the passed document is always replaced with a new
		/// empty one first, so any caller content is discarded.
		/// </summary>
		public bool Parse(ref XmlDocument xmlFile)
		{
			xmlFile = new XmlDocument();
			XmlReader _reader = null; // as the XmlTextReader doesn't skip over whitespace/formatting, we'll need to use the XmlReader.
			try
			{
				XmlReaderSettings rSettings;
				try
				{
					rSettings = new XmlReaderSettings();
					rSettings.ConformanceLevel = ConformanceLevel.Document;
					// Whitespace and comments are skipped so SelectSingleNode sees only elements.
					rSettings.IgnoreWhitespace = true;
					rSettings.IgnoreComments = true;
					_reader = XmlReader.Create(LoadedFile.FullPath, rSettings);
				}
				catch { return false; }
				xmlFile.Load(_reader);

				// 1. parse file version
				XmlNode baseNode;
				// do version stuff
				baseNode = xmlFile.SelectSingleNode("PelsaTec/Version");
				if (baseNode != null)
				{
					_sVersion.Parse(ref baseNode);
				}
				else // missing version means it's a v1.0 function file
				{
					// Files written before the version element existed are treated as version 1.0.
					_sVersion.Value = "1.0";
				}
				// Throws on a malformed version string, which lands in the corrupt-file handler
				// below.
				_vVersion = new Version(_sVersion.Value);

				// 2. parse all the function parameters
				baseNode = xmlFile.SelectSingleNode("PelsaTec/Function/Clock");
				if (baseNode != null)
				{
					Clock.Parse(ref baseNode);
				}
				baseNode = xmlFile.SelectSingleNode("PelsaTec/Function/General");
				if (baseNode != null)
				{
					General.Parse(ref baseNode);
				}
				baseNode = xmlFile.SelectSingleNode("PelsaTec/Function/MeetRing");
				if (baseNode != null)
				{
					MeetRing.Parse(ref baseNode);
				}
				baseNode = xmlFile.SelectSingleNode("PelsaTec/Function/StatusInfo");
				if (baseNode != null)
				{
					StatusInfo.Parse(ref baseNode);
				}
			}
			catch
			{
				MessageBox.Show("Function file is corrupt");
				return false;
			}
			finally
			{
				// to ensure all connection resources for the reader are released, always close the reader when finished
				if (_reader != null)
				{
					try
					{
						_reader.Close();
					}
					catch
					{
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Writes into the given document, adding only missing nodes so existing ones are updated
		/// in place, then saves through a temporary file and renames it over the target.
		/// </summary>
		public bool Write(TOCEntry _file, ref XmlDocument xmlFile)
		{
			// get the path
			string _path = _file.FullPath.Substring(0, _file.FullPath.LastIndexOf("\\"));
			try
			{
				//Creates the directory if it not already exists
				if (!Directory.Exists(_path))
					Directory.CreateDirectory(_path);
			}
			catch (Exception e)
			{
				MessageBox.Show("Unable to create folder where function file is to be saved. (Error: " + e.Message + ")");
				return false;
			}



			// The temporary name is fixed per folder, so two saves into the same folder at once
			// would share it.
			string tempFile = _path + "\\Global.mwsgltemp.xml"; // the file is first saved under this temporary name


			XmlNode baseNode;
			//Create the root element
			baseNode = xmlFile.SelectSingleNode("PelsaTec");
			if (baseNode == null)
			{
				baseNode = xmlFile.CreateNode(XmlNodeType.Element, "PelsaTec", null);
				xmlFile.AppendChild(baseNode);
			}


			XmlNode nodeversion;
			nodeversion = baseNode.SelectSingleNode("Version");
			if (nodeversion == null)
			{
				nodeversion = xmlFile.CreateNode(XmlNodeType.Element, "Version", null);
				baseNode.AppendChild(nodeversion);
			}
			// update file version number.
			if (_vVersion < Defs.FunctionXMLVersion)
			{
				_vVersion = Defs.FunctionXMLVersion;
			}
			_sVersion.Value = _vVersion.ToString();
			// save version number
			_sVersion.Write(ref xmlFile, ref nodeversion);


			//Create the function element...that will hold everything else
			XmlNode nodeFunction;
			nodeFunction = baseNode.SelectSingleNode("Function");
			if (nodeFunction == null)
			{
				nodeFunction = xmlFile.CreateNode(XmlNodeType.Element, "Function", null);
				baseNode.AppendChild(nodeFunction);
			}


			//Save all parameters 
			XmlNode node = nodeFunction.SelectSingleNode(e_fParamName.General.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.General.ToString(), null);
				nodeFunction.AppendChild(node);
			}
			General.Write(ref xmlFile, ref node);

			node = nodeFunction.SelectSingleNode(e_fParamName.Clock.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Clock.ToString(), null);
				nodeFunction.AppendChild(node);
			}
			Clock.Write(ref xmlFile, ref node);

			node = nodeFunction.SelectSingleNode(e_fParamName.MeetRing.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.MeetRing.ToString(), null);
				nodeFunction.AppendChild(node);
			}
			MeetRing.Write(ref xmlFile, ref node);

			node = nodeFunction.SelectSingleNode(e_fParamName.StatusInfo.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.StatusInfo.ToString(), null);
				nodeFunction.AppendChild(node);
			}
			StatusInfo.Write(ref xmlFile, ref node);


			try
			{
				XmlWriterSettings wSettings = new XmlWriterSettings();
				wSettings.ConformanceLevel = ConformanceLevel.Document;
				wSettings.Indent = true;
				// The writer is closed before the rename below so the temporary file is no longer
				// held open.
				XmlWriter xWriter = XmlWriter.Create(tempFile, wSettings);
				xmlFile.Save(xWriter);
				xWriter.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Unable to save the function file. (Error: " + e.Message + ")");
				return false;
			}

			try // to rename the temporary file to the real file name
			{
				// if the file was saved under the temp file name...rename it to the correct file name, which will overwrite any existing file of that name.
				if (File.Exists(tempFile))
				{
					// The old file is deleted first because File.Move will not overwrite an
					// existing target.
					if (File.Exists(_file.FullPath))
						File.Delete(_file.FullPath);
					File.Move(tempFile, _file.FullPath);
				}
				else
				{
					MessageBox.Show("Unable to save the function file. The file should have been saved with the temporary file name 'Function.mwsfutemp.xml', but during rename to the real file name no file with that name was found.");
					return false;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("Unable to save the function file. The file was successfully saved with the temporary file name 'Function.mwsfutemp.xml', but an error occured while trying to rename the file to the real file name. (Error: " + e.Message + ")");
				return false;
			}
			return true;
		}

	}
}
