/*
 * Groups the two aInt settings LookAhead and LookBack and maps each to a child element of one XML
 * node. Parse reads a child only when it is present, so a missing element leaves the default or
 * earlier value in place. Write reuses an existing child or appends a new one, so writing twice to
 * the same node updates the elements instead of duplicating them.
 */
using System;
using System.Xml;

using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class fDisplayWindow
    {
      public aInt LookAhead;
      public aInt LookBack;

      public fDisplayWindow()
      {
        // These defaults, 30 and 5, stay in effect whenever Parse finds no matching child element.
        LookAhead = new aInt(30);
        LookBack = new aInt(5);
      }

      public fDisplayWindow(fDisplayWindow _original)
      {
        // Builds new aInt objects from the original's, so the copy does not share its field
        // objects with the original.
        LookAhead = new aInt(_original.LookAhead);
        LookBack = new aInt(_original.LookBack);
      }

      /// <summary>
      /// Reports only LookAhead; LookBack does not appear in the text.
      /// </summary>
      public override string ToString()
      {
        return LookAhead.ToString();
      }

      public static bool operator ==(fDisplayWindow object1, fDisplayWindow object2)
      {
        // Uses aInt's != on each field; both arguments must be non-null.
        if (object1.LookAhead != object2.LookAhead) return false;
        if (object1.LookBack != object2.LookBack) return false;

        return true;
      }

      public static bool operator !=(fDisplayWindow object1, fDisplayWindow object2)
      {
        if (object1.LookAhead != object2.LookAhead) return true;
        if (object1.LookBack != object2.LookBack) return true;

        return false;
      }

      public override bool Equals(Object obj)
      {
        if (obj == null || this.GetType() != obj.GetType()) return false;
        fDisplayWindow o = (fDisplayWindow)obj;
        return (this == o);
      }

      public override int GetHashCode()
      {
        // Uses LookAhead alone, a field that == also compares.
        return LookAhead.GetHashCode();
      }

      #region XML Input/Output

      public void Parse(ref XmlNode baseNode)
      {
        // A bare name in SelectSingleNode is a relative XPath, so only a direct child element
        // named exactly LookAhead matches; if there are several, the first wins.
        XmlNode selectedNode = baseNode.SelectSingleNode(Enums.e_fParamName.LookAhead.ToString());
        if (selectedNode != null) LookAhead.Parse(ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_fParamName.LookBack.ToString());
        if (selectedNode != null) LookBack.Parse(ref selectedNode);
      }

      /// <summary>
      /// Both children must come from xmlFile, the document that owns baseNode, because AppendChild
      /// rejects nodes created by another document.
      /// </summary>
      public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
      {
        XmlNode selectedNode = baseNode.SelectSingleNode(Enums.e_fParamName.LookAhead.ToString());
        if (selectedNode == null) 
        { 
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.LookAhead.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        LookAhead.Write(ref xmlFile, ref selectedNode);

        selectedNode = baseNode.SelectSingleNode(Enums.e_fParamName.LookBack.ToString());
        if (selectedNode == null)
        {
          selectedNode = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.LookBack.ToString(), null);
          baseNode.AppendChild(selectedNode);
        }
        LookBack.Write(ref xmlFile, ref selectedNode);
      }

      #endregion
    }
}
