/*
 * Holds display and launch settings that are read from and written to an XML settings tree. The
 * composite classes (sClock, fTasks, fLaunch, fMissedCalls, sFont, sDate) each map their fields to
 * child elements named after enum members. The wrapper classes (aOperatorDisplay,
 * aMissedCallsDisplay, aBool) keep one value as the element's inner text. Parse runs from a base
 * node down to the leaf values. Write runs the same way, finding or creating each child element
 * before handing it to the member. Every class also has a copy constructor, memberwise == and !=
 * operators, and Equals and GetHashCode built on them.
 */
namespace RalleTo.XML_Params
{
    /// <summary>
    /// Root settings object made of seven sections, each stored under a child element whose name is
    /// the matching e_sParamName member's text.
    /// </summary>
    public class sClock
    {
        public sLayout Layout;
        public sClockFace ClockFace;
        public sClockHands ClockHands;
        public sClockDigits ClockDigits;
        public sMeetRing MeetRing;
        public sDate Date;
        public sStatusInfo StatusInfo;

        /// <summary>
        /// Every section is created here, so none is null. Parse and Write depend on this because
        /// they call into existing members and never create them.
        /// </summary>
        public sClock()
        {
            this.Layout = new sLayout();
            this.ClockFace = new sClockFace();
            this.ClockHands = new sClockHands();
            this.ClockDigits = new sClockDigits();
            this.MeetRing = new sMeetRing();
            this.Date = new sDate();
            this.StatusInfo = new sStatusInfo();
        }

        /// <summary>
        /// Each section is rebuilt through its own type's copy constructor, so the new clock never
        /// holds the same section objects as _original.
        /// </summary>
        public sClock(sClock _original)
        {
            this.Layout = new sLayout(_original.Layout);
            this.ClockFace = new sClockFace(_original.ClockFace);
            this.ClockHands = new sClockHands(_original.ClockHands);
            this.ClockDigits = new sClockDigits(_original.ClockDigits);
            this.MeetRing = new sMeetRing(_original.MeetRing);
            this.Date = new sDate(_original.Date);
            this.StatusInfo = new sStatusInfo(_original.StatusInfo);
        }

        /// <summary>
        /// Compares the sections in declaration order through each section type's != and returns
        /// false at the first one that differs. Both operands are read directly, so neither may be
        /// null. A new section must be added here and in != so the two operators stay opposite.
        /// </summary>
        public static bool operator ==(sClock object1, sClock object2)
{
if (object1.Layout != object2.Layout) {return false;}
if (object1.ClockFace != object2.ClockFace) {return false;}
if (object1.ClockHands != object2.ClockHands) {return false;}
if (object1.ClockDigits != object2.ClockDigits) {return false;}
if (object1.MeetRing != object2.MeetRing) {return false;}
if (object1.Date != object2.Date) {return false;}
if (object1.StatusInfo != object2.StatusInfo) {return false;}
return true;
}
/// <summary>
/// Mirror of ==: true at the first differing section, false only when all seven match.
/// </summary>
public static bool operator !=(sClock object1, sClock object2)
{
if (object1.Layout != object2.Layout) {return true;}
if (object1.ClockFace != object2.ClockFace) {return true;}
if (object1.ClockHands != object2.ClockHands) {return true;}
if (object1.ClockDigits != object2.ClockDigits) {return true;}
if (object1.MeetRing != object2.MeetRing) {return true;}
if (object1.Date != object2.Date) {return true;}
if (object1.StatusInfo != object2.StatusInfo) {return true;}
return false;
}
/// <summary>
/// Requires the exact same runtime type, so an instance of a derived class never equals an sClock.
/// Past that check, the result is whatever == returns.
/// </summary>
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        sClock tmp = (sClock)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Clocks that are equal under == also have equal Layout sections. Hashing only Layout therefore
/// gives equal clocks the same hash, as long as sLayout's own hash agrees with its ==.
/// </summary>
public override int GetHashCode()
{
    return this.Layout.GetHashCode();
}

/// <summary>
/// The enum member's text is used as the element name in the SelectSingleNode query, so renaming an
/// enum member changes which XML element is read. When an element is missing, that section keeps
/// its current values: a fresh clock keeps its defaults and a reused one keeps its earlier data. If
/// an element name repeats, only the first match is read.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Layout.ToString());
            if (node != null) { this.Layout.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockFace.ToString());
            if (node != null) { this.ClockFace.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockHands.ToString());
            if (node != null) { this.ClockHands.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockDigits.ToString());
            if (node != null) { this.ClockDigits.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.MeetRing.ToString());
            if (node != null) { this.MeetRing.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Date.ToString());
            if (node != null) { this.Date.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.StatusInfo.ToString());
            if (node != null) { this.StatusInfo.Parse(ref node); }
        }

        /// <summary>
        /// Each child is found or created. An existing element is updated in place instead of being
        /// duplicated, and a missing one is appended to the end of baseNode in the order below.
        /// xmlFile is needed only as the factory for new nodes.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Layout.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Layout.ToString()), null); baseNode.AppendChild(node); }
            this.Layout.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockFace.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.ClockFace.ToString()), null); baseNode.AppendChild(node); }
            this.ClockFace.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockHands.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.ClockHands.ToString()), null); baseNode.AppendChild(node); }
            this.ClockHands.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClockDigits.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.ClockDigits.ToString()), null); baseNode.AppendChild(node); }
            this.ClockDigits.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.MeetRing.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.MeetRing.ToString()), null); baseNode.AppendChild(node); }
            this.MeetRing.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Date.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Date.ToString()), null); baseNode.AppendChild(node); }
            this.Date.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.StatusInfo.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.StatusInfo.ToString()), null); baseNode.AppendChild(node); }
            this.StatusInfo.Write(ref xmlFile, ref node);
        }
    }
    /// <summary>
    /// Pairs a task display setting with the launch settings used for it. Both are saved under
    /// e_fParamName element names.
    /// </summary>
    public class fTasks
    {
        public aTaskDisplay Display;
        public fLaunch Launch;

        public fTasks()
        {
            this.Display = new aTaskDisplay();
            this.Launch = new fLaunch();
        }

        /// <summary>
        /// The arguments are stored as given, not copied. Changes made through the caller's
        /// references also show up in this object.
        /// </summary>
        public fTasks(aTaskDisplay _display, fLaunch _launch)
        {
            this.Display = _display;
            this.Launch = _launch;
        }

        /// <summary>
        /// Builds new Display and Launch objects from _original's members, so later edits to either
        /// fTasks leave the other unchanged.
        /// </summary>
        public fTasks(fTasks _original)
        {
            this.Display = new aTaskDisplay(_original.Display);
            this.Launch = new fLaunch(_original.Launch);
        }

        /// <summary>
        /// Shows only the display setting. The launch part never appears in the text.
        /// </summary>
        public override string ToString()
        {
            return this.Display.ToString();
        }

        /// <summary>
        /// Equal only when both Display and Launch compare equal. The check stops at the first
        /// difference, and neither operand may be null.
        /// </summary>
        public static bool operator ==(fTasks object1, fTasks object2)
{
if (object1.Display != object2.Display) {return false;}
if (object1.Launch != object2.Launch) {return false;}
return true;
}
public static bool operator !=(fTasks object1, fTasks object2)
{
if (object1.Display != object2.Display) {return true;}
if (object1.Launch != object2.Launch) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        fTasks tmp = (fTasks)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Uses only Display. Tasks that are equal under == share an equal Display, which keeps hashing
/// consistent with equality.
/// </summary>
public override int GetHashCode()
{
    return this.Display.GetHashCode();
}

/// <summary>
/// A missing Display or Launch element leaves that member as it is. fLaunch's own Parse handles
/// reset to defaults for its inner parts.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString());
            if (node != null) { this.Display.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString());
            if (node != null) { this.Launch.Parse(ref node); }
        }

        /// <summary>
        /// Uses the same find-or-create pattern as the other Write methods, putting Display before
        /// Launch when both are new.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Display.ToString()), null); baseNode.AppendChild(node); }
            this.Display.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Launch.ToString()), null); baseNode.AppendChild(node); }
            this.Launch.Write(ref xmlFile, ref node);
        }
    }
    /// <summary>
    /// Describes something to launch: a launch type with an application string, plus an arguments
    /// type with an arguments string. Name is a label kept only in memory.
    /// </summary>
    public class fLaunch
    {
        public string Name;
        public aLaunchType LaunchType;
        public aString Application;
        public aLaunchType ArgumentsType;
        public aString Arguments;

        /// <summary>
        /// Same storage as Name under another property name. Setting one changes the other.
        /// </summary>
        public string Text {
            get {return this.Name; }
            set { this.Name = value; }
        }

        /// <summary>
        /// Name starts empty rather than null, so ToString and Text never return null from a
        /// default-built launch.
        /// </summary>
        public fLaunch()
        {
            this.LaunchType = new aLaunchType();
            this.Application = new aString();
            this.ArgumentsType = new aLaunchType();
            this.Arguments = new aString();
            this.Name = string.Empty;
        }

        /// <summary>
        /// Only the name is given. The four XML-backed members get their defaults, as in the
        /// parameterless constructor.
        /// </summary>
        public fLaunch(string _name)
        {
            this.LaunchType = new aLaunchType();
            this.Application = new aString();
            this.ArgumentsType = new aLaunchType();
            this.Arguments = new aString();
            this.Name = _name;
        }

        /// <summary>
        /// Copies Name as a string reference and rebuilds the four XML-backed members through their
        /// copy constructors.
        /// </summary>
        public fLaunch(fLaunch _original)
        {
            this.LaunchType = new aLaunchType(_original.LaunchType);
            this.Application = new aString(_original.Application);
            this.ArgumentsType = new aLaunchType(_original.ArgumentsType);
            this.Arguments = new aString(_original.Arguments);
            this.Name = _original.Name;
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Compares only the four XML-backed members; Name is not part of it. Two launches with
        /// different names but the same application, arguments and types count as equal, even
        /// though ToString shows them differently.
        /// </summary>
        public static bool operator ==(fLaunch object1, fLaunch object2)
{
if (object1.LaunchType != object2.LaunchType) {return false;}
if (object1.Application != object2.Application) {return false;}
if (object1.ArgumentsType != object2.ArgumentsType) {return false;}
if (object1.Arguments != object2.Arguments) {return false;}
return true;
}
/// <summary>
/// Returns true at the first of the four XML-backed members that differs. Like ==, it ignores Name.
/// </summary>
public static bool operator !=(fLaunch object1, fLaunch object2)
{
if (object1.LaunchType != object2.LaunchType) {return true;}
if (object1.Application != object2.Application) {return true;}
if (object1.ArgumentsType != object2.ArgumentsType) {return true;}
if (object1.Arguments != object2.Arguments) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        fLaunch tmp = (fLaunch)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Application is one of the members == compares, so launches that are equal under == also hash
/// alike.
/// </summary>
public override int GetHashCode()
{
    return this.Application.GetHashCode();
}

/// <summary>
/// Unlike the other Parse methods here, a missing element replaces that member with a fresh default
/// object. Parsing into a reused launch therefore clears values left from earlier data instead of
/// keeping them. Name is not read from XML.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.LaunchType.ToString());
            if (node != null) { this.LaunchType.Parse(ref node); } else { this.LaunchType = new aLaunchType(); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Application.ToString());
            if (node != null) { this.Application.Parse(ref node); } else { this.Application = new aString(); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.ArgumentsType.ToString());
            if (node != null) { this.ArgumentsType.Parse(ref node); } else { this.ArgumentsType = new aLaunchType(); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Arguments.ToString());
            if (node != null) { this.Arguments.Parse(ref node); } else { this.Arguments = new aString(); }
        }

        /// <summary>
        /// Writes the four members under their e_fParamName elements, creating any that are
        /// missing. Name is not written, so it only lasts as long as the object does.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.LaunchType.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.LaunchType.ToString()), null); baseNode.AppendChild(node); }
            this.LaunchType.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Application.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Application.ToString()), null); baseNode.AppendChild(node); }
            this.Application.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.ArgumentsType.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.ArgumentsType.ToString()), null); baseNode.AppendChild(node); }
            this.ArgumentsType.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Arguments.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Arguments.ToString()), null); baseNode.AppendChild(node); }
            this.Arguments.Write(ref xmlFile, ref node);
        }
    }
    /// <summary>
    /// Built like fTasks, but its display setting is an aMissedCallsDisplay. It uses the same
    /// Display and Launch element names.
    /// </summary>
    public class fMissedCalls
    {
        public aMissedCallsDisplay Display;
        public fLaunch Launch;

        public fMissedCalls()
        {
            this.Display = new aMissedCallsDisplay();
            this.Launch = new fLaunch();
        }

        /// <summary>
        /// Both objects are stored by reference, not copied, so the caller and this object share
        /// them.
        /// </summary>
        public fMissedCalls(aMissedCallsDisplay _display, fLaunch _launch)
        {
            this.Display = _display;
            this.Launch = _launch;
        }

        /// <summary>
        /// Copies both members through their copy constructors, so the copy is independent of
        /// _original at this level.
        /// </summary>
        public fMissedCalls(fMissedCalls _original)
        {
            this.Display = new aMissedCallsDisplay(_original.Display);
            this.Launch = new fLaunch(_original.Launch);
        }

        /// <summary>
        /// Shows the display enum's member name, such as Name for a default-built object.
        /// </summary>
        public override string ToString()
        {
            return this.Display.ToString();
        }

        /// <summary>
        /// Equal only when the display value and every XML-backed launch member match. Neither
        /// operand may be null.
        /// </summary>
        public static bool operator ==(fMissedCalls object1, fMissedCalls object2)
{
if (object1.Display != object2.Display) {return false;}
if (object1.Launch != object2.Launch) {return false;}
return true;
}
public static bool operator !=(fMissedCalls object1, fMissedCalls object2)
{
if (object1.Display != object2.Display) {return true;}
if (object1.Launch != object2.Launch) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        fMissedCalls tmp = (fMissedCalls)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Hashes the display enum value, which == compares first, so equal objects hash alike.
/// </summary>
public override int GetHashCode()
{
    return this.Display.GetHashCode();
}

/// <summary>
/// A missing element leaves that member unchanged. A missing Launch element keeps whatever launch
/// settings were there before.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString());
            if (node != null) { this.Display.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString());
            if (node != null) { this.Launch.Parse(ref node); }
        }

        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Display.ToString()), null); baseNode.AppendChild(node); }
            this.Display.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_fParamName.Launch.ToString()), null); baseNode.AppendChild(node); }
            this.Launch.Write(ref xmlFile, ref node);
        }
    }
    /// <summary>
    /// Wraps one eOperatorDisplay value. In XML it is stored as the enum member's name in the
    /// element's inner text.
    /// </summary>
    public class aOperatorDisplay
    {
        private RalleTo.Utils.Enums.eOperatorDisplay myOperatorDisplay;

        public RalleTo.Utils.Enums.eOperatorDisplay Value
        {
            get { return this.myOperatorDisplay; }
            set { this.myOperatorDisplay = value; }
        }


        public aOperatorDisplay()
        {
            // No is the default here and is also the fallback Parse uses when the text cannot be
            // read.
            this.myOperatorDisplay = RalleTo.Utils.Enums.eOperatorDisplay.No;
        }

        public aOperatorDisplay(RalleTo.Utils.Enums.eOperatorDisplay _myOperatorDisplay)
        {
            this.myOperatorDisplay = _myOperatorDisplay;
        }

        public aOperatorDisplay(aOperatorDisplay _original)
        {
            this.myOperatorDisplay = _original.Value;
        }


        public override string ToString()
        {
            return this.myOperatorDisplay.ToString();
        }

        /// <summary>
        /// Equality depends only on the wrapped enum value. Neither operand may be null.
        /// </summary>
        public static bool operator ==(aOperatorDisplay object1, aOperatorDisplay object2)
        {
            if (object1.Value != object2.Value)
            {
                return false;
            }
            return true;
        }
        public static bool operator !=(aOperatorDisplay object1, aOperatorDisplay object2)
        {
            if (object1.Value != object2.Value)
            {
                return true;
            }
            return false;
        }
        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            else
            {
                aOperatorDisplay tmp = (aOperatorDisplay)obj;
                return (this == tmp);
            }
        }
        /// <summary>
        /// Uses the enum's hash, which matches the value-only equality.
        /// </summary>
        public override int GetHashCode()
        {
            return this.myOperatorDisplay.GetHashCode();
        }

        /// <summary>
        /// Enum.Parse is called with ignoreCase set to true, so "no" and "NO" both read as No.
        /// Empty text or an unknown name throws, and the catch turns that into No. Enum.Parse also
        /// accepts numeric text and gives the matching underlying value, even when no member is
        /// defined for it.
        /// </summary>
        public void Parse(ref System.Xml.XmlNode baseNode)
        {
            string tmpString = baseNode.InnerText;
            try { this.myOperatorDisplay = (RalleTo.Utils.Enums.eOperatorDisplay)System.Enum.Parse(typeof(RalleTo.Utils.Enums.eOperatorDisplay), tmpString, true); }
            catch { this.myOperatorDisplay = RalleTo.Utils.Enums.eOperatorDisplay.No; }
        }

        /// <summary>
        /// Writes the member name in its declared casing, so reading "no" and writing it back gives
        /// "No".
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            baseNode.InnerText = this.myOperatorDisplay.ToString();
        }
    }
    /// <summary>
    /// Wraps one eMissedCallsDisplay value, stored as the member name in inner text. Name is both
    /// the default and the fallback on bad input.
    /// </summary>
    public class aMissedCallsDisplay
    {
        private RalleTo.Utils.Enums.eMissedCallsDisplay myMissedCallsDisplay = RalleTo.Utils.Enums.eMissedCallsDisplay.Name;

        public RalleTo.Utils.Enums.eMissedCallsDisplay Value
        {
            get { return this.myMissedCallsDisplay; }
            set { this.myMissedCallsDisplay = value; }
        }


        public aMissedCallsDisplay()
        {
            this.myMissedCallsDisplay = RalleTo.Utils.Enums.eMissedCallsDisplay.Name;
        }

        public aMissedCallsDisplay(RalleTo.Utils.Enums.eMissedCallsDisplay _myMissedCallsDisplay)
        {
            this.myMissedCallsDisplay = _myMissedCallsDisplay;
        }

        public aMissedCallsDisplay(aMissedCallsDisplay _original)
        {
            this.myMissedCallsDisplay = _original.Value;
        }


        public override string ToString()
        {
            return this.myMissedCallsDisplay.ToString();
        }

        /// <summary>
        /// Compares only the wrapped values. Both operands must be non-null.
        /// </summary>
        public static bool operator ==(aMissedCallsDisplay object1, aMissedCallsDisplay object2)
{
if (object1.Value != object2.Value) {return false;}
return true;
}
public static bool operator !=(aMissedCallsDisplay object1, aMissedCallsDisplay object2)
{
if (object1.Value != object2.Value) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        aMissedCallsDisplay tmp = (aMissedCallsDisplay)obj;
        return (this == tmp);
    }
}

public override int GetHashCode()
{
    return this.myMissedCallsDisplay.GetHashCode();
}

/// <summary>
/// The match is case-insensitive. Unreadable or empty text falls back to Name instead of leaving
/// the earlier value.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            string tmpString = baseNode.InnerText;
            try { this.myMissedCallsDisplay = (RalleTo.Utils.Enums.eMissedCallsDisplay)System.Enum.Parse(typeof(RalleTo.Utils.Enums.eMissedCallsDisplay), tmpString, true); }
            catch { this.myMissedCallsDisplay = RalleTo.Utils.Enums.eMissedCallsDisplay.Name; }
        }

        /// <summary>
        /// Writes the member name in its declared casing, replacing any text already in the
        /// element.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            baseNode.InnerText = this.myMissedCallsDisplay.ToString();
        }
    }
    /// <summary>
    /// Wraps a bool that is kept in XML as the text Yes or No.
    /// </summary>
    public class aBool
    {
        private bool sbool;

        public bool Value
        {
            get { return this.sbool; }
            set { this.sbool = value; }
        }


        public aBool()
        {
            this.sbool = false;
        }

        public aBool(bool _bool)
        {
            this.sbool = _bool;
        }

        public aBool(aBool _original)
        {
            this.sbool = _original.Value;
        }


        /// <summary>
        /// Returns .NET's True or False, not the Yes and No used in XML, so this text is not what
        /// Write produces.
        /// </summary>
        public override string ToString()
        {
            return this.sbool.ToString();
        }

        /// <summary>
        /// Compares only the wrapped bool values. Both operands must be non-null.
        /// </summary>
        public static bool operator ==(aBool object1, aBool object2)
        {
            if (object1.Value != object2.Value)
            {
                return false;
            }
            return true;
        }
        public static bool operator !=(aBool object1, aBool object2)
        {
            if (object1.Value != object2.Value)
            {
                return true;
            }
            return false;
        }
        public override bool Equals(object obj)
        {
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            else
            {
                aBool tmp = (aBool)obj;
                return (this == tmp);
            }
        }
        public override int GetHashCode()
        {
            return this.sbool.GetHashCode();
        }

        /// <summary>
        /// Only the text yes, in any casing, gives true. For example "Yes" and "YES" are true,
        /// while "true", "1", an empty element and " yes" with a leading space all give false. Any
        /// unreadable text therefore reads as false and raises no error.
        /// </summary>
        public void Parse(ref System.Xml.XmlNode baseNode)
        {
            string tmpString = baseNode.InnerText;
            if (tmpString.ToLower() == "yes") { this.sbool = true; }
            else { this.sbool = false; }
        }

        /// <summary>
        /// Always writes Yes or No, the form Parse reads back, so a write followed by a parse
        /// returns the same value.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            if (this.sbool) { baseNode.InnerText = "Yes"; }
            else { baseNode.InnerText = "No"; }
        }
    }
    /// <summary>
    /// Font settings: color, size, face name, and flags for bold, ClearType and use of the system
    /// font. Each is kept in its own child element.
    /// </summary>
    public class sFont
    {
        public aColor Color;
        public aInt Size;
        public aString Name;
        public aBool Bold;
        public aBool ClearType;
        public aBool UseSystemFont;

        /// <summary>
        /// Defaults are black, size 22, Tahoma, with all three flags off.
        /// </summary>
        public sFont()
        {
            this.Color = new aColor("#000000");
            this.Size = new aInt(22);
            this.Name = new aString("Tahoma");
            this.Bold = new aBool(false);
            this.ClearType = new aBool(false);
            this.UseSystemFont = new aBool(false);
        }

        /// <summary>
        /// Every member is rebuilt through its copy constructor, so changing the copy's flags or
        /// values leaves _original unchanged.
        /// </summary>
        public sFont(sFont _original)
        {
            this.Color = new aColor(_original.Color);
            this.Size = new aInt(_original.Size);
            this.Name = new aString(_original.Name);
            this.Bold = new aBool(_original.Bold);
            this.ClearType = new aBool(_original.ClearType);
            this.UseSystemFont = new aBool(_original.UseSystemFont);
        }

        /// <summary>
        /// Shows only the face name, so two fonts that differ in size or color print the same.
        /// </summary>
        public override string ToString()
        {
            return this.Name.ToString();
        }

        /// <summary>
        /// All six members must match. The check stops at the first difference, in declaration
        /// order.
        /// </summary>
        public static bool operator ==(sFont object1, sFont object2)
{
if (object1.Color != object2.Color) {return false;}
if (object1.Size != object2.Size) {return false;}
if (object1.Name != object2.Name) {return false;}
if (object1.Bold != object2.Bold) {return false;}
if (object1.ClearType != object2.ClearType) {return false;}
if (object1.UseSystemFont != object2.UseSystemFont) {return false;}
return true;
}
public static bool operator !=(sFont object1, sFont object2)
{
if (object1.Color != object2.Color) {return true;}
if (object1.Size != object2.Size) {return true;}
if (object1.Name != object2.Name) {return true;}
if (object1.Bold != object2.Bold) {return true;}
if (object1.ClearType != object2.ClearType) {return true;}
if (object1.UseSystemFont != object2.UseSystemFont) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        sFont tmp = (sFont)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Uses only Color. Fonts that are equal under == have equal colors, so they hash alike provided
/// aColor's hash agrees with its ==.
/// </summary>
public override int GetHashCode()
{
    return this.Color.GetHashCode();
}

/// <summary>
/// Each setting is looked up by name, so the order of elements in the XML doesn't matter. A missing
/// element keeps the current value.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Color.ToString());
            if (node != null) { this.Color.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Size.ToString());
            if (node != null) { this.Size.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Name.ToString());
            if (node != null) { this.Name.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Bold.ToString());
            if (node != null) { this.Bold.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClearType.ToString());
            if (node != null) { this.ClearType.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseSystemFont.ToString());
            if (node != null) { this.UseSystemFont.Parse(ref node); }
        }

        /// <summary>
        /// The write order differs from the parse order. New elements are appended as
        /// UseSystemFont, Name, Size, Color, Bold, then ClearType, while existing elements keep
        /// their place. Reading is by name, so the order has no effect on Parse.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseSystemFont.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.UseSystemFont.ToString()), null); baseNode.AppendChild(node); }
            this.UseSystemFont.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Name.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Name.ToString()), null); baseNode.AppendChild(node); }
            this.Name.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Size.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Size.ToString()), null); baseNode.AppendChild(node); }
            this.Size.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Color.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Color.ToString()), null); baseNode.AppendChild(node); }
            this.Color.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Bold.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Bold.ToString()), null); baseNode.AppendChild(node); }
            this.Bold.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ClearType.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.ClearType.ToString()), null); baseNode.AppendChild(node); }
            this.ClearType.Write(ref xmlFile, ref node);
        }
    }
    /// <summary>
    /// Date settings: whether the date is shown, and the font used for it.
    /// </summary>
    public class sDate
    {
        public aBool Display;
        public sFont Font;

        /// <summary>
        /// Display starts true, unlike aBool's own default of false. The font starts with sFont's
        /// defaults.
        /// </summary>
        public sDate()
        {
            this.Display = new aBool(true);
            this.Font = new sFont();
        }

        public sDate(sDate _original)
        {
            this.Display = new aBool(_original.Display);
            this.Font = new sFont(_original.Font);
        }

        /// <summary>
        /// Returns the Display flag as True or False. The font does not appear in the text.
        /// </summary>
        public override string ToString()
        {
            return this.Display.ToString();
        }

        /// <summary>
        /// Equal only when the Display flag and all six font settings match. Neither operand may be
        /// null.
        /// </summary>
        public static bool operator ==(sDate object1, sDate object2)
{
if (object1.Display != object2.Display) {return false;}
if (object1.Font != object2.Font) {return false;}
return true;
}
public static bool operator !=(sDate object1, sDate object2)
{
if (object1.Display != object2.Display) {return true;}
if (object1.Font != object2.Font) {return true;}
return false;
}
public override bool Equals(object obj)
{
    if ((obj == null) || (this.GetType() != obj.GetType()))
    {
        return false;
    }
    else
    {
        sDate tmp = (sDate)obj;
        return (this == tmp);
    }
}

/// <summary>
/// Hashes the Display flag only, which == compares first, so equal dates hash alike.
/// </summary>
public override int GetHashCode()
{
    return this.Display.GetHashCode();
}

/// <summary>
/// A missing Display or Font element keeps the current value, so the date stays shown by default
/// when its flag is absent.
/// </summary>
public void Parse(ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Display.ToString());
            if (node != null) { this.Display.Parse(ref node); }
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Font.ToString());
            if (node != null) { this.Font.Parse(ref node); }
        }

        /// <summary>
        /// Finds or creates the Display and Font elements in that order, then lets each write its
        /// own content.
        /// </summary>
        public void Write(ref System.Xml.XmlDocument xmlFile, ref System.Xml.XmlNode baseNode)
        {
            System.Xml.XmlNode node;
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Display.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Display.ToString()), null); baseNode.AppendChild(node); }
            this.Display.Write(ref xmlFile, ref node);
            node = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Font.ToString()); if (node == null) { node = xmlFile.CreateNode(System.Xml.XmlNodeType.Element, (RalleTo.Utils.Enums.e_sParamName.Font.ToString()), null); baseNode.AppendChild(node); }
            this.Font.Write(ref xmlFile, ref node);
        }
    }
}
