/*
 * Wraps one eMailDisplay choice so it can be copied, compared by value, and read from or written
 * to the inner text of an XML element. Parse turns the element text into the value and Write puts
 * the enum name back, so a written value parses back to the same setting. Text that names no
 * member falls back to Summary, which is also the default.
 */
using System;

using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
	public class aMailDisplay
	{
		private eMailDisplay myMailDisplay = eMailDisplay.Summary;
		public eMailDisplay Value
		{
			get { return myMailDisplay; }
			set { myMailDisplay = value; }
		}

		public aMailDisplay()
		{
			myMailDisplay = eMailDisplay.Summary;
		}

		public aMailDisplay(eMailDisplay _myMailDisplay)
		{
			myMailDisplay = _myMailDisplay;
		}

		public aMailDisplay(aMailDisplay _original)
		{
			myMailDisplay = _original.Value;
		}

		public override string ToString()
		{
			switch (myMailDisplay)
			{
				case eMailDisplay.No:
					return "No";
				case eMailDisplay.Separate:
					return "Separate";
				case eMailDisplay.Summary:
					return "Summary";
				default:
					return "No";
			}
		}

		/// <summary>
		/// Compares only Value, so two separate instances holding the same choice are equal; Equals
		/// and GetHashCode follow the same rule.
		/// </summary>
		public static bool operator ==(aMailDisplay object1, aMailDisplay object2)
		{
			if (object1.Value != object2.Value)
				return false;
			return true;
		}

		public static bool operator !=(aMailDisplay object1, aMailDisplay object2)
		{
			if (object1.Value != object2.Value)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (aMailDisplay)obj);
		}
		public override int GetHashCode()
		{
			return myMailDisplay.GetHashCode();
		}

		public void Parse(ref System.Xml.XmlNode baseNode)
		{
			string text = baseNode.InnerText;
			try
			{
				// Matching ignores case, so the text "separate" yields Separate.
				myMailDisplay = (eMailDisplay)Enum.Parse(typeof(eMailDisplay), text, true);
			}
			catch
			{
				myMailDisplay = eMailDisplay.Summary;
			}
		}

		public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
		{
			baseNode.InnerText = myMailDisplay.ToString();
		}
	}
}
