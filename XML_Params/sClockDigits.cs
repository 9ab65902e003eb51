/*
 * Collects the seventeen appearance settings for the clock digits, including image files, colors,
 * transparency, edge and shadow options, with each setting held in its own parameter object. The
 * copy constructor builds new wrapper objects field by field, and the two operators compare every
 * field. Parse and Write map each field to a child element named from Enums.e_sParamName under a
 * node supplied by the caller. Parse skips missing children so defaults survive, while Write
 * creates any missing child first, so after Write the node has a child for every field.
 */
using System;
using System.Xml;
using System.Runtime;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    /// <summary>
    /// Fields are public wrapper objects, so plain assignment of an sClockDigits shares them; the
    /// copy constructor gives an independent instance.
    /// </summary>
    public class sClockDigits
    {
      /// <summary>
      /// Colors are given as hex RGB strings; the defaults are #808080 for the solid color, #FFFFFF
      /// for the light color and #000000 for the shadow color.
      /// </summary>
      public aColor SolidColor;
      public aString ShapeImageFile;
      public aString SurfaceImageFile;
      public aString EmbossEffectFile;

      /// <summary>
      /// All four flags start as false.
      /// </summary>
      public aBool UseShadow;
      public aBool UseEffect;
      public aBool DisplayBlankPlaceholder;
      public aBool DynamicCentering;
      /// <summary>
      /// Holds one of None, Color, Background or File, defaulting to Background.
      /// </summary>
      public aOrigin SurfaceOrigin;
      /// <summary>
      /// Transparency starts at 0 and ShadowTransparency at 50.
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
      /// Sets the values that remain whenever Parse finds no element for a field: parsing an empty
      /// node, for example, leaves ShadowDisplacement at 3 and ShadowTransparency at 50.
      /// </summary>
      public sClockDigits()
      {
        ShapeImageFile = new aString();
        SurfaceImageFile = new aString();
        EmbossEffectFile = new aString();
        // Passes Background explicitly, the same value aOrigin's parameterless constructor would
        // give.
        SurfaceOrigin = new aOrigin(RalleTo.Utils.Enums.eOrigin.Background);
        Transparency = new aPercent(0);
        LightColor = new aColor("#FFFFFF");
        SolidColor = new aColor("#808080");

        UseShadow = new aBool(false);
        UseEffect = new aBool(false);
        DisplayBlankPlaceholder = new aBool(false);
        DynamicCentering = new aBool(false);
        // Unlike the other fields, this one takes aEdgeEnhancement's own default rather than a
        // value given here.
        EdgeEnhancement = new aEdgeEnhancement();
        // EdgeAmount starts at 0 and ShadowDisplacement at 3.
        EdgeAmount = new aInt(0);
        ShadowColor = new aColor("#000000");
        ShadowEffectFile = new aString();
        ShadowDisplacement = new aInt(3);
        ShadowTransparency = new aPercent(50);
      }

      /// <summary>
      /// Each field gets a new wrapper built from the original's, so a later Parse or field
      /// assignment on the copy leaves the original's objects untouched.
      /// </summary>
      public sClockDigits(sClockDigits _original)
      {
        ShapeImageFile = new aString(_original.ShapeImageFile);
        SurfaceImageFile = new aString(_original.SurfaceImageFile);
        EmbossEffectFile = new aString(_original.EmbossEffectFile);
        SurfaceOrigin = new aOrigin(_original.SurfaceOrigin);
        Transparency = new aPercent(_original.Transparency);
        LightColor = new aColor(_original.LightColor);
        SolidColor = new aColor(_original.SolidColor);
        UseShadow = new aBool(_original.UseShadow);
        UseEffect = new aBool(_original.UseEffect);
        DisplayBlankPlaceholder = new aBool(_original.DisplayBlankPlaceholder);
        DynamicCentering = new aBool(_original.DynamicCentering);
        EdgeEnhancement = new aEdgeEnhancement(_original.EdgeEnhancement);
        EdgeAmount = new aInt(_original.EdgeAmount);
        ShadowColor = new aColor(_original.ShadowColor);
        ShadowEffectFile = new aString(_original.ShadowEffectFile);
        ShadowDisplacement = new aInt(_original.ShadowDisplacement);
        ShadowTransparency = new aPercent(_original.ShadowTransparency);
      }

      /// <summary>
      /// Compares all seventeen fields with each wrapper type's != and returns at the first
      /// difference; both arguments must be non-null.
      /// </summary>
      public static bool operator ==(sClockDigits object1, sClockDigits object2)
      {
        if (object1.ShapeImageFile != object2.ShapeImageFile) return false;
        if (object1.SurfaceImageFile != object2.SurfaceImageFile) return false;
        if (object1.EmbossEffectFile != object2.EmbossEffectFile) return false;
        if (object1.SurfaceOrigin != object2.SurfaceOrigin) return false;
        if (object1.Transparency != object2.Transparency) return false;
        if (object1.LightColor != object2.LightColor) return false;
        if (object1.SolidColor != object2.SolidColor) return false;
        if (object1.UseShadow != object2.UseShadow) return false;
        if (object1.UseEffect != object2.UseEffect) return false;
        if (object1.DisplayBlankPlaceholder != object2.DisplayBlankPlaceholder) return false;
        if (object1.DynamicCentering != object2.DynamicCentering) return false;
        if (object1.EdgeEnhancement != object2.EdgeEnhancement) return false;
        if (object1.EdgeAmount != object2.EdgeAmount) return false;
        if (object1.ShadowColor != object2.ShadowColor) return false;
        if (object1.ShadowEffectFile != object2.ShadowEffectFile) return false;
        if (object1.ShadowDisplacement != object2.ShadowDisplacement) return false;
        if (object1.ShadowTransparency != object2.ShadowTransparency) return false;

        return true;
      }

      /// <summary>
      /// Repeats the field checks of == rather than negating it, so any field added to one operator
      /// must be added to the other as well, or the two will disagree.
      /// </summary>
      public static bool operator !=(sClockDigits object1, sClockDigits object2)
      {
        if (object1.ShapeImageFile != object2.ShapeImageFile) return true;
        if (object1.SurfaceImageFile != object2.SurfaceImageFile) return true;
        if (object1.EmbossEffectFile != object2.EmbossEffectFile) return true;
        if (object1.SurfaceOrigin != object2.SurfaceOrigin) return true;
        if (object1.Transparency != object2.Transparency) return true;
        if (object1.LightColor != object2.LightColor) return true;
        if (object1.SolidColor != object2.SolidColor) return true;
        if (object1.UseShadow != object2.UseShadow) return true;
        if (object1.UseEffect != object2.UseEffect) return true;
        if (object1.DisplayBlankPlaceholder != object2.DisplayBlankPlaceholder) return true;
        if (object1.DynamicCentering != object2.DynamicCentering) return true;
        if (object1.EdgeEnhancement != object2.EdgeEnhancement) return true;
        if (object1.EdgeAmount != object2.EdgeAmount) return true;
        if (object1.ShadowColor != object2.ShadowColor) return true;
        if (object1.ShadowEffectFile != object2.ShadowEffectFile) return true;
        if (object1.ShadowDisplacement != object2.ShadowDisplacement) return true;
        if (object1.ShadowTransparency != object2.ShadowTransparency) return true;

        return false;
      }

      /// <summary>
      /// The GetType check rejects other types, including subclasses, before the cast.
      /// </summary>
      public override bool Equals(Object obj)
      {
        if (obj == null || this.GetType() != obj.GetType()) return false;
        sClockDigits o = (sClockDigits)obj;
        return (this == o);
      }

      /// <summary>
      /// Uses only ShapeImageFile, one of the compared fields, so instances that differ only in
      /// other fields share a hash.
      /// </summary>
      public override int GetHashCode()
      {
        return this.ShapeImageFile.GetHashCode();
      }

      #region XML Input/Output

      /// <summary>
      /// Parses each field in place from the child element that carries its e_sParamName name. A
      /// missing child leaves that field unchanged, so a partial node merges onto defaults or onto
      /// earlier values. The lookup order does not matter, since each lookup is done by name.
      /// </summary>
      public void Parse(ref XmlNode baseNode)
      {
        // A bare name is a relative XPath, so only a direct child element with that exact,
        // case-sensitive name matches; if names repeat, the first child wins.
        XmlNode selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShapeImageFile.ToString());
        if (selectedNode != null) ShapeImageFile.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceImageFile.ToString());
        if (selectedNode != null) SurfaceImageFile.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EmbossEffectFile.ToString());
        if (selectedNode != null) EmbossEffectFile.Parse(ref selectedNode);

        // Text that aOrigin.Parse does not match becomes Background.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceOrigin.ToString());
        if (selectedNode != null) SurfaceOrigin.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.Transparency.ToString());
        if (selectedNode != null) Transparency.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.LightColor.ToString());
        if (selectedNode != null) LightColor.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SolidColor.ToString());
        if (selectedNode != null) SolidColor.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseShadow.ToString());
        if (selectedNode != null) UseShadow.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseEffect.ToString());
        if (selectedNode != null) UseEffect.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.DisplayBlankPlaceholder.ToString());
        if (selectedNode != null) DisplayBlankPlaceholder.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.DynamicCentering.ToString());
        if (selectedNode != null) DynamicCentering.Parse(ref selectedNode);

        // The edge settings are read right after the four flags; the order is not significant.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeEnhancement.ToString());
        if (selectedNode != null) EdgeEnhancement.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeAmount.ToString());
        if (selectedNode != null) EdgeAmount.Parse(ref selectedNode);

        // The shadow settings follow, each again optional.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowColor.ToString());
        if (selectedNode != null) ShadowColor.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowEffectFile.ToString());
        if (selectedNode != null) ShadowEffectFile.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowDisplacement.ToString());
        if (selectedNode != null) ShadowDisplacement.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowTransparency.ToString());
        // ShadowTransparency is the last field read; nothing is cleared when an element is absent.
        if (selectedNode != null) ShadowTransparency.Parse(ref selectedNode);
      }

      /// <summary>
      /// For each field, reuses the existing child element or creates and appends one, then lets
      /// the field write its value into that child. Existing elements keep their positions, and
      /// only new ones follow the order used here. For example, writing to an empty node puts
      /// ShapeImageFile, SurfaceImageFile, SurfaceOrigin and SolidColor first, even though Parse
      /// reads SurfaceOrigin fourth.
      /// </summary>
      public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
      {
        XmlNode selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShapeImageFile.ToString());
        if (selectedNode == null) 
        { 
          // Passing null as the namespace URI creates an element with no namespace, which
          // SelectSingleNode then finds by its bare name on the next Write.
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShapeImageFile.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        ShapeImageFile.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceImageFile.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SurfaceImageFile.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        SurfaceImageFile.Write(ref xmlFile, ref selectedNode);

        // Stores the eOrigin member name, which aOrigin.Parse reads back exactly.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SurfaceOrigin.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SurfaceOrigin.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        SurfaceOrigin.Write(ref xmlFile, ref selectedNode);

        // SolidColor is written here, ahead of Transparency, although Parse reads it after
        // LightColor.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.SolidColor.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.SolidColor.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        SolidColor.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.Transparency.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Transparency.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        Transparency.Write(ref xmlFile, ref selectedNode);

        // DisplayBlankPlaceholder and DynamicCentering are written next to each other, ahead of
        // the effect settings.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.DisplayBlankPlaceholder.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.DisplayBlankPlaceholder.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        DisplayBlankPlaceholder.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.DynamicCentering.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.DynamicCentering.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        DynamicCentering.Write(ref xmlFile, ref selectedNode);

        // UseEffect is written just before EmbossEffectFile, so for a new node the flag and its
        // file end up next to each other.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseEffect.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.UseEffect.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        UseEffect.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EmbossEffectFile.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EmbossEffectFile.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        EmbossEffectFile.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.LightColor.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.LightColor.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        LightColor.Write(ref xmlFile, ref selectedNode);

        // EdgeEnhancement and EdgeAmount are written in sequence after LightColor.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeEnhancement.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EdgeEnhancement.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        EdgeEnhancement.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.EdgeAmount.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.EdgeAmount.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        EdgeAmount.Write(ref xmlFile, ref selectedNode);

        // The shadow settings close the node, starting with UseShadow and followed by the effect
        // file, color, displacement and transparency.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.UseShadow.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.UseShadow.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        UseShadow.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowEffectFile.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowEffectFile.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        ShadowEffectFile.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowColor.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowColor.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        ShadowColor.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowDisplacement.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowDisplacement.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        ShadowDisplacement.Write(ref xmlFile, ref selectedNode);

        // As with every field, an existing ShadowTransparency child is overwritten in place, so
        // repeated writes never duplicate it.
        selectedNode = baseNode.SelectSingleNode(Enums.e_sParamName.ShadowTransparency.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.ShadowTransparency.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        ShadowTransparency.Write(ref xmlFile, ref selectedNode);
      }

      #endregion
    }
}
