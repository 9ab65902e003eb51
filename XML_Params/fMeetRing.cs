/*
 * Holds the display-filter settings under a DisplayFilters child element, handing parsing,
 * writing, string form and hashing to the nested fDisplayFilters object.
 */
using System.Xml;

using RalleTo.XML_Params;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fMeetRing
    {
        public fDisplayFilters DisplayFilters;

        public fMeetRing()
        {
            DisplayFilters = new fDisplayFilters();
        }

        /// <summary>
        /// Copies by building a new fDisplayFilters from the original's, so the two instances do
        /// not share that object.
        /// </summary>
        public fMeetRing(fMeetRing _original)
        {
            DisplayFilters = new fDisplayFilters(_original.DisplayFilters);
        }

        public override string ToString()
        {
            return DisplayFilters.ToString();
        }

        /// <summary>
        /// Equality rests only on DisplayFilters; this operator and != each compare it with the
        /// nested type's != operator.
        /// </summary>
        public static bool operator ==(fMeetRing object1, fMeetRing object2)
        {
            if (object1.DisplayFilters != object2.DisplayFilters) { return false; }
            return true;
        }

        public static bool operator !=(fMeetRing object1, fMeetRing object2)
        {
            if (object1.DisplayFilters != object2.DisplayFilters) { return true; }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return (this == (fMeetRing)obj);
        }

        public override int GetHashCode()
        {
            return DisplayFilters.GetHashCode();
        }

        /// <summary>
        /// Without a DisplayFilters child, the current filters are kept unchanged.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempXMLNode;

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFilters.ToString());
            if (tempXMLNode != null)
            {
                DisplayFilters.Parse(ref tempXMLNode);
            }
        }

        /// <summary>
        /// Reuses an existing DisplayFilters child or appends one, then hands it to
        /// DisplayFilters.Write with false as the third argument. xmlFile must be the document that
        /// owns baseNode.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempChildNode;

            tempChildNode = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFilters.ToString());
            if (tempChildNode == null)
            {
                tempChildNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayFilters.ToString(), null);
                baseNode.AppendChild(tempChildNode);
            }

            DisplayFilters.Write(ref xmlFile, ref tempChildNode, false);
        }
    }
}
