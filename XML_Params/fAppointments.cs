/*
 * Groups the appointment settings: a display flag, display filters, a display window and a launch
 * setting, each an object that reads and writes its own XML element. Parse looks up one child
 * element per member, named after the matching e_fParamName entry, and hands it to that member.
 * Write finds or creates the same children and asks each member to fill its own. Equality walks
 * all four members through their own operators, while hashing and ToString defer to DisplayFilters
 * alone.
 */
using System;

using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fAppointments
    {
        #region Members
        public aBool Display;
        public fDisplayFilters DisplayFilters;
        public fDisplayWindow DisplayWindow;
        public fLaunch Launch;
        #endregion

        #region Constructors
        /// <summary>
        /// These are the values kept when the XML has no element for a member; Display starts as
        /// true.
        /// </summary>
        public fAppointments ()
        {
            this.Display = new aBool (true);
            this.DisplayFilters = new fDisplayFilters ();
            this.DisplayWindow = new fDisplayWindow ();
            this.Launch = new fLaunch ();
        }

        /// <summary>
        /// Builds a new object for each member through its copy constructor rather than sharing the
        /// original's members.
        /// </summary>
        public fAppointments (fAppointments _original)
        {
            this.Display = new aBool (_original.Display);
            this.DisplayFilters = new fDisplayFilters (_original.DisplayFilters);
            this.DisplayWindow = new fDisplayWindow (_original.DisplayWindow);
            this.Launch = new fLaunch (_original.Launch);
        }
        #endregion

        #region Overrides
        public override System.String ToString()
        {
            return this.DisplayFilters.ToString();
        }

        #region Overridden Operators
        /// <summary>
        /// Stops at the first member that differs; each member is compared through its own !=
        /// operator.
        /// </summary>
        public static bool operator == (fAppointments object1, fAppointments object2)
        {
            if (object1.Display != object2.Display) { return false; }
            if (object1.DisplayFilters != object2.DisplayFilters) { return false; }
            if (object1.DisplayWindow != object2.DisplayWindow) { return false; }
            if (object1.Launch != object2.Launch) { return false; }

            return true;
        }

        public static bool operator != (fAppointments object1, fAppointments object2)
        {
            if (object1.Display != object2.Display) { return true; }
            if (object1.DisplayFilters != object2.DisplayFilters) { return true; }
            if (object1.DisplayWindow != object2.DisplayWindow) { return true; }
            if (object1.Launch != object2.Launch) { return true; }

            return false;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            return (this == (fAppointments)obj);
        }

        /// <summary>
        /// Only DisplayFilters feeds the hash. Objects equal under == have equal DisplayFilters, so
        /// they hash alike as long as fDisplayFilters hashes consistently with its own ==.
        /// </summary>
        public override int GetHashCode()
        {
            return this.DisplayFilters.GetHashCode();
        }
        #endregion

        #region XML Handling
        /// <summary>
        /// A member whose element is absent keeps its current value, so partial XML overrides only
        /// what it contains. Element names are the names of the enum entries.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode element = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (element != null) this.Display.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFilters.ToString());
            if (element != null) this.DisplayFilters.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWindow.ToString());
            if (element != null) this.DisplayWindow.Parse(ref element);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (element != null) this.Launch.Parse(ref element);
        }

        /// <summary>
        /// Reuses existing child elements instead of appending new ones. Writing into the same node
        /// twice therefore updates it in place and leaves any other children untouched.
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

            element = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayFilters.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayFilters.ToString(), null);
                baseNode.AppendChild(element);
            }
            // Passing true makes the filters also write their Sensitivity element.
            this.DisplayFilters.Write(ref xmlFile, ref element, true);

            element = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayWindow.ToString());
            if (element == null)
            {
                element = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayWindow.ToString(), null);
                baseNode.AppendChild(element);
            }
            this.DisplayWindow.Write(ref xmlFile, ref element);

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
