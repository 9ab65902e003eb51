/*
 * Reads and writes a profile's display setting and launch action as two child elements of one XML
 * node. Parse fills a member only when its element exists, and Write reuses matching child
 * elements, creating only missing ones, so saving into a loaded document updates it in place.
 * Equality defers to each member's own operators.
 */
using System.Xml;

using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
	/// <summary>
	/// Profile display setting plus a launch action.
	/// </summary>
	public class fProfile
	{
		public aProfileDisplay Display;
		public fLaunch Launch;

		public fProfile()
		{
			Display = new aProfileDisplay();
			Launch = new fLaunch();
		}

		/// <summary>
		/// Keeps the given objects rather than copying them, so later changes to them show through
		/// here.
		/// </summary>
		public fProfile(aProfileDisplay _display, fLaunch _launch)
		{
			Display = _display;
			Launch = _launch;
		}

		public fProfile(fProfile _original)
		{
			// Builds new member objects rather than sharing the original's, unlike the
			// two-argument constructor.
			Display = new aProfileDisplay(_original.Display);
			Launch = new fLaunch(_original.Launch);
		}

		public override string ToString()
		{
			return Display.ToString();
		}

		/// <summary>
		/// Compares both members; neither operand may be null.
		/// </summary>
		public static bool operator ==(fProfile object1, fProfile object2)
		{
			if (object1.Display != object2.Display)
				return false;
			if (object1.Launch != object2.Launch)
				return false;
			return true;
		}

		/// <summary>
		/// Must stay the exact inverse of the == operator; change both together.
		/// </summary>
		public static bool operator !=(fProfile object1, fProfile object2)
		{
			if (object1.Display != object2.Display)
				return true;
			if (object1.Launch != object2.Launch)
				return true;
			return false;
		}

		public override bool Equals(object obj)
		{
			if ((obj == null) || (GetType() != obj.GetType()))
				return false;
			return (this == (fProfile)obj);
		}
		public override int GetHashCode()
		{
			// Uses Display alone, which stays consistent with equality because equal profiles
			// always share Display.
			return Display.GetHashCode();
		}

		/// <summary>
		/// Missing child elements leave the current values unchanged.
		/// </summary>
		public void Parse(ref System.Xml.XmlNode baseNode)
		{
			XmlNode node;
			node = baseNode.SelectSingleNode(e_fParamName.Display.ToString());
			if (node != null)
			{
				Display.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_fParamName.Launch.ToString());
			if (node != null)
			{
				Launch.Parse(ref node);
			}
		}

		public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
		{
			XmlNode node;

			// The existing element is reused when present, so repeated writes update it instead of
			// appending duplicates.
			node = baseNode.SelectSingleNode(e_fParamName.Display.ToString());
			if (node == null)
			{
				node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Display.ToString(), null);
				baseNode.AppendChild(node);
			}
			Display.Write(ref xmlFile, ref node);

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
