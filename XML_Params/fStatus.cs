/*
 * Holds three groups of settings that are read from and written back to XML parameter files: four
 * display toggles, sixteen clock-hand drawing settings, and a function group that nests a display
 * block and a launch block. Each class follows the same pattern. The default constructor seeds
 * defaults, and the copy constructor builds fresh member objects from the original's. == and !=
 * walk the members with the member types' own operators, and Equals routes into ==. Parse looks up
 * each member's child element by an enum name and hands it to that member. Write finds or creates
 * the same child elements and delegates to each member's Write, so an existing file is updated in
 * place.
 */
using System;
using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
	/// <summary>
	/// Display Parameters
	/// </summary>
	public class fStatus
	{
		/// <summary>
		/// Darstellung ein/ausgeblendet
		/// </summary>
		public aBool DisplayBusy;
		/// <summary>
		/// Each toggle maps to one child element named by the matching e_fParamName value, which is
		/// how Parse and Write find it.
		/// </summary>
		public aBool DisplayFree;
		public aBool DisplayTentative;
		public aBool DisplayOutOfOffice;

		/// <summary>
		/// Constructor erstellt das Objekt
		/// </summary>
		public fStatus()
		{
			// All four toggles start true, and Parse only overwrites toggles whose element exists.
			// A file that lacks, for example, the DisplayFree element therefore still shows free
			// entries.
			this.DisplayBusy = new aBool(true);
			this.DisplayFree = new aBool(true);
			this.DisplayTentative = new aBool(true);
			this.DisplayOutOfOffice = new aBool(true);
		}

		/// <summary>
		/// Copy-Constructor erstellt ein Kopie des gesamten Objektes
		/// </summary>
		public fStatus(fStatus _original)
		{
			// Builds four new aBool objects from the original's values instead of sharing
			// references, so the copy and the original hold separate wrapper instances.
			this.DisplayBusy = new aBool(_original.DisplayBusy);
			this.DisplayFree = new aBool(_original.DisplayFree);
			this.DisplayTentative = new aBool(_original.DisplayTentative);
			this.DisplayOutOfOffice = new aBool(_original.DisplayOutOfOffice);
		}

		/// <summary>
		/// Object to string für debug
		/// </summary>
		public override string ToString()
		{
			// Reports only DisplayBusy, so two instances that differ in the other three toggles
			// print the same text.
			return (DisplayBusy.ToString());
		}

		/// <summary>
		/// Vergleichsoperator
		/// </summary>
		public static bool operator == (fStatus object1, fStatus object2)
		{
			// Both operands must be non-null because each is dereferenced. The first differing
			// member ends the check with false, and only when no member differs is the result
			// true.
			if (object1.DisplayBusy != object2.DisplayBusy) return false;
			if (object1.DisplayFree != object2.DisplayFree) return false;
			if (object1.DisplayTentative !=object2.DisplayTentative) return false;
			if (object1.DisplayOutOfOffice != object2.DisplayOutOfOffice) return false;
			return true;
		}

		/// <summary>
		/// Vergleichsoperator
		/// </summary>
		public static bool operator != (fStatus object1, fStatus object2)
		{
			// Mirrors the == checks line for line instead of negating ==, so a member added to one
			// operator must also be added to the other or the two results can disagree.
			if (object1.DisplayBusy != object2.DisplayBusy) return true;
			if (object1.DisplayFree != object2.DisplayFree) return true;
			if (object1.DisplayTentative !=object2.DisplayTentative) return true;
			if (object1.DisplayOutOfOffice != object2.DisplayOutOfOffice) return true;
			return false;
		}

		/// <summary>
		/// Vergleichsobjekt für allgemeinen Vergleich (benötigt für object comparions)
		/// </summary>
		public override bool Equals(object obj)
		{
			// obj is typed object here, so this null test compares references and does not call
			// the fStatus operator, which would dereference null.
			if (obj == null) return false;
			// Requires the exact same runtime type, so a subclass instance never equals a plain
			// fStatus even with identical toggles.
			if (GetType() !=  obj.GetType()) return false;
			return (this == (fStatus)obj);
		}
		/// <summary>
		/// Hashcode des ersten Parameters
		/// </summary>
		public override int GetHashCode()
		{
			// Hashes only DisplayBusy, so instances that differ in the other toggles collide in
			// hashed collections.
			return DisplayBusy.GetHashCode();
		}

		/// <summary>
		/// Parsen der Parameter aus dem Param-File
		/// </summary>
		/// <param name="baseNode">XML-Darstellung aktuell Style-Node</param>
		public void Parse(ref XmlNode baseNode)
		{
			// Each element name is used as an XPath relative to baseNode, so it matches direct
			// children of that name. SelectSingleNode returns the first match, so a duplicated
			// element contributes only its first occurrence.
			XmlNode xmNode;

			// Variablen parsen Knoten ermitteln
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayBusy.ToString());
			// A missing element leaves the toggle at its current value, either the constructor
			// default or the value from an earlier Parse.
			if (xmNode != null)
				this.DisplayBusy.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayFree.ToString());
			if (xmNode != null)
				this.DisplayFree.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayTentative.ToString());
			if (xmNode != null)
				this.DisplayTentative.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayOutOfOffice.ToString());
			if (xmNode != null)
				this.DisplayOutOfOffice.Parse(ref xmNode);
		}


		/// <summary>
		/// Schreiben des XML-Files
		/// </summary>
		/// <param name="xmlFile">Handle auf XML-File für den create</param>
		/// <param name="baseNode">Basisknoten</param>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			// Write follows a find-or-create pattern per member: it reuses an existing child
			// element so repeated saves update one node instead of adding duplicates.
			XmlNode xmNode;

			// variables anlegen falls noch nicht vorhanden
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayBusy.ToString());
			if (xmNode == null)
			{
				// The element is created with no namespace URI and appended after baseNode's
				// existing children, so new elements appear in the order this method handles them.
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.DisplayBusy.ToString(), null);
				baseNode.AppendChild(xmNode);
			}

			// member Aufruf
			this.DisplayBusy.Write(ref xmlFile, ref xmNode);

			// The ref argument lets the member's Write replace xmNode, but that does not matter
			// because each step reassigns xmNode from a fresh lookup.
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayFree.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.DisplayFree.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.DisplayFree.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayTentative.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.DisplayTentative.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.DisplayTentative.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.DisplayOutOfOffice.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.DisplayOutOfOffice.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.DisplayOutOfOffice.Write(ref xmlFile, ref xmNode);

		}	// void Write
	}	// class fStatus	


		/// <summary>
		/// Display-Parameter Style-File
		/// </summary>
	public class sClockHands
	{
		/// <summary>
		/// Shape parameters
		/// </summary>
		public aColor SolidColor;
		/// <summary>
		/// Image and effect settings are held as aString file references. Their defaults come from
		/// the parameterless aString constructor.
		/// </summary>
		public aString ShapeImageFile;

		public aString SurfaceImageFile;
		public aString EmbossEffectFile;

		public aBool UseShadow;
		public aBool UseEffect;
		public aBool RotateSurfaceImage;
		public aOrigin SurfaceOrigin;
		public aPercent Transparency;
		public aColor LightColor;
		public aEdgeEnhancement EdgeEnhancement;
		public aInt EdgeAmount;
		public aColor ShadowColor;
		public aString ShadowEffectFile;
		public aInt ShadowDisplacement;
		public aPercent ShadowTransparency;

		/// <summary>
		/// Constructor erstellt das Objekt
		/// </summary>
		public sClockHands()
		{
			// Defaults: no files, surface anchored at Background, 0 percent transparency, light
			// color #FFFFFF, solid color #808080, no shadow, effect or rotation. Shadows default
			// to #000000, displacement 3 and 50 percent transparency, so enabling UseShadow alone
			// gives these values.
			this.ShapeImageFile = new aString();
			this.SurfaceImageFile = new aString();
			this.EmbossEffectFile  = new aString();
			this.SurfaceOrigin = new aOrigin(RalleTo.Utils.Enums.eOrigin.Background);
			this.Transparency =  new aPercent(0);
			this.LightColor = new aColor("#FFFFFF");
			this.SolidColor = new aColor("#808080");
			this.UseShadow = new aBool(false);
			this.UseEffect = new aBool(false);
			this.RotateSurfaceImage = new aBool(false);
			this.EdgeEnhancement = new aEdgeEnhancement();
			this.EdgeAmount = new aInt(0);
			this.ShadowColor = new aColor("#000000");
			this.ShadowEffectFile  = new aString();
			this.ShadowDisplacement = new aInt(3);
			this.ShadowTransparency =  new aPercent(50);
		}

		/// <summary>
		/// Copy-Constructor erstellt ein Kopie des gesamten Objektes
		/// </summary>
		public sClockHands(sClockHands _original)
		{
			// Every one of the sixteen members is rebuilt through its own type's copy constructor.
			// A new member must be added here as well, or the copy will hold null for it.
			this.ShapeImageFile = new aString(_original.ShapeImageFile);
			this.SurfaceImageFile = new aString(_original.SurfaceImageFile);
			this.EmbossEffectFile  = new aString(_original.EmbossEffectFile);
			this.SurfaceOrigin = new aOrigin(_original.SurfaceOrigin);
			this.Transparency =  new aPercent(_original.Transparency);
			this.LightColor = new aColor(_original.LightColor);
			this.SolidColor = new aColor(_original.SolidColor);
			this.UseShadow = new aBool(_original.UseShadow);
			this.UseEffect = new aBool(_original.UseEffect);
			this.RotateSurfaceImage = new aBool(_original.RotateSurfaceImage);
			this.EdgeEnhancement = new aEdgeEnhancement(_original.EdgeEnhancement);
			this.EdgeAmount = new aInt(_original.EdgeAmount);
			this.ShadowColor = new aColor(_original.ShadowColor);
			this.ShadowEffectFile  = new aString(_original.ShadowEffectFile);
			this.ShadowDisplacement = new aInt(_original.ShadowDisplacement);
			this.ShadowTransparency =  new aPercent(_original.ShadowTransparency);
		}

		/// <summary>
		///  Vergleichsoperator
		/// </summary>
		public static bool operator == (sClockHands object1, sClockHands object2)
		{
			// Compares all sixteen members in declaration-independent order, returning false at
			// the first difference. Both operands must be non-null.
			if (object1.ShapeImageFile != object2.ShapeImageFile) return false;
			if (object1.SurfaceImageFile != object2.SurfaceImageFile) return false;
			if (object1.EmbossEffectFile !=object2.EmbossEffectFile) return false;
			if (object1.SurfaceOrigin != object2.SurfaceOrigin) return false;
			if (object1.Transparency!=object2.Transparency) return false;
			if (object1.LightColor!=object2.LightColor) return false;
			if (object1.SolidColor!=object2.SolidColor) return false;
			if (object1.UseShadow!=object2.UseShadow) return false;
			if (object1.UseEffect!=object2.UseEffect) return false;
			if (object1.RotateSurfaceImage !=object2.RotateSurfaceImage) return false;
			if (object1.EdgeEnhancement !=object2.EdgeEnhancement) return false;
			if (object1.EdgeAmount!=object2.EdgeAmount) return false;
			if (object1.ShadowColor !=object2.ShadowColor) return false;
			if (object1.ShadowEffectFile !=object2.ShadowEffectFile) return false;
			if (object1.ShadowDisplacement !=object2.ShadowDisplacement) return false;
			if (object1.ShadowTransparency!=object2.ShadowTransparency) return false;
			return true;
		}

		/// <summary>
		///  Vergleichsoperator
		/// </summary>
		public static bool operator != (sClockHands object1, sClockHands object2)
		{
			// Holds the same sixteen checks as == with the results inverted. Keep both lists
			// identical when members change.
			if (object1.ShapeImageFile != object2.ShapeImageFile) return true;
			if (object1.SurfaceImageFile != object2.SurfaceImageFile) return true;
			if (object1.EmbossEffectFile !=object2.EmbossEffectFile) return true;
			if (object1.SurfaceOrigin != object2.SurfaceOrigin) return true;
			if (object1.Transparency!=object2.Transparency) return true;
			if (object1.LightColor!=object2.LightColor) return true;
			if (object1.SolidColor!=object2.SolidColor) return true;
			if (object1.UseShadow!=object2.UseShadow) return true;
			if (object1.UseEffect!=object2.UseEffect) return true;
			if (object1.RotateSurfaceImage !=object2.RotateSurfaceImage) return true;
			if (object1.EdgeEnhancement !=object2.EdgeEnhancement) return true;
			if (object1.EdgeAmount!=object2.EdgeAmount) return true;
			if (object1.ShadowColor !=object2.ShadowColor) return true;
			if (object1.ShadowEffectFile !=object2.ShadowEffectFile) return true;
			if (object1.ShadowDisplacement !=object2.ShadowDisplacement) return true;
			if (object1.ShadowTransparency!=object2.ShadowTransparency) return true;
			return false;
		}

		/// <summary>
		/// Vergleichsobjekt für allgemeinen Vergleich (benötigt für object comparions)
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (GetType() !=  obj.GetType()) return false;
			// The cast cannot fail because the exact-type check above has already passed.
			sClockHands compareObject = (sClockHands) obj;
			return (this == compareObject);
		}
		/// <summary>
		/// Hashcode des ersten Parameters
		/// </summary>
		public override int GetHashCode()
		{
			// Hashes only ShapeImageFile, so hands that share a shape image but differ in color or
			// shadow settings land in the same bucket.
			return ShapeImageFile.GetHashCode();
		}

		/// <summary>
		/// Parsen der Parameter aus dem Param-File
		/// </summary>
		/// <param name="baseNode">XML-Darstellung aktuell Style-Node</param>
		public void Parse(ref XmlNode baseNode)
		{
			// Members are looked up by name, so the order of elements in the file does not matter.
			// Any missing element keeps the constructor default for that member.
			XmlNode xmNode;

			// Variablen parsen Knoten ermitteln
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShapeImageFile.ToString());
			if (xmNode != null)
				this.ShapeImageFile.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SurfaceImageFile.ToString());
			if (xmNode != null)
				this.SurfaceImageFile.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EmbossEffectFile.ToString());
			if (xmNode != null)
				this.EmbossEffectFile.Parse(ref xmNode);
			
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SurfaceOrigin.ToString());
			if (xmNode != null)
				this.SurfaceOrigin.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Transparency.ToString());
			if (xmNode != null)
				this.Transparency.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.LightColor.ToString());
			if (xmNode != null)
				this.LightColor.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SolidColor.ToString());
			if (xmNode != null)
				this.SolidColor.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseShadow.ToString());
			if (xmNode != null)
				this.UseShadow.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseEffect.ToString());
			if (xmNode != null)
				this.UseEffect.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.RotateSurfaceImage.ToString());
			if (xmNode != null)
				this.RotateSurfaceImage.Parse(ref xmNode);

			// EdgeEnhancement and EdgeAmount are parsed separately, so a file can set one while
			// the other keeps its default, such as an amount of 0.
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EdgeEnhancement.ToString());
			if (xmNode != null)
				this.EdgeEnhancement.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EdgeAmount.ToString());
			if (xmNode != null)
				this.EdgeAmount.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowColor.ToString());
			if (xmNode != null)
				this.ShadowColor.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowEffectFile.ToString());
			if (xmNode != null)
				this.ShadowEffectFile.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowDisplacement.ToString());
			if (xmNode != null)
				this.ShadowDisplacement.Parse(ref xmNode);
		    
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowTransparency.ToString());
			if (xmNode != null)
				this.ShadowTransparency.Parse(ref xmNode);
		}


		/// <summary>
		/// Schreiben des XML-Files
		/// </summary>
		/// <param name="xmlFile">Handle auf XML-File für den create</param>
		/// <param name="baseNode">Basisknoten</param>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			// Writes the same sixteen members as Parse but in a different sequence. When elements
			// are created in an empty node, the file lists them in this order; existing elements
			// keep their positions.
			XmlNode xmNode;

			// variables anlegen falls noch nicht vorhanden
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShapeImageFile.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.ShapeImageFile.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.ShapeImageFile.Write(ref xmlFile, ref xmNode);
			
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SurfaceImageFile.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.SurfaceImageFile.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.SurfaceImageFile.Write(ref xmlFile, ref xmNode);

			// SurfaceOrigin and RotateSurfaceImage are written right after the surface image, even
			// though they are declared and parsed later.
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SurfaceOrigin.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.SurfaceOrigin.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.SurfaceOrigin.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.RotateSurfaceImage.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.RotateSurfaceImage.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.RotateSurfaceImage.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.SolidColor.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.SolidColor.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.SolidColor.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.Transparency.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.Transparency.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.Transparency.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseEffect.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.UseEffect.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.UseEffect.Write(ref xmlFile, ref xmNode);

			// EmbossEffectFile is written after UseEffect here, while Parse reads it third. Both
			// methods still cover it because the lookup is by name, not by position.
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EmbossEffectFile.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.EmbossEffectFile.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.EmbossEffectFile.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.LightColor.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.LightColor.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.LightColor.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EdgeEnhancement.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.EdgeEnhancement.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.EdgeEnhancement.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.EdgeAmount.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.EdgeAmount.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.EdgeAmount.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.UseShadow.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.UseShadow.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.UseShadow.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowEffectFile.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.ShadowEffectFile.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.ShadowEffectFile.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowColor.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.ShadowColor.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.ShadowColor.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowDisplacement.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.ShadowDisplacement.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.ShadowDisplacement.Write(ref xmlFile, ref xmNode);

			// ShadowTransparency is the last element created, so in a freshly built hands node it
			// ends up as the final child.
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_sParamName.ShadowTransparency.ToString());
			if (xmNode == null)
			{
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_sParamName.ShadowTransparency.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.ShadowTransparency.Write(ref xmlFile, ref xmNode);

		}	// void Write
	}	// class sClockHands

	/// <summary>
	/// Function-Parameter File
	/// </summary>
	public class fClock
	{
		/// <summary>
		/// Display parameters
		/// </summary>
		public XML_Params.aClockDisplay Display;
		/// <summary>
		/// Display and Launch are each a whole nested parameter block with its own Parse and Write,
		/// not a single value.
		/// </summary>
		public XML_Params.fLaunch Launch;

		/// <summary>
		/// Constructor erstellt das Objekt
		/// </summary>
		public fClock()
		{
			// Both nested blocks start from their own parameterless constructors, so their
			// defaults are defined in those types.
			this.Display = new XML_Params.aClockDisplay();
			this.Launch = new XML_Params.fLaunch();
		}

		/// <summary>
		/// Copy-Constructor erstellt ein Kopie des gesamten Objektes
		/// </summary>
		public fClock(fClock _original)
		{
			// Deep-copies through the nested types' copy constructors, so the copy's Display and
			// Launch are new objects.
			this.Display = new XML_Params.aClockDisplay(_original.Display);
			this.Launch = new XML_Params.fLaunch(_original.Launch);
		}

		/// <summary>
		/// Vergleichsoperator
		/// </summary>
		public static bool operator == (fClock object1, fClock object2)
		{
			// Delegates to the != operators of the nested block types. Equality of the whole
			// function group therefore depends on how aClockDisplay and fLaunch compare.
			if (object1.Display != object2.Display) return false;
			if (object1.Launch != object2.Launch) return false;
			return true;
		}

		/// <summary>
		/// Vergleichsoperator
		/// </summary>
		public static bool operator != (fClock object1, fClock object2)
		{
			if (object1.Display != object2.Display) return true;
			if (object1.Launch != object2.Launch) return true;
			return false;
		}

		/// <summary>
		/// Vergleichsobjekt für allgemeinen Vergleich (benötigt für object comparions)
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (GetType() !=  obj.GetType()) return false;
			return (this == (fClock)obj);
		}
		/// <summary>
		/// Hashcode des ersten Parameters
		/// </summary>
		public override int GetHashCode()
		{
			// Uses only the Display block's hash code, so fClock objects that differ only in
			// Launch collide.
			return Display.GetHashCode();
		}

		/// <summary>
		/// Parsen der Parameter aus dem Param-File
		/// </summary>
		/// <param name="baseNode">XML-Darstellung aktuell Style-Node</param>
		public void Parse(ref XmlNode baseNode)
		{
			// The found child element is passed whole to the nested Parse, which then resolves its
			// own children beneath it. A missing Display or Launch element leaves that whole block
			// at its defaults.
			XmlNode xmNode;

			// Variablen parsen Knoten ermitteln
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString());
			if (xmNode != null)
				this.Display.Parse(ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString());
			if (xmNode != null)
				this.Launch.Parse(ref xmNode);
		}


		/// <summary>
		/// Schreiben des XML-Files
		/// </summary>
		/// <param name="xmlFile">Handle auf XML-File für den create</param>
		/// <param name="baseNode">Basisknoten</param>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			XmlNode xmNode;

			// variables anlegen falls noch nicht vorhanden
			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Display.ToString());
			if (xmNode == null)
			{
				// Creates an empty Display element if needed; the nested Write then fills or
				// updates its children beneath it.
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.Display.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.Display.Write(ref xmlFile, ref xmNode);

			xmNode = baseNode.SelectSingleNode(RalleTo.Utils.Enums.e_fParamName.Launch.ToString());
			if (xmNode == null)
			{
				// The Launch element is appended after Display when both are new, giving a fixed
				// order in freshly created files.
				xmNode = xmlFile.CreateNode(XmlNodeType.Element, RalleTo.Utils.Enums.e_fParamName.Launch.ToString(), null);
				baseNode.AppendChild(xmNode);
			}
			// member Aufruf
			this.Launch.Write(ref xmlFile, ref xmNode);

		}	// void Write
	}	// class fClock
}
