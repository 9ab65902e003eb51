/*
 * Holds the operator-display settings: a display mode, four visibility flags, two integer periods
 * and a nested launch block, each stored as a same-named child of one XML node. Parse reads the
 * children that exist and leaves the rest alone. Write creates or updates every child, so a
 * parse-then-write round trip fills in any elements that were absent. Equality and copying go
 * member by member through the wrapper types, while the string form and the hash use Display only.
 */
using System.Xml;

using RalleTo.XML_Params;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fOperator
    {
        /// <summary>
        /// Each setting is held in a wrapper object with its own Parse and Write, which this class
        /// calls once per child element.
        /// </summary>
        public aOperatorDisplay Display;
        public aBool DisplayWhenRoaming;
        public aInt DisplayPeriodAfterStart;
        public aInt DisplayPeriodAfterChange;
        public aBool DisplayWhenSearching;
        public aBool DisplayWhenMissing;
        public aBool DisplayFlightMode;
        public fLaunch Launch;

        /// <summary>
        /// Defaults are Filtered display, both periods 0, all four flags true, and a default launch
        /// block; Parse overwrites only the members whose child element is present.
        /// </summary>
        public fOperator()
        {
            Display = new aOperatorDisplay(Enums.eOperatorDisplay.Filtered);
            DisplayWhenRoaming = new aBool(true);
            DisplayPeriodAfterStart = new aInt(0);
            DisplayPeriodAfterChange = new aInt(0);
            DisplayWhenSearching = new aBool(true);
            DisplayWhenMissing = new aBool(true);
            DisplayFlightMode = new aBool(true);
            Launch = new fLaunch();
        }

        /// <summary>
        /// Builds a new wrapper for each of the eight members from the original's, so the copy and
        /// the original never share a member object.
        /// </summary>
        public fOperator(fOperator _original)
        {
            Display = new aOperatorDisplay(_original.Display);
            DisplayWhenRoaming = new aBool(_original.DisplayWhenRoaming);
            DisplayPeriodAfterStart = new aInt(_original.DisplayPeriodAfterStart);
            DisplayPeriodAfterChange = new aInt(_original.DisplayPeriodAfterChange);
            DisplayWhenSearching = new aBool(_original.DisplayWhenSearching);
            DisplayWhenMissing = new aBool(_original.DisplayWhenMissing);
            DisplayFlightMode = new aBool(_original.DisplayFlightMode);
            Launch = new fLaunch(_original.Launch);
        }

        /// <summary>
        /// Returns the display mode alone, so instances that differ only in flags or periods print
        /// the same.
        /// </summary>
        public override string ToString()
        {
            return Display.ToString();
        }

        /// <summary>
        /// Compares the eight members in declaration order and returns false at the first
        /// difference, using the != operator of each member type; Launch, the nested block, is
        /// checked last.
        /// </summary>
        public static bool operator ==(fOperator object1, fOperator object2)
        {
            if (object1.Display != object2.Display) { return false; }
            if (object1.DisplayWhenRoaming != object2.DisplayWhenRoaming) { return false; }
            if (object1.DisplayPeriodAfterStart != object2.DisplayPeriodAfterStart) { return false; }
            if (object1.DisplayPeriodAfterChange != object2.DisplayPeriodAfterChange) { return false; }
            if (object1.DisplayWhenSearching != object2.DisplayWhenSearching) { return false; }
            if (object1.DisplayWhenMissing != object2.DisplayWhenMissing) { return false; }
            if (object1.DisplayFlightMode != object2.DisplayFlightMode) { return false; }
            if (object1.Launch != object2.Launch) { return false; }
            return true;
        }

        /// <summary>
        /// The exact negation of ==, written out member by member in the same order. A member added
        /// to one operator must also be added to the other, to Parse, to Write and to the copy
        /// constructor.
        /// </summary>
        public static bool operator !=(fOperator object1, fOperator object2)
        {
            if (object1.Display != object2.Display) { return true; }
            if (object1.DisplayWhenRoaming != object2.DisplayWhenRoaming) { return true; }
            if (object1.DisplayPeriodAfterStart != object2.DisplayPeriodAfterStart) { return true; }
            if (object1.DisplayPeriodAfterChange != object2.DisplayPeriodAfterChange) { return true; }
            if (object1.DisplayWhenSearching != object2.DisplayWhenSearching) { return true; }
            if (object1.DisplayWhenMissing != object2.DisplayWhenMissing) { return true; }
            if (object1.DisplayFlightMode != object2.DisplayFlightMode) { return true; }
            if (object1.Launch != object2.Launch) { return true; }
            return false;
        }

        /// <summary>
        /// GetType must match exactly, so a derived-class instance never equals an fOperator even
        /// with identical settings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return (this == (fOperator)obj);
        }

        /// <summary>
        /// Only Display feeds the hash. Equal instances always share Display, so this stays
        /// consistent with ==, but all instances with the same mode collide.
        /// </summary>
        public override int GetHashCode()
        {
            return Display.GetHashCode();
        }

        /// <summary>
        /// Each child is looked up by its enum name relative to baseNode, so element order in the
        /// XML does not matter. Example: on a freshly constructed object, a node holding only a
        /// DisplayWhenRoaming child updates that flag and leaves Display at Filtered and both
        /// periods at 0.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempXMLNode;

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (tempXMLNode != null)
            {
                Display.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenRoaming.ToString());
            if (tempXMLNode != null)
            {
                DisplayWhenRoaming.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayPeriodAfterStart.ToString());
            if (tempXMLNode != null)
            {
                DisplayPeriodAfterStart.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayPeriodAfterChange.ToString());
            if (tempXMLNode != null)
            {
                DisplayPeriodAfterChange.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenSearching.ToString());
            if (tempXMLNode != null)
            {
                DisplayWhenSearching.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenMissing.ToString());
            if (tempXMLNode != null)
            {
                DisplayWhenMissing.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFlightMode.ToString());
            if (tempXMLNode != null)
            {
                DisplayFlightMode.Parse(ref tempXMLNode);
            }

            // Launch is a nested element whose own content is read by fLaunch.Parse.
            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (tempXMLNode != null)
            {
                Launch.Parse(ref tempXMLNode);
            }

        }

        /// <summary>
        /// Every child is found or created before its wrapper writes into it, so unrelated children
        /// of baseNode are kept and repeated saves do not duplicate elements. xmlFile must be the
        /// document that owns baseNode, since AppendChild rejects a node created by another
        /// document.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempChildNode;

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Display.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            Display.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenRoaming.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayWhenRoaming.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayWhenRoaming.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayPeriodAfterStart.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayPeriodAfterStart.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayPeriodAfterStart.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayPeriodAfterChange.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayPeriodAfterChange.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayPeriodAfterChange.Write(ref xmlFile, ref tempChildNode);

            // From here the write order is flight mode, then missing, then searching, the reverse
            // of Parse. On a fresh node, new children are appended in this order, while existing
            // children keep their place.
            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFlightMode.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayFlightMode.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayFlightMode.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenMissing.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayWhenMissing.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayWhenMissing.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWhenSearching.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayWhenSearching.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayWhenSearching.Write(ref xmlFile, ref tempChildNode);

            // If created here, the Launch element starts empty and fLaunch.Write decides its
            // content.
            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Launch.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            Launch.Write(ref xmlFile, ref tempChildNode);

        }
    }
}
