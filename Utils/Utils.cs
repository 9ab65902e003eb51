using System;
using System.Resources;
using System.Windows.Forms;
using RalleTo.Utils;

namespace RalleTo.Utils
{
	/// <summary>
	/// System_Function_class beschreibt alle Funktionen die mit dem System zu tun haben.
	/// (Registry, Paths, Application,...)
	/// </summary>
	public class Utils
	{
		/// <summary>
		/// Appends the name to the work folder as is, so it needs no leading backslash because
		/// GetWorkDir always ends in one.
		/// </summary>
		public static string GetFilePath(string _fileName)
		{
			return (GetWorkDir() + _fileName);
		}

		/// <summary>
		/// Returns the work folder with a trailing backslash. A non-empty registry value wins, and
		/// otherwise the per-user application data folder plus QUARITIX\Clock\ is used.
		/// </summary>
		public static string GetWorkDir()
		{
			string RetVal = string.Empty;
			string staticWorkDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

			// GetFolderPath can return a path with or without a trailing separator, so one is
			// added only when missing.
			if (!staticWorkDir.EndsWith(@"\"))
			{
				staticWorkDir += @"\";
			}

			staticWorkDir += @"QUARITIX\Clock\";

			// Check for WorkDir in Registry
			Microsoft.Win32.RegistryKey rcRegKey = null;
			try
			{
				// CreateSubKey opens the key or creates it, so a first run still gets a key, just
				// with no WorkDir value yet.
				rcRegKey = Defs.RegHive.CreateSubKey(Defs.REGPATH);
				if (rcRegKey != null)
				{
					RetVal = (string)rcRegKey.GetValue("WorkDir", string.Empty);
					// An empty value also gets a backslash here, which is why the check below
					// rejects a lone backslash as well as an empty string.
					if (!RetVal.EndsWith(@"\"))
						RetVal += @"\";
					rcRegKey.Close();
				}
			}
			catch
			{
			}

			// Any registry failure was swallowed above, so RetVal stays empty and the fixed
			// default folder is returned.
			if ((RetVal != string.Empty)
				&& (RetVal != @"\"))
				return RetVal;

			return staticWorkDir;
		}


		/// <summary>
		/// Returns the style file name. A fixed style in the registry takes precedence and sets
		/// InlineStyleUsed to true; otherwise the stored StyleParameterFile is used, and
		/// default.mwsst.xml when neither is set.
		/// </summary>
		public static string GetStyleFileName(ref bool InlineStyleUsed, Enums.Platform _platform)
		{
			string RetVal = string.Empty;
			// Reset first so the flag is false on every path that does not find a fixed style,
			// including a swallowed exception.
			InlineStyleUsed = false;

			Microsoft.Win32.RegistryKey rcRegKey = null;
			try
			{
				// The fixed style is read from a different key on the Pocket platform (and on AUTO,
				// since only a Pocket PC has the Today screen), but the fallback below always reads
				// from REGPATH.
				if (_platform != Enums.Platform.Smartphone)
				{
					// OpenSubKey returns null when the key is absent, which leaves RetVal empty
					// and falls through to the stored file name.
					rcRegKey = Defs.RegHive.OpenSubKey(Defs.TODAYREGPATH);
					if (rcRegKey != null)
					{
						RetVal = (string)rcRegKey.GetValue("QUARITIXClockPluginFixedStyle", string.Empty);
						rcRegKey.Close();
					}
				}
				else
				{
					rcRegKey = Defs.RegHive.OpenSubKey(Defs.REGPATH);
					if (rcRegKey != null)
					{
						RetVal = (string)rcRegKey.GetValue("QUARITIXClockPluginFixedStyle", string.Empty);
						rcRegKey.Close();
					}
				}

				if (RetVal != string.Empty)
				{
					InlineStyleUsed = true;
				}
				else
				{
					rcRegKey = Defs.RegHive.CreateSubKey(Defs.REGPATH);
					if (rcRegKey != null)
					{
						RetVal = (string)rcRegKey.GetValue("StyleParameterFile", string.Empty);
						rcRegKey.Close();
					}
				}
			}
			catch
			{
			}

			// An empty string, whether from no value or from an exception, maps to the built-in
			// default file.
			if (RetVal == string.Empty)
				return "default.mwsst.xml";
			else
				return RetVal;
		}

		/// <summary>
		/// Writes the chosen style file name to the registry. Errors are swallowed, so a failed
		/// save is silent and the next read returns the previous or the default name.
		/// </summary>
		public static void SaveStyleFileName(string _file)
		{
			Microsoft.Win32.RegistryKey rcRegKey = null;
			try
			{
				rcRegKey = Defs.RegHive.CreateSubKey(Defs.REGPATH);
				if (rcRegKey != null)
				{
					rcRegKey.SetValue("StyleParameterFile", _file);
					rcRegKey.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the stored function file name, or default.mwsgl.xml when the value is missing,
		/// empty or unreadable.
		/// </summary>
		public static string GetFunctionFileName()
		{
			string RetVal = string.Empty;

			Microsoft.Win32.RegistryKey rcRegKey = null;
			try
			{
				rcRegKey = Defs.RegHive.CreateSubKey(Defs.REGPATH);
				if (rcRegKey != null)
				{
					RetVal = (string)rcRegKey.GetValue("FunctionParameterFile", string.Empty);
					rcRegKey.Close();
				}
			}
			catch
			{
			}

			if (RetVal == string.Empty)
				return "default.mwsgl.xml";
			else
				return RetVal;
		}

		/// <summary>
		/// Gibt die aktuelle Bildschirmauflösung zurück
		/// </summary>
		/// <returns>Bildschirmsauflösung im Format #x#.</returns>
		public static string getCurrentScreenSize()
		{
			int Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			// With the "###" format a zero becomes an empty string, so a zero size yields "x" with
			// no digits on that side.
			string sHeight = Height.ToString("###");

			string sWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString("###");
			// Gives width by height in the current orientation, for example "1920x1080".
			return (sWidth + "x" + sHeight);
		}
		/// <summary>
		/// Gibt die Bildschirmauflösung im gedrehten Modus zurück.
		/// </summary>
		/// <returns>Bildschirmsauflösung im Format #x#.</returns>
		public static string getRotatedScreenSize()
		{
			int Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			string sHeight = Height.ToString("###");

			string sWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString("###");
			// Gives the current size with its sides swapped, for example "1080x1920" for a 1920 by
			// 1080 screen.
			return (sHeight + "x" + sWidth);
		}
		/// <summary>
		/// Gibt die Bildschirmauflösung im Hochformat zurück
		/// </summary>
		/// <returns>Bildschirmauflösung im Hochofrmat im Format #x#</returns>
		public static string getPortraitScreenSize()
		{
			int Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			int Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			string sHeight = Height.ToString("###");
			string sWidth = Width.ToString("###");

			// The smaller side comes first whatever the current orientation, for example
			// "1080x1920" for both 1920x1080 and 1080x1920. A square screen also takes this
			// branch.
			if (Height <= Width)
			{
				return (sHeight + "x" + sWidth);
			}
			else
			{
				return (sWidth + "x" + sHeight);
			}

		}
		/// <summary>
		/// Gibt die Bildschirmauflösung im Querformat zurück
		/// </summary>
		/// <returns>Bildschirmauflösung im Querformat im Format #x#</returns>
		public static string getLandscapeScreenSize()
		{
			int Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			int Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			string sHeight = Height.ToString("###");
			string sWidth = Width.ToString("###");

			// The larger side comes first, so both orientations give "1920x1080". A square screen
			// takes the else branch and gives the same text.
			if (Height > Width)
			{
				return (sHeight + "x" + sWidth);
			}
			else
			{
				return (sWidth + "x" + sHeight);
			}
		}	// getLandscapeScreenSize

		/// <summary>
		/// Einige Panels auf der Oberfläche müssen aus Performancegründen aktiviert werden oder werden anhand des Styles deaktiviert
		/// Die Tabindizes der Sub-Controls müssen passend gesetzt werden damit die Controls beim TAB Bild für Bild wandern.
		/// Von daher diese Funktion zum einheitlichen Setzen uns synchronisieren der Tabstops.
		/// </summary>
		public static void SetTabstops(ref Panel _panel)
		{
			// Only direct child controls are changed. Controls nested deeper inside them keep
			// their own TabStop.
			for (int i = 0; i < _panel.Controls.Count; i++)
			{
				try
				{
					// TabStop follows the panel's Enabled state, so a disabled panel is skipped
					// when tabbing. A control that throws is ignored and the loop goes on.
					_panel.Controls[i].TabStop = _panel.Enabled;
				}
				catch
				{
				}
			}
		}
	} // class
} // namespace
