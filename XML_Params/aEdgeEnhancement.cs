/*
 * Wraps one edge-enhancement enum value so it can be read from and written to the inner text of an
 * XML node, copied, and compared by value. Parse maps text back to the enum and Write stores the
 * enum name, so a written value reads back unchanged.
 */
using System.Xml;

namespace RalleTo.XML_Params
{
    public class aEdgeEnhancement
    {
        private Utils.Enums.eEdgeEnhancement edgeEnhancement;
        public Utils.Enums.eEdgeEnhancement Value { get { return edgeEnhancement; } set { edgeEnhancement = value; } }

        public aEdgeEnhancement()
        {
            edgeEnhancement = Utils.Enums.eEdgeEnhancement.None;
        }

        public aEdgeEnhancement(Utils.Enums.eEdgeEnhancement _edgeEnhancement)
        {
            edgeEnhancement = _edgeEnhancement;
        }

        public aEdgeEnhancement(aEdgeEnhancement _original)
        {
            edgeEnhancement = _original.Value;
        }

        public override string ToString()
        {
            return edgeEnhancement.ToString();
        }

        /// <summary>
        /// Two nulls are equal and a null never equals an instance; otherwise only the wrapped
        /// values are compared. The casts to object keep these null checks from calling this
        /// operator again.
        /// </summary>
        public static bool operator ==(aEdgeEnhancement object1, aEdgeEnhancement object2)
        {
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 == (object)object2; }
            if (object1.Value != object2.Value) { return false; }
            return true;
        }

        public static bool operator !=(aEdgeEnhancement object1, aEdgeEnhancement object2)
        {
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 != (object)object2; }
            if (object1.Value != object2.Value) { return true; }
            return false;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// base instance even when both hold the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (this == (aEdgeEnhancement)obj);
        }

        public override int GetHashCode()
        {
            return edgeEnhancement.GetHashCode();
        }

        /// <summary>
        /// Matching is exact and case-sensitive against four names; anything else, including empty
        /// text, "None", or "contrast" in lower case, ends as None.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            string tempValue = baseNode.InnerText;

            if (tempValue == Utils.Enums.eEdgeEnhancement.Contrast.ToString()) { edgeEnhancement = Utils.Enums.eEdgeEnhancement.Contrast; return; }
            if (tempValue == Utils.Enums.eEdgeEnhancement.Darker.ToString()) { edgeEnhancement = Utils.Enums.eEdgeEnhancement.Darker; return; }
            if (tempValue == Utils.Enums.eEdgeEnhancement.Lighter.ToString()) { edgeEnhancement = Utils.Enums.eEdgeEnhancement.Lighter; return; }
            if (tempValue == Utils.Enums.eEdgeEnhancement.Emphasize.ToString()) { edgeEnhancement = Utils.Enums.eEdgeEnhancement.Emphasize; return; }
            edgeEnhancement = Utils.Enums.eEdgeEnhancement.None;
        }

        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            baseNode.InnerText = edgeEnhancement.ToString();
        }
    }
}
