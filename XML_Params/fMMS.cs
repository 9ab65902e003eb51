/*
 * Holds display settings as small wrapper objects that load from and save to XML nodes: fMMS pairs
 * a flag with launch options, sMeetRing gathers a ring's appearance values, and aClockDisplay,
 * aPercent and aInt each wrap one value. The two composite types own their members, and their
 * Parse and Write hand each member the child element named after an enum member, so the leaf
 * wrappers only read or set the text of the node they are given. A caller normally constructs an
 * object, which fills in defaults, and then calls Parse, which overwrites only the members whose
 * elements exist. Write finds or appends each child before writing into it, and == and != compare
 * member by member, so an edited copy can be checked against the original.
 */
namespace RalleTo.XML_Params {

  using System;
  using System.Xml;
  using RalleTo.Utils;

  /// <summary>
  /// Groups the Display flag with the launch options. Both are reference members, so the copy
  /// constructor deep-copies them while the two-argument constructor keeps the caller's instances.
  /// </summary>
  public class fMMS {

    /// <summary>
    /// ToString reports this member alone, and GetHashCode hashes it alone.
    /// </summary>
    public aBool Display;
    public fLaunch Launch;

    /// <summary>
    /// Both members get fresh instances here, and Parse writes into them in place. A member whose
    /// element is missing from the file keeps the value set here.
    /// </summary>
    public fMMS() {
      this.Display = new aBool(true);
      this.Launch = new fLaunch();
    }

    /// <summary>
    /// Stores the given instances as they are. Later changes to them through the caller's
    /// references show up here.
    /// </summary>
    public fMMS(aBool _display, fLaunch _launch) {
      // Neither argument is checked for null. ToString, the operators, Parse and Write all read
      // these members, so a null stored here surfaces later as a NullReferenceException.
      this.Display = _display;
      this.Launch = _launch;
    }

    /// <summary>
    /// Deep copy: later edits to the copy never reach the original's Display or Launch.
    /// </summary>
    public fMMS(fMMS _original) {
      this.Display = new aBool(_original.Display);
      this.Launch = new fLaunch(_original.Launch);
    }

    public override string ToString() {
      // Launch is left out, so two objects that print the same text can still compare unequal.
      return this.Display.ToString();
    }


// Operators

    public static bool operator ==(fMMS object1, fMMS object2) {
      // Each member is compared through its own type's != operator, and the first difference ends
      // the check. Reading a member of a null operand throws, so neither side may be null.
      if (object1.Display != object2.Display) return false;
      if (object1.Launch != object2.Launch) return false;
      return true;
    }

    public static bool operator !=(fMMS object1, fMMS object2) {
      // This repeats the checks of == with the results inverted, so the two operators always give
      // opposite answers. A member added to one of them must be added to the other as well.
      if (object1.Display != object2.Display) return true;
      if (object1.Launch != object2.Launch) return true;
      return false;
    }

    /// <summary>
    /// A different runtime type, or null, is unequal. Otherwise this defers to the == operator.
    /// </summary>
    public override bool Equals(object obj) {
      // Comparing runtime types means an instance of a subclass never equals a base instance, even
      // when every member matches.
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (fMMS)obj);
    }

    /// <summary>
    /// Hashes only Display. Objects that are equal always hash the same, and objects that differ
    /// only in Launch share a bucket.
    /// </summary>
    public override int GetHashCode() {
      return this.Display.GetHashCode();
    }

// XML

    public void Parse(ref XmlNode baseNode) {
      // The element name is the enum member's name, such as "Display". SelectSingleNode returns
      // the first matching child, so any later duplicates are ignored. A missing element leaves
      // the member as it was.
      XmlNode xmlNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
      if (xmlNode != null) Display.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
      if (xmlNode != null) Launch.Parse(ref xmlNode);
    }

    /// <summary>
    /// Reuses an existing child element or creates and appends one. Writing twice into the same
    /// node updates it in place and never duplicates an element.
    /// </summary>
    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // A null namespace argument to CreateNode gives the new element no namespace. The Launch
      // block below follows the same find-or-create pattern.
      XmlNode xmlNode = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Display.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      Display.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Launch.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      Launch.Write(ref xmlFile, ref xmlNode);
    }
  }


  /// <summary>
  /// Wraps the clock display mode. A new instance starts as locale.
  /// </summary>
  public class aClockDisplay {

    /// <summary>
    /// The setter and the enum constructor accept any value of the enum type and do no checking.
    /// Only Parse falls back to locale.
    /// </summary>
    private Enums.eClockDisplay clockDisplay;

    public Enums.eClockDisplay Value {
      get { return this.clockDisplay; }
      set { this.clockDisplay = value; }
    }

    public aClockDisplay() {
      // Locale is also the value Parse falls back to, so an unreadable file gives the same result
      // as a fresh instance.
      this.clockDisplay = Enums.eClockDisplay.locale;
    }

    public aClockDisplay(Enums.eClockDisplay _clockDisplay) {
      this.clockDisplay = _clockDisplay;
    }

    public aClockDisplay(aClockDisplay _original) {
      this.clockDisplay = _original.Value;
    }

    public override string ToString() {
      // This produces the enum member's name, which is the same text Write stores and Parse reads
      // back.
      return this.clockDisplay.ToString();
    }


// Operators

    public static bool operator ==(aClockDisplay object1, aClockDisplay object2) {
      if (object1.Value != object2.Value) return false;
      return true;
    }

    public static bool operator !=(aClockDisplay object1, aClockDisplay object2) {
      if (object1.Value != object2.Value) return true;
      return false;
    }

    public override bool Equals(object obj) {
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (aClockDisplay)obj);
    }

    public override int GetHashCode() {
      // This hashes the same enum value that == compares, so equal instances always hash alike.
      return this.clockDisplay.GetHashCode();
    }

// XML

    public void Parse(ref XmlNode baseNode) {
      string sParamValue = baseNode.InnerText;
      // Unknown, empty or malformed text makes Enum.Parse throw. The catch falls back to locale,
      // so a bad file never aborts loading.
      try {
        // The ignoreCase flag is true, so "LOCALE" and "Locale" both read as locale. Enum.Parse
        // also accepts numeric text and stores that number without reaching the catch.
        this.clockDisplay = (Enums.eClockDisplay)Enum.Parse(typeof(Enums.eClockDisplay), sParamValue, true);
      } catch {
        this.clockDisplay = Enums.eClockDisplay.locale;
      }
    }

    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // Setting InnerText replaces any content the node already had with this single text value.
      baseNode.InnerText = this.clockDisplay.ToString();
    }
  }

  /// <summary>
  /// A percentage held as an int. The 0 to 100 range is enforced only when reading from XML, not in
  /// the constructors or the Value setter.
  /// </summary>
  public class aPercent {

    /// <summary>
    /// The only range check on this value happens in Parse. Code that sets it directly can store
    /// any int.
    /// </summary>
    private int percent;

    public int Value {
      get { return this.percent; }
      set { this.percent = value; }
    }

    public aPercent() {
      this.percent = 0;
    }

    public aPercent(int _percent) {
      this.percent = _percent;
    }

    /// <summary>
    /// Text that does not parse as a base-10 int becomes 0.
    /// </summary>
    public aPercent(string _percent) {
      this.percent = MakeInt(_percent);
    }

    public aPercent(aPercent _original) {
      this.percent = _original.Value;
    }

    public override string ToString() {
      return this.percent.ToString();
    }


    // Operators

    public static bool operator ==(aPercent object1, aPercent object2) {
      if (object1.Value != object2.Value) return false;
      return true;
    }

    public static bool operator !=(aPercent object1, aPercent object2) {
      if (object1.Value != object2.Value) return true;
      return false;
    }

    public override bool Equals(object obj) {
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (aPercent)obj);
    }

    public override int GetHashCode() {
      return this.percent.GetHashCode();
    }

    // XML

    public void Parse(ref XmlNode baseNode) {
      // Parsing happens first and clamping second. For example, "150" gives 150 and is then
      // clamped to 100, "-5" becomes 0, and "abc" fails in MakeInt and becomes 0 before the clamp.
      this.percent = MakeInt(baseNode.InnerText);
      if (this.percent < 0) this.percent = 0;
      if (this.percent > 100) this.percent = 100;
    }

    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // The value is written unclamped. If code sets Value to 150, Write stores "150", and the
      // next Parse reads it back as 100.
      baseNode.InnerText = this.percent.ToString();
    }

    /// <summary>
    /// Convert.ToInt32 returns 0 for null and throws on text that is not an integer or is out of
    /// Int32 range. Every such failure maps to 0.
    /// </summary>
    int MakeInt(string _sPercent) {
      // With base 10, "42" gives 42 and "-7" gives -7, while "4.5" throws FormatException and ends
      // up as 0.
      try { return Convert.ToInt32(_sPercent, 10); } catch { }
      return 0;
    }

    string MakeString(int _ipercent) {
      try { return _ipercent.ToString(); } catch { }
      return "0";
    }
  }

  /// <summary>
  /// A plain int setting with no range limit. Unlike aPercent, negative values and values above 100
  /// are kept as read.
  /// </summary>
  public class aInt {

    /// <summary>
    /// Negative values are valid here. EdgeAmount and ShadowDisplacement in sMeetRing use this
    /// type.
    /// </summary>
    private int sint;

    public int Value {
      get { return this.sint; }
      set { this.sint = value; }
    }

    public aInt() {
      this.sint = 0;
    }

    public aInt(int _sint) {
      this.sint = _sint;
    }

    public aInt(aInt _original) {
      this.sint = _original.Value;
    }


    public override string ToString() {
      return this.sint.ToString();
    }


// Operators

    public static bool operator ==(aInt object1, aInt object2) {
      if (object1.Value != object2.Value) return false;
      return true;
    }

    public static bool operator !=(aInt object1, aInt object2) {
      if (object1.Value != object2.Value) return true;
      return false;
    }

    public override bool Equals(object obj) {
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (aInt)obj);
    }

    public override int GetHashCode() {
      return this.sint.GetHashCode();
    }

// XML

    public void Parse(ref XmlNode baseNode) {
      string sValue = baseNode.InnerText;
      try {
        // This uses the same base-10 conversion as aPercent.MakeInt. A failure resets the value to
        // 0 and does not keep the earlier one, so text "x" replaces a stored 5 with 0.
        this.sint = Convert.ToInt32(sValue, 10);
      } catch {
        this.sint = 0;
      }
    }

    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // This writes the value as it stands, so a read after a write returns the same number.
      baseNode.InnerText = this.sint.ToString();
    }
  }


  /// <summary>
  /// Appearance settings for a ring: images, colours, transparency, edge effect, shadow and clock
  /// size.
  /// </summary>
  public class sMeetRing {

    /// <summary>
    /// Every member refers to its own wrapper object. Both constructors create new ones, and Parse
    /// changes them in place, so a copy made with the copy constructor is not affected by a later
    /// Parse of the original.
    /// </summary>
    public aBool Display;
    public aColor SolidColor;
    public aString ShapeImageFile;
    public aString SurfaceImageFile;
    public aString EmbossEffectFile;
    public aBool UseShadow;
    public aBool UseEffect;
    public aOrigin SurfaceOrigin;
    /// <summary>
    /// Held as aPercent, so a file value is clamped to 0 to 100 when read.
    /// </summary>
    public aPercent Transparency;
    public aColor LightColor;
    public aEdgeEnhancement EdgeEnhancement;
    public aInt EdgeAmount;
    public aColor ShadowColor;
    public aString ShadowEffectFile;
    public aInt ShadowDisplacement;
    public aPercent ShadowTransparency;
    /// <summary>
    /// Held as aInt rather than aPercent, so values above 100, such as the default 105, survive a
    /// Parse.
    /// </summary>
    public aInt ClockSizePercentage;


    /// <summary>
    /// Defaults for a fresh ring: mid-grey surface, white light, black shadow offset by 3 at 50%
    /// transparency, and a clock size of 105.
    /// </summary>
    public sMeetRing() {
      this.Display = new aBool();
      this.ShapeImageFile = new aString();
      this.SurfaceImageFile = new aString();
      this.EmbossEffectFile = new aString();
      // The surface origin starts as Background. The edge enhancement below uses its own type's
      // default.
      this.SurfaceOrigin = new aOrigin(Enums.eOrigin.Background);
      this.Transparency = new aPercent(0);
      this.LightColor = new aColor("#FFFFFF");
      this.SolidColor = new aColor("#808080");
      this.UseShadow = new aBool(false);
      this.UseEffect = new aBool(false);
      this.EdgeEnhancement = new aEdgeEnhancement();
      this.EdgeAmount = new aInt(0);
      this.ShadowColor = new aColor("#000000");
      this.ShadowEffectFile = new aString();
      this.ShadowDisplacement = new aInt(3);
      this.ShadowTransparency = new aPercent(50);
      this.ClockSizePercentage = new aInt(105);
    }


    /// <summary>
    /// Deep copy of every member, so an edited copy can be compared against the original with == to
    /// detect changes.
    /// </summary>
    public sMeetRing(sMeetRing _original) {
      // Every member of the original is read, so none of them may be null.
      this.Display = new aBool(_original.Display);
      this.ShapeImageFile = new aString(_original.ShapeImageFile);
      this.SurfaceImageFile = new aString(_original.SurfaceImageFile);
      this.EmbossEffectFile = new aString(_original.EmbossEffectFile);
      this.SurfaceOrigin = new aOrigin(_original.SurfaceOrigin);
      this.Transparency = new aPercent(_original.Transparency);
      this.LightColor = new aColor(_original.LightColor);
      this.SolidColor = new aColor(_original.SolidColor);
      this.UseShadow = new aBool(_original.UseShadow);
      this.UseEffect = new aBool(_original.UseEffect);
      this.EdgeEnhancement = new aEdgeEnhancement(_original.EdgeEnhancement);
      this.EdgeAmount = new aInt(_original.EdgeAmount);
      this.ShadowColor = new aColor(_original.ShadowColor);
      this.ShadowEffectFile = new aString(_original.ShadowEffectFile);
      this.ShadowDisplacement = new aInt(_original.ShadowDisplacement);
      this.ShadowTransparency = new aPercent(_original.ShadowTransparency);
      this.ClockSizePercentage = new aInt(_original.ClockSizePercentage);
    }

// Operators

    public static bool operator ==(sMeetRing object1, sMeetRing object2) {
      // The checks follow the field order. A new field has to be added here, in !=, in both
      // constructors, in Parse and in Write, or it will be ignored by change detection or
      // persistence.
      if (object1.Display != object2.Display) return false;
      if (object1.ShapeImageFile != object2.ShapeImageFile) return false;
      if (object1.SurfaceImageFile != object2.SurfaceImageFile) return false;
      if (object1.EmbossEffectFile != object2.EmbossEffectFile) return false;
      if (object1.SurfaceOrigin != object2.SurfaceOrigin) return false;
      if (object1.Transparency != object2.Transparency) return false;
      if (object1.LightColor != object2.LightColor) return false;
      if (object1.SolidColor != object2.SolidColor) return false;
      if (object1.UseShadow != object2.UseShadow) return false;
      if (object1.UseEffect != object2.UseEffect) return false;
      if (object1.EdgeEnhancement != object2.EdgeEnhancement) return false;
      if (object1.EdgeAmount != object2.EdgeAmount) return false;
      if (object1.ShadowColor != object2.ShadowColor) return false;
      if (object1.ShadowEffectFile != object2.ShadowEffectFile) return false;
      if (object1.ShadowDisplacement != object2.ShadowDisplacement) return false;
      if (object1.ShadowTransparency != object2.ShadowTransparency) return false;
      if (object1.ClockSizePercentage != object2.ClockSizePercentage) return false;
      return true;
    }

    public static bool operator !=(sMeetRing object1, sMeetRing object2) {
      // This mirrors the checks in == one for one with inverted results. Keep the two lists
      // identical.
      if (object1.Display != object2.Display) return true;
      if (object1.ShapeImageFile != object2.ShapeImageFile) return true;
      if (object1.SurfaceImageFile != object2.SurfaceImageFile) return true;
      if (object1.EmbossEffectFile != object2.EmbossEffectFile) return true;
      if (object1.SurfaceOrigin != object2.SurfaceOrigin) return true;
      if (object1.Transparency != object2.Transparency) return true;
      if (object1.LightColor != object2.LightColor) return true;
      if (object1.SolidColor != object2.SolidColor) return true;
      if (object1.UseShadow != object2.UseShadow) return true;
      if (object1.UseEffect != object2.UseEffect) return true;
      if (object1.EdgeEnhancement != object2.EdgeEnhancement) return true;
      if (object1.EdgeAmount != object2.EdgeAmount) return true;
      if (object1.ShadowColor != object2.ShadowColor) return true;
      if (object1.ShadowEffectFile != object2.ShadowEffectFile) return true;
      if (object1.ShadowDisplacement != object2.ShadowDisplacement) return true;
      if (object1.ShadowTransparency != object2.ShadowTransparency) return true;
      if (object1.ClockSizePercentage != object2.ClockSizePercentage) return true;
      return false;
    }

    public override bool Equals(object obj) {
      // A null or differently typed argument returns false before == runs, so the operator never
      // sees a null here.
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (sMeetRing)obj);
    }

    /// <summary>
    /// Hashes only ShapeImageFile. Rings that are equal share that field, so they always hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      return this.ShapeImageFile.GetHashCode();
    }

// XML

    public void Parse(ref XmlNode baseNode) {
      // Each of the 17 members is looked up by its enum name and parsed only if present, so a
      // partial file updates just the elements it contains. Names come from e_sParamName on both
      // the read and write sides.
      XmlNode xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.Display.ToString());
      if (xmlNode != null) Display.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShapeImageFile.ToString());
      if (xmlNode != null) ShapeImageFile.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceImageFile.ToString());
      if (xmlNode != null) SurfaceImageFile.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EmbossEffectFile.ToString());
      if (xmlNode != null) EmbossEffectFile.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceOrigin.ToString());
      if (xmlNode != null) SurfaceOrigin.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.Transparency.ToString());
      if (xmlNode != null) Transparency.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.LightColor.ToString());
      if (xmlNode != null) LightColor.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SolidColor.ToString());
      if (xmlNode != null) SolidColor.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseShadow.ToString());
      if (xmlNode != null) UseShadow.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseEffect.ToString());
      if (xmlNode != null) UseEffect.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeEnhancement.ToString());
      if (xmlNode != null) EdgeEnhancement.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeAmount.ToString());
      if (xmlNode != null) EdgeAmount.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowColor.ToString());
      if (xmlNode != null) ShadowColor.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowEffectFile.ToString());
      if (xmlNode != null) ShadowEffectFile.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowDisplacement.ToString());
      if (xmlNode != null) ShadowDisplacement.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowTransparency.ToString());
      if (xmlNode != null) ShadowTransparency.Parse(ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ClockSizePercentage.ToString());
      if (xmlNode != null) ClockSizePercentage.Parse(ref xmlNode);
    }

    /// <summary>
    /// The elements are written in a different order than Parse reads them. Order does not matter,
    /// because each element is found by name on both sides.
    /// </summary>
    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // Elements that already exist keep their position in the file, and only missing ones are
      // appended at the end. The child order in the file therefore depends on what the node
      // already held.
      XmlNode xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.Display.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Display.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      Display.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShapeImageFile.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShapeImageFile.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      ShapeImageFile.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceImageFile.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SurfaceImageFile.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      SurfaceImageFile.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceOrigin.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SurfaceOrigin.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      SurfaceOrigin.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.SolidColor.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SolidColor.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      SolidColor.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.Transparency.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Transparency.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      // Transparency is written unclamped, and the clamp applies only on the next read.
      Transparency.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ClockSizePercentage.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ClockSizePercentage.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      // ClockSizePercentage is written as a plain int, and the 105 default is stored as "105".
      ClockSizePercentage.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseEffect.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.UseEffect.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      UseEffect.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EmbossEffectFile.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EmbossEffectFile.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      EmbossEffectFile.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.LightColor.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.LightColor.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      LightColor.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeEnhancement.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EdgeEnhancement.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      EdgeEnhancement.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeAmount.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EdgeAmount.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      EdgeAmount.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseShadow.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.UseShadow.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      UseShadow.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowEffectFile.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowEffectFile.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      ShadowEffectFile.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowColor.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowColor.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      ShadowColor.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowDisplacement.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowDisplacement.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      ShadowDisplacement.Write(ref xmlFile, ref xmlNode);
      xmlNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowTransparency.ToString());
      if (xmlNode == null) {
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowTransparency.ToString(), null);
        baseNode.AppendChild(xmlNode);
      }
      ShadowTransparency.Write(ref xmlFile, ref xmlNode);
    }
  }
}
