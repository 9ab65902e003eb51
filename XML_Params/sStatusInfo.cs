/*
 * Holds the status-info settings: a display flag, padding and font, each handling its own XML
 * child element. Element names here come from e_sParamName. Parse reads only elements that exist.
 * Write finds or creates one child per member and lets the member fill it. Equality compares all
 * three members in order, hashing uses Display only, and ToString always gives an empty string.
 */
using System;

using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class sStatusInfo
    {
        #region Members
        public aBool Display;
        public sPadding Padding;
        public sFont Font;
        #endregion

        #region Constructors
        /// <summary>
        /// Display starts as true. Padding and font start from their own defaults, which a missing
        /// element leaves in place.
        /// </summary>
        public sStatusInfo ()
        {
            this.Display = new aBool (true);
            this.Padding = new sPadding ();
            this.Font = new sFont ();
        }

        /// <summary>
        /// Each member is rebuilt through its copy constructor, so the copy holds its own member
        /// objects.
        /// </summary>
        public sStatusInfo (sStatusInfo _original)
        {
            this.Display = new aBool (_original.Display);
            this.Padding = new sPadding (_original.Padding);
            this.Font = new sFont (_original.Font);
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return System.String.Empty;
        }

        #region Overridden Operators
        /// <summary>
        /// Returns false at the first member that differs, comparing Display, Padding and Font in
        /// that order.
        /// </summary>
        public static bool operator == (sStatusInfo object1, sStatusInfo object2)
        {
            if (object1.Display != object2.Display) { return false; }
            if (object1.Padding != object2.Padding) { return false; }
            if (object1.Font != object2.Font) { return false; }

            return true;
        }

        public static bool operator != (sStatusInfo object1, sStatusInfo object2)
        {
            if (object1.Display != object2.Display) { return true; }
            if (object1.Padding != object2.Padding) { return true; }
            if (object1.Font != object2.Font) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (sStatusInfo)obj);
        }

        /// <summary>
        /// Only Display feeds the hash. Since == requires equal Display members, equal instances
        /// still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Display.GetHashCode();
        }
        #endregion

        #region XML Handling
        /// <summary>
        /// Each lookup is for a direct child by name; an absent element means that member keeps its
        /// value.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_sParamName.Display.ToString());
            if (element != null) this.Display.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_sParamName.Padding.ToString());
            if (element != null) this.Padding.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_sParamName.Font.ToString());
            if (element != null) this.Font.Parse(ref element);
        }

        /// <summary>
        /// A child is created only when it is missing, so repeated writes into the same node update
        /// it instead of adding copies.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_sParamName.Display.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Display.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Display.Write(ref xmlFile, ref element);

            element = baseNode.SelectSingleNode(Enums.e_sParamName.Padding.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Padding.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Padding.Write(ref xmlFile, ref element);

            element = baseNode.SelectSingleNode(Enums.e_sParamName.Font.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Font.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Font.Write(ref xmlFile, ref element);
        }
        #endregion
        #endregion
    }
}
