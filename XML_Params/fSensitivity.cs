/*
 * Holds three aSensitivity settings, Private, Personal and Confidential, and moves them to and
 * from the child elements of an XML node. Parse and Write each find a child element named after
 * the matching e_fParamName member and hand it to that setting's own Parse or Write. Because the
 * names come from the enum, renaming a member renames the element in the file. The copy
 * constructor gives the copy its own three wrapper objects.
 */
using System.Windows.Forms;
using System.Xml;

using static RalleTo.Utils.Enums;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
  public class fSensitivity
  {
    public aSensitivity Private;
    public aSensitivity Personal;
    public aSensitivity Confidential;
    //
    // Constructors
    // ------------
    public fSensitivity()
    {
      Private = new aSensitivity();
      Personal = new aSensitivity();
      Confidential = new aSensitivity();
    }
    //
    //-----------------------
    public fSensitivity(fSensitivity _original)
    {
      // New wrappers are built from the original's, so the copy and the original share no
      // aSensitivity instance.
      Private = new aSensitivity(_original.Private);
      Personal = new aSensitivity(_original.Personal);
      Confidential = new aSensitivity(_original.Confidential);
    }
    // Methods
    //------------------
    public override string ToString()
    {
      // Only Private is used; Personal and Confidential never appear in this text.
      return Private.ToString();
    }
    //
    //--------------------
    public static bool operator == (fSensitivity object1, fSensitivity object2)
    {
      // Tests the settings in order and returns at the first one whose != reports a difference.
      // The != operator below repeats the same three tests with the results swapped, so the two
      // operators must be edited together.
      if (object1.Private != object2.Private)
      {
        return false;
      }
      if (object1.Personal != object2.Personal)
      {
        return false;
      }
      if (object1.Confidential != object2.Confidential)
      {
        return false;
      }
      return true;
    }
    //
    //---------------------
    public static bool operator != (fSensitivity object1, fSensitivity object2)
    {
      if (object1.Private != object2.Private)
      {
        return true;
      }
      if (object1.Personal != object2.Personal)
      {
        return true;
      }
      if (object1.Confidential != object2.Confidential)
      {
        return true;
      }
      return false;
    }
    //
    //--------------------
    public override bool Equals(object obj)
    {
      // The exact-type test means an instance of a derived type is never equal to an fSensitivity
      // here.
      if (obj == null || this.GetType() != obj.GetType())
      {
        return false;
      }
      return (this == (fSensitivity) obj);
    }
    //
    //--------------------
    public override int GetHashCode()
    {
      // Only Private feeds the hash, though all three settings take part in ==.
      return Private.GetHashCode();      
    }
    //
    //------------------------------
		public void Parse(ref XmlNode baseNode)
		{
			XmlNode node;
			// A bare name passed to SelectSingleNode matches the first direct child element of
			// that name, so duplicates are ignored. A missing child leaves the setting at its
			// current value.
			node = baseNode.SelectSingleNode(e_fParamName.Private.ToString());
			if (node != null)
			{
				Private.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_fParamName.Personal.ToString());
			if (node != null)
			{
				Personal.Parse(ref node);
			}
			node = baseNode.SelectSingleNode(e_fParamName.Confidential.ToString());
			if (node != null)
			{
				Confidential.Parse(ref node);
			}
		}
    //
    //--------------------------------------------
    public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
    {
      XmlNode node;
      // Reuses an existing child element or creates and appends one. Writing into a node that
      // already holds these settings therefore updates them in place instead of adding copies.
      node = baseNode.SelectSingleNode(e_fParamName.Private.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Private.ToString(), null);
        baseNode.AppendChild(node);
      }
      Private.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_fParamName.Personal.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Personal.ToString(), null);
        baseNode.AppendChild(node);
      }
      Personal.Write(ref xmlFile, ref node);
      node = baseNode.SelectSingleNode(e_fParamName.Confidential.ToString());
      if (node == null)
      {
        node = xmlFile.CreateNode(XmlNodeType.Element, e_fParamName.Confidential.ToString(), null);
        baseNode.AppendChild(node);
      }
      Confidential.Write(ref xmlFile, ref node);
    }
  }
}
