/*
 * Holds a launch setting under a Launch child element, reading and writing it through the nested
 * fLaunch object and comparing instances by that value alone.
 */
using System.Xml;

using RalleTo.XML_Params;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fDate
    {
        public fLaunch Launch;

        public fDate()
        {
            Launch = new fLaunch();
        }

        public fDate(fSMS _original)
        {
            Launch = new fLaunch(_original.Launch);
        }

        public override string ToString()
        {
            return Launch.ToString();
        }

        /// <summary>
        /// Equality, string form and hash all come from Launch alone, so two instances are equal
        /// exactly when their Launch values are.
        /// </summary>
        public static bool operator ==(fDate object1, fDate object2)
        {
            if (object1.Launch != object2.Launch) { return false; }
            return true;
        }

        public static bool operator !=(fDate object1, fDate object2)
        {
            if (object1.Launch != object2.Launch) { return true; }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return (this == (fDate)obj);
        }

        public override int GetHashCode()
        {
            return Launch.GetHashCode();
        }

        /// <summary>
        /// A missing Launch child leaves Launch as it was, so defaults from the constructor survive
        /// partial XML.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempXMLNode;

            tempXMLNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (tempXMLNode != null)
            {
                Launch.Parse(ref tempXMLNode);
            }
        }

        /// <summary>
        /// An existing Launch child is reused, so repeated writes update it in place instead of
        /// adding duplicates. xmlFile must own baseNode, since AppendChild rejects a node created
        /// by another document.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempChildNode;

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
