/*
 * Describes one named clock layout as five aInt values: plugin height, clock center X and Y, clock
 * width and date offset. Each value is read from and written to a child element of an XML node.
 * The name lives in the element name itself rather than in a child, so Parse derives it from that
 * name and Write never emits it; the caller chooses the element passed to Write. Equality and
 * hashing cover only the five layout values, so two orientations with different names but the same
 * numbers compare equal.
 */
using System.Xml;
using RalleTo.Utils;
using static RalleTo.Utils.Enums;


namespace RalleTo.XML_Params
{
	public class sOrientation
	{
		/// <summary>
		/// Set by the constructors, by Parse, or through Text, which reads and writes this same
		/// field.
		/// </summary>
		public string Name;

		public aInt PluginHeight;
		public aInt ClockCenterPositionX;
		public aInt ClockCenterPositionY;
		public aInt ClockWidth;
		public aInt DateOffsetY;

		public string Text
		{
			get { return Name; }
			set { Name = value; }
		}

		/// <summary>
		/// Each layout value starts from aInt's own default, and the name starts empty.
		/// </summary>
		public sOrientation()
		{
			PluginHeight = new aInt();
			ClockCenterPositionX = new aInt();
			ClockCenterPositionY = new aInt();
			ClockWidth = new aInt();
			DateOffsetY = new aInt();
			Name = string.Empty;
		}

		/// <summary>
		/// Builds a new aInt for each value from the original's, so the copy does not hold the
		/// original's aInt objects; Name is a string and is shared.
		/// </summary>
		public sOrientation(sOrientation _original)
		{
			PluginHeight = new aInt(_original.PluginHeight);
			ClockCenterPositionX = new aInt(_original.ClockCenterPositionX);
			ClockCenterPositionY = new aInt(_original.ClockCenterPositionY);
			ClockWidth = new aInt(_original.ClockWidth);
			DateOffsetY = new aInt(_original.DateOffsetY);
			Name = _original.Name;
		}

		public sOrientation(string _name)
		{
			Name = _name;
			PluginHeight = new aInt();
			ClockCenterPositionX = new aInt();
			ClockCenterPositionY = new aInt();
			ClockWidth = new aInt();
			DateOffsetY = new aInt();
		}

		/// <summary>
		/// Equality ignores Name, so the hash uses a layout value and equal orientations hash alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (sOrientation)obj);
		}

		public override int GetHashCode()
		{
			return PluginHeight.GetHashCode();
		}

		/// <summary>
		/// Returns Name only, so two orientations that compare equal can still print differently.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Compares the five values in field order and stops at the first difference; Name is not
		/// consulted.
		/// </summary>
		public static bool operator ==(sOrientation object1, sOrientation object2)
		{
			if (object1.PluginHeight != object2.PluginHeight)
				return false;
			if (object1.ClockCenterPositionX != object2.ClockCenterPositionX)
				return false;
			if (object1.ClockCenterPositionY != object2.ClockCenterPositionY)
				return false;
			if (object1.ClockWidth != object2.ClockWidth)
				return false;
			if (object1.DateOffsetY != object2.DateOffsetY)
				return false;
			return true;
		}

		public static bool operator !=(sOrientation object1, sOrientation object2)
		{
			if (object1.PluginHeight != object2.PluginHeight)
				return true;
			if (object1.ClockCenterPositionX != object2.ClockCenterPositionX)
				return true;
			if (object1.ClockCenterPositionY != object2.ClockCenterPositionY)
				return true;
			if (object1.ClockWidth != object2.ClockWidth)
				return true;
			if (object1.DateOffsetY != object2.DateOffsetY)
				return true;
			return false;
		}

		/// <summary>
		/// An element named "oWide" yields Name "Wide"; a one-letter element name yields an empty
		/// Name.
		/// </summary>
		public void Parse(ref System.Xml.XmlNode baseNode)
		{
			Name = baseNode.Name.Substring(1);	// get rid of the prelinking "o" to the name since we have to do it in order to be able to query something that begins in an alphabetical character
			XmlNode node;
			// Each value is read only if its child element exists. A missing one keeps whatever
			// the field held before the call, for example the aInt default on a fresh instance.
			node = baseNode.SelectSingleNode(e_sParamName.PluginHeight.ToString());
			if (node != null)
			{
				PluginHeight.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_sParamName.ClockCenterPositionX.ToString());
			if (node != null)
			{
				ClockCenterPositionX.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_sParamName.ClockCenterPositionY.ToString());
			if (node != null)
			{
				ClockCenterPositionY.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_sParamName.ClockWidth.ToString());
			if (node != null)
			{
				ClockWidth.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_sParamName.DateOffsetY.ToString());
			if (node != null)
			{
				DateOffsetY.Parse(ref node);
			}
		}

		/// <summary>
		/// Finds or creates each of the five child elements under baseNode and has the aInt fill
		/// it, so repeated writes to the same node update values instead of appending duplicate
		/// children.
		/// </summary>
		public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
		{
			XmlNode node;
			node = baseNode.SelectSingleNode(e_sParamName.PluginHeight.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.PluginHeight.ToString(), null);
				baseNode.AppendChild(node);
			}
			PluginHeight.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_sParamName.ClockCenterPositionX.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ClockCenterPositionX.ToString(), null);
				baseNode.AppendChild(node);
			}
			ClockCenterPositionX.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_sParamName.ClockCenterPositionY.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ClockCenterPositionY.ToString(), null);
				baseNode.AppendChild(node);
			}
			ClockCenterPositionY.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_sParamName.ClockWidth.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ClockWidth.ToString(), null);
				baseNode.AppendChild(node);
			}
			ClockWidth.Write(ref xmlFile, ref node);

			node = baseNode.SelectSingleNode(e_sParamName.DateOffsetY.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.DateOffsetY.ToString(), null);
				baseNode.AppendChild(node);
			}
			DateOffsetY.Write(ref xmlFile, ref node);

		}
	}
}
