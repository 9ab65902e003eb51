/*
 * Holds the voice-mail settings as a display flag and a launch setting, each of which reads and
 * writes its own XML child element. Parse and Write find those children by the names of the
 * matching e_fParamName entries, and Write creates any that are missing. Equality compares both
 * members, while hashing uses Display alone.
 */
using System;

using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fVoiceMail
    {
        #region Members
        public aBool Display;
        public fLaunch Launch;
        #endregion

        #region Constructors
        /// <summary>
        /// Display defaults to true and stays so when Parse finds no Display element.
        /// </summary>
        public fVoiceMail ()
        {
            this.Display = new aBool (true);
            this.Launch = new fLaunch ();
        }

        /// <summary>
        /// Stores the given objects themselves, so later changes the caller makes to them also
        /// change this instance.
        /// </summary>
        public fVoiceMail (aBool _display, fLaunch _launch)
        {
            this.Display = _display;
            this.Launch = _launch;
        }

        /// <summary>
        /// Unlike the two-argument constructor, this one builds new member objects from the
        /// original's through their copy constructors.
        /// </summary>
        public fVoiceMail (fVoiceMail _original)
        {
            this.Display = new aBool (_original.Display);
            this.Launch = new fLaunch (_original.Launch);
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return this.Display.ToString();
        }

        #region Overridden Operators
        public static bool operator == (fVoiceMail object1, fVoiceMail object2)
        {
            if (object1.Display != object2.Display) { return false; }
            if (object1.Launch != object2.Launch) { return false; }

            return true;
        }

        public static bool operator != (fVoiceMail object1, fVoiceMail object2)
        {
            if (object1.Display != object2.Display) { return true; }
            if (object1.Launch != object2.Launch) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (fVoiceMail)obj);
        }

        /// <summary>
        /// Display alone feeds the hash. This stays consistent with == because == requires equal
        /// Display members.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Display.GetHashCode();
        }
        #endregion

        #region XML Handling
        /// <summary>
        /// Missing elements leave the current member values unchanged.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (element != null) this.Display.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (element != null) this.Launch.Parse(ref element);
        }

        /// <summary>
        /// Existing elements are reused rather than duplicated, so writing into the same node again
        /// updates it in place.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Display.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Display.Write(ref xmlFile, ref element);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Launch.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Launch.Write(ref xmlFile, ref element);
        }
        #endregion
        #endregion
    }
}
