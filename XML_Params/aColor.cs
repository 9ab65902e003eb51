/*
 * Holds a color as a single int and converts it to and from hex text such as "#FF8000", which is
 * the form Parse reads from an XML node's inner text and Write puts back into it. MakeInt and
 * MakeString do all the converting, so the constructors, ToString, Parse and Write share one text
 * format. Equality and hashing go by the int alone.
 */
using System;

using System.Xml;

namespace RalleTo.XML_Params
{
    public class aColor
    {
        #pragma warning disable 0169
        private int color;

        public int Value
        {
            get { return color; }
            set { color = value; }
        }
        #pragma warning restore 0169

        #region Constructors
        public aColor ()
        {
            this.color = 0;
        }
        public aColor (int _color)
        {
            this.color = _color;
        }
        public aColor (string _color)
        {
            this.color = MakeInt (_color);
        }
        public aColor (aColor _original)
        {
            this.color = _original.Value;
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return MakeString (this.color);
        }

        /// <summary>
        /// Gives the same text as ToString without the leading '#', e.g. 255 gives "0000FF".
        /// </summary>
        public System.String ToNumString()
        {
            System.String s = MakeString (this.color);
            return s.Substring (1);
        }

        #region Overridden Operators
        public static bool operator == (aColor object1, aColor object2)
        {
            // Handles null on either side by reference comparison, so two nulls are equal and null
            // never equals an instance.
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 == (object)object2; }
            if (object1.Value != object2.Value) { return false; }

            return true;
        }

        public static bool operator != (aColor object1, aColor object2)
        {
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 != (object)object2; }
            if (object1.Value != object2.Value) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            aColor p = (aColor)obj;
            return (this == p);
        }

        public override int GetHashCode()
        {
            return this.color.GetHashCode();
        }
        #endregion

        #region XML Handling
        public void Parse (ref XmlNode baseNode)
        {
            this.color = MakeInt (baseNode.InnerText);
        }

        public void Write (ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            baseNode.InnerText = MakeString (this.color);
        }
        #endregion
        #endregion

        /// <summary>
        /// A leading '#' is optional and the rest is read as base 16, e.g. "#FF8000" gives
        /// 16744448. Eight digits are read as two's complement, so "FFFFFFFF" gives -1. Null,
        /// empty, non-hex or too-long text ends in the catch and yields 0.
        /// </summary>
        private int MakeInt (string _sColor)
        {
            try
            {
                System.String sColor = _sColor;
                if (sColor.StartsWith ("#")) { sColor = sColor.Substring (1); }
                return System.Convert.ToInt32 (sColor, 16);
            }
            catch { }

            return 0;
        }

        /// <summary>
        /// "X6" pads to at least six upper-case digits, e.g. 255 gives "#0000FF", while -1 gives
        /// "#FFFFFFFF".
        /// </summary>
        private string MakeString (int _iColor)
        {
            try
            {
                return "#" + _iColor.ToString ("X6");
            }
            catch { }

            return "#000000";
        }
    }
}
