/*
 * Groups the general settings, two memory-save flags and an application-launch block, and maps
 * them to same-named child elements of one XML node. Parse fills only the members whose child
 * exists, while Write creates missing children, updates existing ones and drops any BackgroundMode
 * child. Copying, comparison and hashing work member by member through the wrapper types.
 */
using System.Xml;

using RalleTo.XML_Params;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fGeneral
    {
        public aBool ManualMemorySave;
        public aBool AutomaticMemorySave;
        public fApplicationLaunch ApplicationLaunch;

        /// <summary>
        /// Defaults are manual save off and automatic save on; these remain when Parse finds no
        /// matching child.
        /// </summary>
        public fGeneral()
        {
            ManualMemorySave = new aBool(false);
            AutomaticMemorySave = new aBool(true);
            ApplicationLaunch = new fApplicationLaunch();
        }

        /// <summary>
        /// Builds new member objects from the original's, so the copy holds no shared wrapper
        /// instances.
        /// </summary>
        public fGeneral(fGeneral _original)
        {
            ManualMemorySave = new aBool(_original.ManualMemorySave);
            AutomaticMemorySave = new aBool(_original.AutomaticMemorySave);
            ApplicationLaunch = new fApplicationLaunch(_original.ApplicationLaunch);
        }

        /// <summary>
        /// Shows only the manual-save flag, so instances that differ in their other settings can
        /// print alike.
        /// </summary>
        public override string ToString()
        {
            return ManualMemorySave.ToString();
        }

        /// <summary>
        /// Stops at the first member that differs, checking in declaration order; != is its exact
        /// negation.
        /// </summary>
        public static bool operator ==(fGeneral object1, fGeneral object2)
        {
            if (object1.ManualMemorySave != object2.ManualMemorySave) { return false; }
            if (object1.AutomaticMemorySave != object2.AutomaticMemorySave) { return false; }
            if (object1.ApplicationLaunch != object2.ApplicationLaunch) { return false; }
            return true;
        }

        public static bool operator !=(fGeneral object1, fGeneral object2)
        {
            if (object1.ManualMemorySave != object2.ManualMemorySave) { return true; }
            if (object1.AutomaticMemorySave != object2.AutomaticMemorySave) { return true; }
            if (object1.ApplicationLaunch != object2.ApplicationLaunch) { return true; }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return (this == (fGeneral)obj);
        }

        /// <summary>
        /// Hashes only ManualMemorySave. Equal instances share that member, so hashing stays
        /// consistent with ==, though instances that differ elsewhere collide.
        /// </summary>
        public override int GetHashCode()
        {
            return ManualMemorySave.GetHashCode();
        }

        /// <summary>
        /// Example: a node holding only an AutomaticMemorySave child leaves ManualMemorySave and
        /// ApplicationLaunch at their current values.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempXMLNode;

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.ManualMemorySave.ToString());
            if (tempXMLNode != null)
            {
                ManualMemorySave.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.AutomaticMemorySave.ToString());
            if (tempXMLNode != null)
            {
                AutomaticMemorySave.Parse(ref tempXMLNode);
            }

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.ApplicationLaunch.ToString());
            if (tempXMLNode != null)
            {
                ApplicationLaunch.Parse(ref tempXMLNode);
            }

        }

        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {

            XmlNode tempChildNode;

            // Any BackgroundMode child is removed first, so saving through this class strips it
            // from the node.
            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.BackgroundMode.ToString());
            if (tempChildNode != null)
            {
                baseNode.RemoveChild(tempChildNode);
            }

            // Each block below reuses the named child or appends a new one at the end, so on a
            // fresh node the children appear in write order.
            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.ManualMemorySave.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.ManualMemorySave.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            ManualMemorySave.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.AutomaticMemorySave.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.AutomaticMemorySave.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            AutomaticMemorySave.Write(ref xmlFile, ref tempChildNode);

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.ApplicationLaunch.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.ApplicationLaunch.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            ApplicationLaunch.Write(ref xmlFile, ref tempChildNode);

        }
    }
}
