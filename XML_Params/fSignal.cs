/*
 * Holds a display flag, a display threshold and a nested fLaunch group, and moves them to and from
 * child elements of one XML node. Parse reads each child only when it is present, so absent
 * elements leave the constructor defaults (shown, threshold 25) or earlier values in place. Write
 * finds or creates each child before the member fills it. Writing into a node that already holds
 * these children updates them rather than adding duplicates.
 */
using System.Xml;

using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
	public class fSignal
	{
		public aBool Display;
		public aInt DisplayThreshold;
		public fLaunch Launch;

		public fSignal()
		{
			Display = new aBool(true);
			DisplayThreshold = new aInt(25);
			Launch = new fLaunch();
		}

		public fSignal(fSignal _original)
		{
			Display = new aBool(_original.Display);
			DisplayThreshold = new aInt(_original.DisplayThreshold);
			Launch = new fLaunch(_original.Launch);
		}

		public override string ToString()
		{
			return Display.ToString();
		}

		/// <summary>
		/// Two signals are equal when all three members match by their own == operators, which
		/// includes every setting inside Launch.
		/// </summary>
		public static bool operator ==(fSignal object1, fSignal object2)
		{
			if (object1.Display != object2.Display)
				return false;
			if (object1.DisplayThreshold != object2.DisplayThreshold)
				return false;
			if (object1.Launch != object2.Launch)
				return false;
			return true;
		}

		public static bool operator !=(fSignal object1, fSignal object2)
		{
			if (object1.Display != object2.Display)
				return true;
			if (object1.DisplayThreshold != object2.DisplayThreshold)
				return true;
			if (object1.Launch != object2.Launch)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (fSignal)obj);
		}
		/// <summary>
		/// Hashing Display alone stays consistent with ==, since equal signals always share
		/// Display; many unequal signals will share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return Display.GetHashCode();
		}

		public void Parse(ref System.Xml.XmlNode baseNode)
		{
			System.Xml.XmlNode node;
			node = baseNode.SelectSingleNode(e_fParamName.Display.ToString());
			if (node != null)
			{
				Display.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_fParamName.DisplayThreshold.ToString());
			if (node != null)
			{
				DisplayThreshold.Parse(ref node);
			}
			// Launch receives its own child node and reads its nested settings from there.
			node = baseNode.SelectSingleNode(e_fParamName.Launch.ToString());
			if (node != null)
			{
				Launch.Parse(ref node);
			}
		}

		public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
		{
			XmlNode node;
			node = baseNode.SelectSingleNode(e_fParamName.Display.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Display.ToString(), null);
				baseNode.AppendChild(node);
			}
			Display.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_fParamName.DisplayThreshold.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.DisplayThreshold.ToString(), null);
				baseNode.AppendChild(node);
			}
			DisplayThreshold.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_fParamName.Launch.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Launch.ToString(), null);
				baseNode.AppendChild(node);
			}
			Launch.Write(ref xmlFile, ref node);
		}
	}
}
