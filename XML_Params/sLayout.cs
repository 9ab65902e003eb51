/*
 * Holds a layout setting made of an ordered list of orientation entries and two flag values, with
 * deep copying, value equality and XML round-tripping. Parse walks a node's children and routes
 * them by element name: DisplayRuler and DigitalClock go to the flags, and every other child
 * becomes a new orientation. Write clears the node and rebuilds it in a fixed order: the two flags
 * first, then one element per orientation.
 */
namespace RalleTo.XML_Params {

  using System;
  using System.Xml;
  using RalleTo.Utils;
  using System.Collections.Generic;

  public class sLayout {

    public List<sOrientation> Orientation;
    public aBool DisplayRuler;
    public aBool DigitalClock;

    public sLayout() {
      this.Orientation = new List<sOrientation>();
      this.DisplayRuler = new aBool();
      this.DigitalClock = new aBool();
    }

    /// <summary>
    /// Builds a new list and new member objects through their copy constructors instead of reusing
    /// the original's references; a null _original or a null _original.Orientation throws.
    /// </summary>
    public sLayout(sLayout _original) {
      this.Orientation = new List<sOrientation>();
      for (int i = 0; i < _original.Orientation.Count; i++)
        this.Orientation.Add(new sOrientation(_original.Orientation[i]));
      this.DisplayRuler = new aBool(_original.DisplayRuler);
      this.DigitalClock = new aBool(_original.DigitalClock);
    }

    public override string ToString() {
      return string.Empty;
    }

    /// <summary>
    /// Orientation lists match when both are null, or when their counts match and each pair at the
    /// same index compares equal, so element order matters: [A,B] differs from [B,A].
    /// </summary>
    public static bool operator ==(sLayout object1, sLayout object2) {
      if (object1.Orientation == null && object2.Orientation != null) return false;
      if (object1.Orientation != null && object2.Orientation == null) return false;
      if (object1.Orientation != null) {
        if (object1.Orientation.Count != object2.Orientation.Count) return false;
        for (int j = 0; j < object1.Orientation.Count; j++)
          if (object1.Orientation[j] != object2.Orientation[j]) return false;
      }
      if (object1.DisplayRuler != object2.DisplayRuler) return false;
      if (object1.DigitalClock != object2.DigitalClock) return false;
      return true;
    }

    /// <summary>
    /// Mirrors == step by step with each result inverted, so a change to one operator must be made
    /// in the other as well.
    /// </summary>
    public static bool operator !=(sLayout object1, sLayout object2) {
      if (object1.Orientation == null && object2.Orientation != null) return true;
      if (object1.Orientation != null && object2.Orientation == null) return true;
      if (object1.Orientation != null) {
        if (object1.Orientation.Count != object2.Orientation.Count) return true;
        for (int j = 0; j < object1.Orientation.Count; j++)
          if (object1.Orientation[j] != object2.Orientation[j]) return true;
      }
      if (object1.DisplayRuler != object2.DisplayRuler) return true;
      if (object1.DigitalClock != object2.DigitalClock) return true;
      return false;
    }


    /// <summary>
    /// Requires the exact same runtime type, then defers to the == operator.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null || this.GetType() != obj.GetType()) return false;
      return (this == (sLayout)obj);
    }

    /// <summary>
    /// Uses DigitalClock alone, so layouts that differ only in orientations or ruler share a hash.
    /// </summary>
    public override int GetHashCode() {
      return this.DigitalClock.GetHashCode();
    }

    /// <summary>
    /// Appends to the existing Orientation list without clearing it, so parsing twice duplicates
    /// the entries.
    /// </summary>
    public void Parse(ref XmlNode baseNode) {
      for (int i = 0; i < baseNode.ChildNodes.Count; i++) {
        XmlNode xmlNode = baseNode.ChildNodes[i];
        if (baseNode.ChildNodes[i].Name == Enums.e_sParamName.DisplayRuler.ToString()) {
          this.DisplayRuler.Parse(ref xmlNode);
          continue;
        }
        if (xmlNode.Name == Enums.e_sParamName.DigitalClock.ToString()) {
          this.DigitalClock.Parse(ref xmlNode);
          continue;
        }
        // A child whose name matches neither flag becomes an orientation, whatever its name is.
        sOrientation orientation = new sOrientation();
        orientation.Parse(ref xmlNode);
        this.Orientation.Add(orientation);
      }
    }

    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode) {
      // Drops existing children and attributes so the node holds only what this object writes.
      baseNode.RemoveAll();
      XmlNode xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.DisplayRuler.ToString(), null);
      baseNode.AppendChild(xmlNode);
      this.DisplayRuler.Write(ref xmlFile, ref xmlNode);
      xmlNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.DigitalClock.ToString(), null);
      baseNode.AppendChild(xmlNode);
      this.DigitalClock.Write(ref xmlFile, ref xmlNode);
      foreach (sOrientation orientation in this.Orientation) {
        // An orientation named X is written as element rX; Parse does not check this name when
        // reading it back.
        xmlNode = xmlFile.CreateNode(XmlNodeType.Element, "r" + orientation.Name, null);
        baseNode.AppendChild(xmlNode);
        orientation.Write(ref xmlFile, ref xmlNode);
      }
    }
  }
}
