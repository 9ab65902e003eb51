/*
 * Wraps one launch-type enum value and moves it to and from an XML node's inner text, with Default
 * used whenever nothing valid is given. Parse and Write work on text made from the enum's own
 * member names. ToString maps the three named cases and turns anything else into "Default".
 */
using System;

using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class aLaunchType
    {
        #pragma warning disable 0169
        private Enums.e_LaunchType myLaunchType = Enums.e_LaunchType.Default;

        public Enums.e_LaunchType Value
        {
            get { return myLaunchType; }
            set { this.myLaunchType = value; }
        }
        #pragma warning restore 0169

        #region Constructors
        public aLaunchType()
        {
            this.myLaunchType = Enums.e_LaunchType.Default;
        }

        public aLaunchType (Enums.e_LaunchType _myLaunchType)
        {
            this.myLaunchType = _myLaunchType;
        }

        public aLaunchType (aLaunchType _original)
        {
            this.myLaunchType = _original.Value;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Maps each named case to its own name. Any other value, such as a number cast to the
        /// enum, reports "Default".
        /// </summary>
        public override System.String ToString()
        {
            switch (myLaunchType)
            {
                case Enums.e_LaunchType.None:
                    return "None";
                case Enums.e_LaunchType.Default:
                    return "Default";
                case Enums.e_LaunchType.UserDefined:
                    return "UserDefined";
                default:
                    return "Default";
            }
        }

        #region Overridden Operators
        /// <summary>
        /// Compares only the wrapped enum value.
        /// </summary>
        public static bool operator == (aLaunchType object1, aLaunchType object2)
        {
            if (object1.Value != object2.Value) { return false; }

            return true;
        }

        public static bool operator != (aLaunchType object1, aLaunchType object2)
        {
            if (object1.Value != object2.Value) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (aLaunchType)obj);
        }

        public override int GetHashCode()
        {
            return this.myLaunchType.GetHashCode();
        }
        #endregion

        #region XML Handling
        /// <summary>
        /// The parse is case-insensitive, so "userdefined" gives UserDefined. Empty or unknown text
        /// throws inside Enum.Parse, and the catch falls back to Default.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            string text = baseNode.InnerText;
            try
            {
                this.myLaunchType = (Enums.e_LaunchType)(Enum.Parse(typeof(Enums.e_LaunchType), text, true));
            }
            catch
            {
                this.myLaunchType = Enums.e_LaunchType.Default;
            }
        }

        /// <summary>
        /// Uses the enum's own ToString rather than this class's override, so the text written is
        /// the member name that Parse can read back.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            baseNode.InnerText = this.myLaunchType.ToString();
        }
        #endregion
        #endregion
    }
}
