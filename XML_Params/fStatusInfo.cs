/*
 * Holds a tree of status settings that are read from and written back to XML. fStatusInfo owns one
 * child object per status category. Its Parse looks up a child element for each category under a
 * given node and lets that child read itself. Its Write finds or creates the same child elements
 * and lets each child write into them. fSMS and fMail repeat this pattern one level down with a
 * display setting and a launch setting, and aString is a leaf that maps a string to an element's
 * text. Equality is value-based at every level, each level comparing its fields through those
 * fields' own operators.
 */
using System;
using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    /// <summary>
    /// Root of the status tree: one public field per category, each parsed from and written to a
    /// child element named after the matching e_fParamName member.
    /// </summary>
    public class fStatusInfo
    {
        /// <summary>
        /// After either constructor every field refers to an object, which Parse, Write, the
        /// operators and GetHashCode depend on because they call members on the fields without null
        /// checks.
        /// </summary>
        public fSMS SMS;
        public fMMS MMS;
        public fMail Mail;
        public fVoiceMail VoiceMail;
        public fTasks Tasks;
        public fOperator Operator;
        public fProfile Profile;
        public fSignal Signal;
        public fMissedCalls MissedCalls;
        public fBattery Battery;
        public fAppointments Appointments;

        /// <summary>
        /// Gives every category its own freshly constructed default instance, so a Parse that finds
        /// no element for a category leaves that default in place.
        /// </summary>
        public fStatusInfo() 
        {
            SMS = new fSMS();
            MMS = new fMMS();
            Mail = new fMail();
            VoiceMail = new fVoiceMail();
            Tasks = new fTasks();
            Operator = new fOperator();
            Profile = new fProfile();
            Signal = new fSignal();
            MissedCalls = new fMissedCalls();
            Battery = new fBattery();
            Appointments = new fAppointments();
        }

        /// <summary>
        /// Builds each category through its type's copy constructor, so the new instance holds new
        /// child objects rather than references to the original's children.
        /// </summary>
        public fStatusInfo(fStatusInfo _original)
        {
            SMS = new fSMS(_original.SMS);
            MMS = new fMMS(_original.MMS);
            Mail = new fMail(_original.Mail);
            VoiceMail = new fVoiceMail(_original.VoiceMail);
            Tasks = new fTasks(_original.Tasks);
            Operator = new fOperator(_original.Operator);
            Profile = new fProfile(_original.Profile);
            Signal = new fSignal(_original.Signal);
            MissedCalls = new fMissedCalls(_original.MissedCalls);
            Battery = new fBattery(_original.Battery);
            Appointments = new fAppointments(_original.Appointments);
        }

        /// <summary>
        /// Returns an empty string and does not describe any of the categories.
        /// </summary>
        public override string ToString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Compares category by category through each child type's != operator and returns false at
        /// the first difference. The instances match only when all eleven categories compare equal.
        /// </summary>
        public static bool operator ==(fStatusInfo object1, fStatusInfo object2)
        {
            if (object1.SMS != object2.SMS) return false;
            if (object1.MMS != object2.MMS) return false;
            if (object1.Mail != object2.Mail) return false;
            if (object1.VoiceMail != object2.VoiceMail) return false;
            if (object1.Tasks != object2.Tasks) return false;
            if (object1.Operator != object2.Operator) return false;
            if (object1.Profile != object2.Profile) return false;
            if (object1.Signal != object2.Signal) return false;
            if (object1.MissedCalls != object2.MissedCalls) return false;
            if (object1.Battery != object2.Battery) return false;
            if (object1.Appointments != object2.Appointments) return false;
            return true;
        }

        /// <summary>
        /// Mirrors ==: returns true as soon as any category differs, so for the same pair it always
        /// gives the opposite answer.
        /// </summary>
        public static bool operator !=(fStatusInfo object1, fStatusInfo object2)
        {
            if (object1.SMS != object2.SMS) return true;
            if (object1.MMS != object2.MMS) return true;
            if (object1.Mail != object2.Mail) return true;
            if (object1.VoiceMail != object2.VoiceMail) return true;
            if (object1.Tasks != object2.Tasks) return true;
            if (object1.Operator != object2.Operator) return true;
            if (object1.Profile != object2.Profile) return true;
            if (object1.Signal != object2.Signal) return true;
            if (object1.MissedCalls != object2.MissedCalls) return true;
            if (object1.Battery != object2.Battery) return true;
            if (object1.Appointments != object2.Appointments) return true;
            return false;
        }

        /// <summary>
        /// The null test compares an object-typed value, so it uses reference comparison rather
        /// than the overloaded operator. The exact-type check makes an instance of a derived type
        /// never equal to an fStatusInfo.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return (this == (fStatusInfo)obj);
        }

        /// <summary>
        /// Hashes only SMS, which == also compares. Equal instances therefore share a hash code as
        /// long as fSMS hashing agrees with fSMS equality, while instances differing only in other
        /// categories collide.
        /// </summary>
        public override int GetHashCode()
        {
            return SMS.GetHashCode();
        }

        /// <summary>
        /// Each category reads only from its own child element. When that element is absent, the
        /// category keeps whatever value it held before the call, such as a constructor default or
        /// the result of an earlier Parse.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            // Enum ToString yields the member name, so e_fParamName.SMS selects the first direct
            // child element named SMS.
            XmlNode tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.SMS.ToString());
            if (tempNode != null) SMS.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.MMS.ToString());
            if (tempNode != null) MMS.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Mail.ToString());
            if (tempNode != null) Mail.Parse(ref tempNode);

            // Tasks is read here before VoiceMail, unlike in Write. Each lookup is by element
            // name, so the order of reading does not change the result.
            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Tasks.ToString());
            if (tempNode != null) Tasks.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.VoiceMail.ToString());
            if (tempNode != null) VoiceMail.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Operator.ToString());
            if (tempNode != null) Operator.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Profile.ToString());
            if (tempNode != null) Profile.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Signal.ToString());
            if (tempNode != null) Signal.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.MissedCalls.ToString());
            if (tempNode != null) MissedCalls.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Battery.ToString());
            if (tempNode != null) Battery.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Appointments.ToString());
            if (tempNode != null) Appointments.Parse(ref tempNode);
        }

        /// <summary>
        /// Reuses the existing category element when one is present, so repeated writes to the same
        /// node update elements in place instead of duplicating them. Only missing elements are
        /// created.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempNode;
            string name;

            name = Enums.e_fParamName.SMS.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                // A new element has no namespace and is appended after any existing children.
                // Categories already present keep their position, and missing ones are added in
                // the order of this method.
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            SMS.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.MMS.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            MMS.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Mail.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Mail.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.VoiceMail.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            VoiceMail.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Tasks.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Tasks.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Operator.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Operator.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Profile.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Profile.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Signal.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Signal.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.MissedCalls.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            MissedCalls.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Battery.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Battery.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Appointments.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Appointments.Write(ref xmlFile, ref tempNode);
        }
    }

    /// <summary>
    /// Holds the SMS category: a Display flag plus a Launch setting, each stored in its own child
    /// element.
    /// </summary>
    public class fSMS
    {
        public aBool Display;
        public fLaunch Launch;

        /// <summary>
        /// Defaults Display to true and Launch to a default fLaunch.
        /// </summary>
        public fSMS()
            : this(new aBool(true), new fLaunch())
        {
        }

        /// <summary>
        /// Stores the passed objects themselves, so the caller and this instance share them
        /// afterwards.
        /// </summary>
        public fSMS(aBool _display, fLaunch _launch)
        {
            Display = _display;
            Launch = _launch;
        }

        /// <summary>
        /// Creates new Display and Launch objects through their copy constructors instead of
        /// sharing the original's.
        /// </summary>
        public fSMS(fSMS _original)
        {
            Display = new aBool(_original.Display);
            Launch = new fLaunch(_original.Launch); 
        }

        public override string ToString()
        {
            return Display.ToString();
        }

        /// <summary>
        /// Equal only when both Display and Launch compare equal through their own != operators.
        /// </summary>
        public static bool operator ==(fSMS object1, fSMS object2)
        {
            if (object1.Display != object2.Display) return false;
            if (object1.Launch != object2.Launch) return false;
            return true;
        }

        public static bool operator !=(fSMS object1, fSMS object2)
        {
            if (object1.Display != object2.Display) return true;
            if (object1.Launch != object2.Launch) return true;
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return (this == (fSMS)obj);
        }

        /// <summary>
        /// Hashes only Display, a field that == also compares, so instances that differ only in
        /// Launch get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Display.GetHashCode();
        }

        /// <summary>
        /// A missing Display or Launch child leaves that field unchanged.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (tempNode != null) Display.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (tempNode != null) Launch.Parse(ref tempNode);
        }

        /// <summary>
        /// Finds or appends the Display and Launch child elements under baseNode, in that order,
        /// then lets each field write into its own element.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempNode;
            string name;

            name = Enums.e_fParamName.Display.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Display.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Launch.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Launch.Write(ref xmlFile, ref tempNode);
        }
    }

    /// <summary>
    /// Same layout and behavior as fSMS, except that Display is an aMailDisplay. Its default comes
    /// from the aMailDisplay parameterless constructor instead of a fixed true.
    /// </summary>
    public class fMail
    {
        public aMailDisplay Display;
        public fLaunch Launch;

        public fMail()
            : this(new aMailDisplay(), new fLaunch())
        {
        }

        public fMail(aMailDisplay _display, fLaunch _launch)
        {
            Display = _display;
            Launch = _launch;
        }

        /// <summary>
        /// Copies both parts through their copy constructors, so the new instance does not share
        /// Display or Launch with the original.
        /// </summary>
        public fMail(fMail _original)
        {
            Display = new aMailDisplay(_original.Display);
            Launch = new fLaunch(_original.Launch);
        }

        public override string ToString()
        {
            return Display.ToString();
        }

        public static bool operator ==(fMail object1, fMail object2)
        {
            if (object1.Display != object2.Display) return false;
            if (object1.Launch != object2.Launch) return false;
            return true;
        }

        public static bool operator !=(fMail object1, fMail object2)
        {
            if (object1.Display != object2.Display) return true;
            if (object1.Launch != object2.Launch) return true;
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return (this == (fMail)obj);
        }

        /// <summary>
        /// Like fSMS, hashes only Display, so differing Launch settings do not change the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Display.GetHashCode();
        }

        public void Parse(ref XmlNode baseNode)
        {
            XmlNode tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
            if (tempNode != null) Display.Parse(ref tempNode);

            tempNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
            if (tempNode != null) Launch.Parse(ref tempNode);
        }

        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            XmlNode tempNode;
            string name;

            name = Enums.e_fParamName.Display.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Display.Write(ref xmlFile, ref tempNode);

            name = Enums.e_fParamName.Launch.ToString();
            tempNode = baseNode.SelectSingleNode(name);
            if (tempNode == null)
            {
                tempNode = xmlFile.CreateNode(XmlNodeType.Element, name, null);
                baseNode.AppendChild(tempNode);
            }
            Launch.Write(ref xmlFile, ref tempNode);
        }
    }

    /// <summary>
    /// Leaf wrapper that maps a single string to and from an element's text content.
    /// </summary>
    public class aString
    {
        /// <summary>
        /// Starts as an empty string. The string constructor can replace it with any value it is
        /// given.
        /// </summary>
        private string sstring = String.Empty;

        public string Value
        {
            get { return sstring; }
            set { sstring = value; }
        }

        public aString()
        {
            sstring = String.Empty;
        }

        public aString(string _string)
        {
            sstring = _string;
        }

        /// <summary>
        /// Sharing the original's string is enough here, because .NET strings are immutable and the
        /// two instances cannot affect each other through it.
        /// </summary>
        public aString(aString _original)
        {
            sstring = _original.Value;
        }

        public override string ToString()
        {
            return sstring;
        }

        /// <summary>
        /// Uses string ==, which compares the characters ordinally and case-sensitively, so "abc"
        /// and "ABC" are not equal.
        /// </summary>
        public static bool operator ==(aString object1, aString object2)
        {
            if (object1.Value != object2.Value) return false;
            return true;
        }

        public static bool operator !=(aString object1, aString object2)
        {
            if (object1.Value != object2.Value) return true;
            return false;
        }

        /// <summary>
        /// Requires the exact runtime type before comparing values with ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return (this == (aString)obj);
        }

        /// <summary>
        /// Equal values give equal string hash codes, which keeps hashing consistent with ==.
        /// </summary>
        public override int GetHashCode()
        {
            return sstring.GetHashCode();
        }

        /// <summary>
        /// InnerText joins the text of all descendant nodes, so
        /// &lt;X&gt;a&lt;b&gt;c&lt;/b&gt;&lt;/X&gt; is read as "ac". An empty element gives an
        /// empty string.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            sstring = baseNode.InnerText;
        }

        /// <summary>
        /// Setting InnerText on an element replaces all of its existing children with this text, so
        /// any nested elements under baseNode are lost.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            baseNode.InnerText = sstring;
        }
    }
}
