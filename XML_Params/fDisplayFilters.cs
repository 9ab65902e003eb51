/*
 * Groups four display filter settings: a status, a sensitivity and two event settings, one for
 * normal and one for all-day events. Parse and Write map each member to a child element named
 * after an e_fParamName entry; Parse reads only elements that exist, and Write creates any that
 * are missing. Write can leave the Sensitivity element out through its flag, while Parse always
 * reads that element when present and equality always compares it. ToString reports the
 * normal-events setting, and hashing uses Status only.
 */
using System;

using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fDisplayFilters
    {
        #region Members
        public fStatus Status;
        public fSensitivity Sensitivity;
        public aEvent DisplayNormalEvents;
        public aEvent DisplayAllDayEvents;
        #endregion

        #region Constructors
        /// <summary>
        /// Each member starts from its own default, which stays in place for any element Parse does
        /// not find.
        /// </summary>
        public fDisplayFilters ()
        {
            this.Status = new fStatus ();
            this.Sensitivity = new fSensitivity ();
            this.DisplayNormalEvents = new aEvent ();
            this.DisplayAllDayEvents = new aEvent ();
        }

        /// <summary>
        /// Creates new member objects through their copy constructors, so the copy does not share
        /// members with the original.
        /// </summary>
        public fDisplayFilters (fDisplayFilters _original)
        {
            this.Status = new fStatus (_original.Status);
            this.Sensitivity = new fSensitivity (_original.Sensitivity);
            this.DisplayNormalEvents = new aEvent (_original.DisplayNormalEvents);
            this.DisplayAllDayEvents = new aEvent (_original.DisplayAllDayEvents);
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return this.DisplayNormalEvents.ToString();
        }

        #region Overridden Operators
        /// <summary>
        /// All four members must match; the first difference ends the check.
        /// </summary>
        public static bool operator == (fDisplayFilters object1, fDisplayFilters object2)
        {
            if (object1.Status != object2.Status) { return false; }
            if (object1.Sensitivity != object2.Sensitivity) { return false; }
            if (object1.DisplayNormalEvents != object2.DisplayNormalEvents) { return false; }
            if (object1.DisplayAllDayEvents != object2.DisplayAllDayEvents) { return false; }

            return true;
        }

        /// <summary>
        /// Checks the same four members in the same order and returns the opposite of ==.
        /// </summary>
        public static bool operator != (fDisplayFilters object1, fDisplayFilters object2)
        {
            if (object1.Status != object2.Status) { return true; }
            if (object1.Sensitivity != object2.Sensitivity) { return true; }
            if (object1.DisplayNormalEvents != object2.DisplayNormalEvents) { return true; }
            if (object1.DisplayAllDayEvents != object2.DisplayAllDayEvents) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (fDisplayFilters)obj);
        }

        /// <summary>
        /// Status alone feeds the hash. Instances equal under == share an equal Status, so using
        /// one member still keeps equal objects together.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Status.GetHashCode();
        }
        #endregion

        #region XML Handling
        /// <summary>
        /// Lookup is by child element name, so only direct children named after the enum entries
        /// count. A missing element leaves that member unchanged.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_fParamName.Status.ToString());
            if (element != null) this.Status.Parse(ref element);

            element = baseNode.SelectSingleNode (Enums.e_fParamName.Sensitivity.ToString ());
            if (element != null) this.Sensitivity.Parse (ref element);

            element = baseNode.SelectSingleNode (Enums.e_fParamName.DisplayNormalEvents.ToString());
            if (element != null) this.DisplayNormalEvents.Parse(ref element);

            element = baseNode.SelectSingleNode (Enums.e_fParamName.DisplayAllDayEvents.ToString());
            if (element != null) this.DisplayAllDayEvents.Parse(ref element);
        }

        /// <summary>
        /// Each element is looked up first and only created when missing. Repeated writes therefore
        /// update the same nodes and keep unrelated children.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode, bool IncludeSensitivity)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_fParamName.Status.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Status.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.Status.Write(ref xmlFile, ref element);

            // With the flag false, no Sensitivity element is created or updated, and one already
            // in baseNode is left as it was.
            if (IncludeSensitivity)
            {
                element = baseNode.SelectSingleNode(Enums.e_fParamName.Sensitivity.ToString());
                if (element == null)
                {
                    element = xmlFile.CreateNode (XmlNodeType.Element, Enums.e_fParamName.Sensitivity.ToString (), null);
                    baseNode.AppendChild(element);
                }
                this.Sensitivity.Write (ref xmlFile, ref element);
            }

            element = baseNode.SelectSingleNode (Enums.e_fParamName.DisplayNormalEvents.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode (XmlNodeType.Element, Enums.e_fParamName.DisplayNormalEvents.ToString (), null);
                baseNode.AppendChild(element);
            }
            this.DisplayNormalEvents.Write(ref xmlFile, ref element);

            element = baseNode.SelectSingleNode (Enums.e_fParamName.DisplayAllDayEvents.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode (XmlNodeType.Element, Enums.e_fParamName.DisplayAllDayEvents.ToString (), null);
                baseNode.AppendChild(element);
            }
            this.DisplayAllDayEvents.Write(ref xmlFile, ref element);
        }
        #endregion
        #endregion
    }
}
