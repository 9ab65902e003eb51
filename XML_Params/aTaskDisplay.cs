/*
 * Holds one eTaskDisplay setting with value equality and stores it as the inner text of a
 * caller-supplied XML node. Parse accepts member names in any letter case and falls back to No,
 * the same value the parameterless constructor gives.
 */
using System;
using System.Xml;
using System.Runtime;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class aTaskDisplay
    {
      private Enums.eTaskDisplay myTaskDisplay;
      public Enums.eTaskDisplay Value { get { return myTaskDisplay; } set { myTaskDisplay = value; } }

      public aTaskDisplay()
      {
        myTaskDisplay = Enums.eTaskDisplay.No;
      }

      public aTaskDisplay(Enums.eTaskDisplay _myTaskDisplay)
      {
        myTaskDisplay = _myTaskDisplay;
      }

      public aTaskDisplay(aTaskDisplay _original)
      {
        myTaskDisplay = _original.Value;
      }

      public override string ToString()
      {
        return myTaskDisplay.ToString();
      }

      /// <summary>
      /// Equality depends only on the wrapped value; both arguments must be non-null since each is
      /// dereferenced.
      /// </summary>
      public static bool operator ==(aTaskDisplay object1, aTaskDisplay object2)
      {
        if (object1.Value != object2.Value) return false;
        return true;
      }

      public static bool operator !=(aTaskDisplay object1, aTaskDisplay object2)
      {
        if (object1.Value != object2.Value) return true;
        return false;
      }

      public override bool Equals(Object obj)
      {
        if (obj == null || this.GetType() != obj.GetType()) return false;
        aTaskDisplay o = (aTaskDisplay)obj;
        return (this == o);
      }

      public override int GetHashCode()
      {
        return this.myTaskDisplay.GetHashCode();
      }


      #region XML Input/Output

      public void Parse(ref XmlNode baseNode)
      {
        string parsedvalue = baseNode.InnerText;
        try
        {
          // With ignoreCase true, "active" yields Active; Enum.Parse also accepts a numeric string
          // such as "2", and the result is not checked against the defined members.
          myTaskDisplay = (Enums.eTaskDisplay)Enum.Parse(typeof(Enums.eTaskDisplay), parsedvalue, true);
        }
        catch
        {
          // Any failure, including empty text, resets to No instead of keeping the previous value.
          myTaskDisplay = Enums.eTaskDisplay.No;
        }
      }

      public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
      {
        // Writes the member name, which Parse reads back unchanged.
        baseNode.InnerText = myTaskDisplay.ToString();
      }

      #endregion
    }
}
