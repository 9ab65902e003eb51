/*
 * Holds fifteen display settings, each in its own wrapper object: image paths, surface origin,
 * colors, transparency, effect options and shadow options. It moves them to and from the child
 * elements of an XML node. Parse and Write find each child by the name of the matching
 * e_sParamName member and delegate to that wrapper's own Parse or Write, so renaming an enum
 * member renames the element in the file. The parameterless constructor supplies the values kept
 * for any element the XML lacks. The copy constructor, ==, != and Equals all walk the same fifteen
 * fields.
 */
using System.Windows.Forms;
using System.Xml;

using RalleTo.Utils;
using static RalleTo.Utils.Enums;

namespace RalleTo.XML_Params
{
  public class sClockFace
  {
    //
    // Members
    //---------
    public aColor SolidColor;            // Fill color for clock
    public aString ShapeImageFile;
    public aString SurfaceImageFile;
    public aString EmbossEffectFile;
    public aBool UseShadow;
    public aBool UseEffect;
    public aOrigin SurfaceOrigin;
    /// <summary>
    /// Starts at 0 from the constructor, while ShadowTransparency starts at 50.
    /// </summary>
    public aPercent Transparency;
    public aColor LightColor;
    public aEdgeEnhancement EdgeEnhancement;
    public aInt EdgeAmount;
    public aColor ShadowColor;
    public aString ShadowEffectFile;
    /// <summary>
    /// Starts at 3, the only non-zero aInt default in the constructor.
    /// </summary>
    public aInt ShadowDisplacement;
    public aPercent ShadowTransparency;
    //
		// Constructors
		// ------------
    public sClockFace()
    {
      // These defaults stay in place for any element Parse does not find. Colors are given as
      // #RRGGBB strings, SurfaceOrigin starts at eOrigin.Background and both flags start false.
      // The path fields come from aString's parameterless constructor.
      ShapeImageFile =                 new aString();
      SurfaceImageFile =               new aString();
      EmbossEffectFile =               new aString();
      SurfaceOrigin =                  new aOrigin(eOrigin.Background);
      Transparency =                   new aPercent(0);       // 0%
      LightColor =                     new aColor("#FFFFFF");
      SolidColor =                     new aColor("#808080");
      UseShadow =                      new aBool(false);
      UseEffect =                      new aBool(false);
      EdgeEnhancement =                new aEdgeEnhancement();
      EdgeAmount =                     new aInt(0);
      ShadowColor =                    new aColor("#000000");
      ShadowEffectFile =               new aString();
      ShadowDisplacement =             new aInt(3);
      ShadowTransparency =             new aPercent(50);
    }
    //------------
    public sClockFace(sClockFace _original)
    {
      // Each field becomes a new wrapper built from the original's, so the copy and the original
      // share no wrapper instance.
      ShapeImageFile =                 new aString(_original.ShapeImageFile);
      SurfaceImageFile =               new aString(_original.SurfaceImageFile);
      EmbossEffectFile =               new aString(_original.EmbossEffectFile);
      SurfaceOrigin =                  new aOrigin(_original.SurfaceOrigin);
      Transparency =                   new aPercent(_original.Transparency);
      LightColor =                     new aColor(_original.LightColor);
      SolidColor =                     new aColor(_original.SolidColor);
      UseShadow =                      new aBool(_original.UseShadow);
      UseEffect =                      new aBool(_original.UseEffect);
      EdgeEnhancement =                new aEdgeEnhancement(_original.EdgeEnhancement);
      EdgeAmount =                     new aInt(_original.EdgeAmount);
      ShadowColor =                    new aColor(_original.ShadowColor);
      ShadowEffectFile =               new aString(_original.ShadowEffectFile);
      ShadowDisplacement =             new aInt(_original.ShadowDisplacement);
      ShadowTransparency =             new aPercent(_original.ShadowTransparency);
    }
    //
    // Methods
    //---------------------
    public static bool operator == (sClockFace object1, sClockFace object2)
    {
      // Checks the fifteen fields one by one and returns false at the first whose own != reports a
      // difference. Equality therefore rests on each wrapper type's != operator and is true only
      // when all fifteen pass.
      if (object1.ShapeImageFile != object2.ShapeImageFile)
      {
        return false;
      }
      if (object1.SurfaceImageFile != object2.SurfaceImageFile)
      {
        return false;
      }
      if (object1.EmbossEffectFile != object2.EmbossEffectFile)
      {
        return false;
      }
      if (object1.SurfaceOrigin != object2.SurfaceOrigin)
      {
        return false;
      }
      if (object1.Transparency != object2.Transparency)
      {
        return false;
      }
      if (object1.LightColor != object2.LightColor)
      {
        return false;
      }
      if (object1.SolidColor != object2.SolidColor)
      {
        return false;
      }
      if (object1.UseShadow != object2.UseShadow)
      {
        return false;
      }
      if (object1.UseEffect != object2.UseEffect)
      {
        return false;
      }
      if (object1.EdgeEnhancement != object2.EdgeEnhancement)
      {
        return false;
      }
      if (object1.EdgeAmount != object2.EdgeAmount)
      {
        return false;
      }
      if (object1.ShadowColor != object2.ShadowColor)
      {
        return false;
      }
      if (object1.ShadowEffectFile != object2.ShadowEffectFile)
      {
        return false;
      }
      if (object1.ShadowDisplacement != object2.ShadowDisplacement)
      {
        return false;
      }
      if (object1.ShadowTransparency != object2.ShadowTransparency)
      {
        return false;
      }
      return true;
    }
    //
    //---------------------
    public static bool operator != (sClockFace object1, sClockFace object2)
    {
      // Repeats the fifteen tests of == with the results swapped. A field added to only one of the
      // two operators would make a == b and a != b disagree.
      if (object1.ShapeImageFile != object2.ShapeImageFile)
      {
        return true;
      }
      if (object1.SurfaceImageFile != object2.SurfaceImageFile)
      {
        return true;
      }
      if (object1.EmbossEffectFile != object2.EmbossEffectFile)
      {
        return true;
      }
      if (object1.SurfaceOrigin != object2.SurfaceOrigin)
      {
        return true;
      }
      if (object1.Transparency != object2.Transparency)
      {
        return true;
      }
      if (object1.LightColor != object2.LightColor)
      {
        return true;
      }
      if (object1.SolidColor != object2.SolidColor)
      {
        return true;
      }
      if (object1.UseShadow != object2.UseShadow)
      {
        return true;
      }
      if (object1.UseEffect != object2.UseEffect)
      {
        return true;
      }
      if (object1.EdgeEnhancement != object2.EdgeEnhancement)
      {
        return true;
      }
      if (object1.EdgeAmount != object2.EdgeAmount)
      {
        return true;
      }
      if (object1.ShadowColor != object2.ShadowColor)
      {
        return true;
      }
      if (object1.ShadowEffectFile != object2.ShadowEffectFile)
      {
        return true;
      }
      if (object1.ShadowDisplacement != object2.ShadowDisplacement)
      {
        return true;
      }
      if (object1.ShadowTransparency != object2.ShadowTransparency)
      {
        return true;
      }
      return false;
    }
    //
    //---------------------
    public override bool Equals(object obj)
    {
      // The exact-type test makes an instance of a derived type unequal to an sClockFace even when
      // all fields match. After it passes, the cast cannot fail.
      if (obj == null || this.GetType() != obj.GetType())
      {
        return false;
      }
      sClockFace clock = (sClockFace) obj;
      return (this == clock);
    }
    //
    //-------------
    public override int GetHashCode()
    {
      // Only ShapeImageFile feeds the hash; the other fourteen fields affect equality but not this
      // value.
      return ShapeImageFile.GetHashCode();
    }
    //
    //-------------------------------
    public void Parse(ref XmlNode baseNode)
    {
      XmlNode node;
      // Each lookup is by name under baseNode, so the order of elements in the file does not
      // matter here. A bare name passed to SelectSingleNode takes the first direct child element
      // of that name, so a duplicate is ignored. A missing element leaves the field at its current
      // value: the constructor default on a fresh object, or the earlier value on one already
      // parsed.
      node = baseNode.SelectSingleNode(e_sParamName.ShapeImageFile.ToString());
      if (node != null)
      {
        ShapeImageFile.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.SurfaceImageFile.ToString());
      if (node != null)
      {
        SurfaceImageFile.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.EmbossEffectFile.ToString());
      if (node != null)
      {
        EmbossEffectFile.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.SurfaceOrigin.ToString());
      if (node != null)
      {
        SurfaceOrigin.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.Transparency.ToString());
      if (node != null)
      {
        Transparency.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.LightColor.ToString());
      if (node != null)
      {
        LightColor.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.SolidColor.ToString());
      if (node != null)
      {
        SolidColor.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.UseShadow.ToString());
      if (node != null)
      {
        UseShadow.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.UseEffect.ToString());
      if (node != null)
      {
        UseEffect.Parse(ref node);
      }
      // EdgeEnhancement and EdgeAmount are looked up separately, so a file may hold either one
      // without the other.
      node = baseNode.SelectSingleNode(e_sParamName.EdgeEnhancement.ToString());
      if (node != null)
      {
        EdgeEnhancement.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.EdgeAmount.ToString());
      if (node != null)
      {
        EdgeAmount.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.ShadowColor.ToString());
      if (node != null)
      {
        ShadowColor.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.ShadowEffectFile.ToString());
      if (node != null)
      {
        ShadowEffectFile.Parse(ref node);
      }
      node = baseNode.SelectSingleNode(e_sParamName.ShadowDisplacement.ToString());
      if (node != null)
      {
        ShadowDisplacement.Parse(ref node);
      }
      // Read last; with no matching element it keeps its current value, which is 50 on a fresh
      // object.
      node = baseNode.SelectSingleNode(e_sParamName.ShadowTransparency.ToString());
      if (node != null)
      {
        ShadowTransparency.Parse(ref node);
      }
    }
    //
    //--------------------------------------------
    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
    {
      XmlNode node;

      // Each step finds the child element by name, or creates and appends one, before the wrapper
      // writes into it. Writing into a node that already holds these settings thus updates them in
      // place rather than adding duplicates.
      node = baseNode.SelectSingleNode(e_sParamName.ShapeImageFile.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ShapeImageFile.ToString(), null);
        baseNode.AppendChild(node);
      }
      ShapeImageFile.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.SurfaceImageFile.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.SurfaceImageFile.ToString(), null);
        baseNode.AppendChild(node);
      }
      SurfaceImageFile.Write(ref xmlFile, ref node);
      // Write visits the fields in a different order from Parse and from their declarations. The
      // order only decides where newly created elements go, since each is appended at the end of
      // baseNode; existing elements keep their positions.
      node = baseNode.SelectSingleNode(e_sParamName.SurfaceOrigin.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.SurfaceOrigin.ToString(), null);
        baseNode.AppendChild(node);
      }
      SurfaceOrigin.Write(ref xmlFile, ref node);

      // On an empty baseNode the elements end up in this order: shape, surface and origin, then
      // solid color and transparency, then the effect group from UseEffect to EdgeAmount, then the
      // shadow group from UseShadow to ShadowTransparency.
      node = baseNode.SelectSingleNode(e_sParamName.SolidColor.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.SolidColor.ToString(), null);
        baseNode.AppendChild(node);
      }
      SolidColor.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.Transparency.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.Transparency.ToString(), null);
        baseNode.AppendChild(node);
      }
      Transparency.Write(ref xmlFile, ref node);
      // The effect settings are written together: the UseEffect flag first, then the emboss file,
      // the light color and the two edge settings.
      node = baseNode.SelectSingleNode(e_sParamName.UseEffect.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.UseEffect.ToString(), null);
        baseNode.AppendChild(node);
      }
      UseEffect.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.EmbossEffectFile.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.EmbossEffectFile.ToString(), null);
        baseNode.AppendChild(node);
      }
      EmbossEffectFile.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.LightColor.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.LightColor.ToString(), null);
        baseNode.AppendChild(node);
      }
      LightColor.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.EdgeEnhancement.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.EdgeEnhancement.ToString(), null);
        baseNode.AppendChild(node);
      }
      EdgeEnhancement.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.EdgeAmount.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.EdgeAmount.ToString(), null);
        baseNode.AppendChild(node);
      }
      EdgeAmount.Write(ref xmlFile, ref node);

      // The shadow settings are written together: the flag first, then the effect file, color,
      // displacement and transparency.
      node = baseNode.SelectSingleNode(e_sParamName.UseShadow.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.UseShadow.ToString(), null);
        baseNode.AppendChild(node);
      }
      UseShadow.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.ShadowEffectFile.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ShadowEffectFile.ToString(), null);
        baseNode.AppendChild(node);
      }
      ShadowEffectFile.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.ShadowColor.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ShadowColor.ToString(), null);
        baseNode.AppendChild(node);
      }
      ShadowColor.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_sParamName.ShadowDisplacement.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ShadowDisplacement.ToString(), null);
        baseNode.AppendChild(node);
      }
      ShadowDisplacement.Write(ref xmlFile, ref node);
      // A field added to this class needs a matching step in both constructors, Parse, Write, ==
      // and !=. Without one it is left out of copying, reading, writing or comparing.
      node = baseNode.SelectSingleNode(e_sParamName.ShadowTransparency.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_sParamName.ShadowTransparency.ToString(), null);
        baseNode.AppendChild(node);
      }
      ShadowTransparency.Write(ref xmlFile, ref node);
    }
  }
}
