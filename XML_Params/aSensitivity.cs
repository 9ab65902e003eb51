/*
 * Wraps one eSensitiveDisplay choice so it can be copied, compared by value, and read from or
 * written to an XML element's inner text. A new instance holds Yes, but Parse falls back to No
 * when the text names no member. A missing element therefore gives a different result from an
 * unreadable one.
 */
using System;

using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
	public class aSensitivity
	{
		private eSensitiveDisplay mySensitivity = eSensitiveDisplay.Yes;
		public eSensitiveDisplay Value
		{
			get { return mySensitivity; }
			set { mySensitivity = value; }
		}

		public aSensitivity()
		{
			mySensitivity = eSensitiveDisplay.Yes;
		}

		public aSensitivity(eSensitiveDisplay _mySensitivity)
		{
			mySensitivity = _mySensitivity;
		}

		public aSensitivity(aSensitivity _original)
		{
			mySensitivity = _original.Value;
		}

		public override string ToString()
		{
			switch (mySensitivity)
			{
				case eSensitiveDisplay.No:
					return "No";
				case eSensitiveDisplay.Yes:
					return "Yes";
				case eSensitiveDisplay.Placeholder:
					return "Placeholder";
				default:
					return "Yes";
			}
		}

		/// <summary>
		/// Equality looks only at Value, which matches GetHashCode because that hashes the same
		/// enum.
		/// </summary>
		public static bool operator ==(aSensitivity object1, aSensitivity object2)
		{
			if (object1.Value != object2.Value)
				return false;
			return true;
		}

		public static bool operator !=(aSensitivity object1, aSensitivity object2)
		{
			if (object1.Value != object2.Value)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (aSensitivity)obj);
		}
		public override int GetHashCode()
		{
			return mySensitivity.GetHashCode();
		}

		public void Parse(ref System.Xml.XmlNode baseNode)
		{
			string text = baseNode.InnerText;
			try
			{
				mySensitivity = (eSensitiveDisplay)Enum.Parse(typeof(eSensitiveDisplay), text, true);
			}
			catch
			{
				mySensitivity = eSensitiveDisplay.No;
			}
		}

		/// <summary>
		/// Writes the enum member name, which Parse reads back case-insensitively; the text
		/// "placeholder" would also parse to Placeholder.
		/// </summary>
		public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
		{
			baseNode.InnerText = mySensitivity.ToString();
		}

	}
}
