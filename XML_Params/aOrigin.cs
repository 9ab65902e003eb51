/*
 * Wraps one eOrigin value so it can be copied, compared by value and stored as the text of an XML
 * element. Parse and Write act on a node chosen by the caller, for example the SurfaceOrigin child
 * that sClockDigits passes in. Background is both the default and the fallback for text Parse does
 * not match.
 */
using System;
using System.Xml;
using System.Runtime;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class aOrigin
    {
      private Enums.eOrigin origin = Enums.eOrigin.Background;
      public Enums.eOrigin Value { get { return origin; } set { origin = value; } }

      public aOrigin()
      {
        origin = Enums.eOrigin.Background;
      }

      public aOrigin(Enums.eOrigin _origin)
      {
        origin = _origin;
      }

      /// <summary>
      /// Copies only the enum value, so later changes to either instance do not affect the other.
      /// </summary>
      public aOrigin(aOrigin _original)
      {
        origin = _original.Value;
      }

      public override string ToString()
      {
        return origin.ToString();
      }

      /// <summary>
      /// Compares just the wrapped value, so two separate instances holding File are equal; both
      /// arguments must be non-null because each is dereferenced.
      /// </summary>
      public static bool operator ==(aOrigin object1, aOrigin object2)
      {
        if (object1.Value != object2.Value) return false;
        return true;
      }

      public static bool operator !=(aOrigin object1, aOrigin object2)
      {
        if (object1.Value != object2.Value) return true;
        return false;
      }

      /// <summary>
      /// The GetType check rejects other types before the cast, then the overloaded == decides.
      /// </summary>
      public override bool Equals(Object obj)
      {
        if (obj == null || this.GetType() != obj.GetType()) return false;
        aOrigin o = (aOrigin)obj;
        return (this == o);
      }

      /// <summary>
      /// Hashes the same field that == compares, so instances equal under == hash alike.
      /// </summary>
      public override int GetHashCode()
      {
        return this.origin.GetHashCode();
      }

      #region XML Input/Output

      /// <summary>
      /// Unlike aTaskDisplay, matching here is exact and case-sensitive, so "color" falls through to
      /// Background. Write stores the member name, so the four matched names read back unchanged.
      /// </summary>
      public void Parse(ref XmlNode baseNode)
      {
        string parsedvalue = baseNode.InnerText;
        if (parsedvalue == Enums.eOrigin.Background.ToString()) { origin = Enums.eOrigin.Background; return; }
        if (parsedvalue == Enums.eOrigin.Color.ToString()) { origin = Enums.eOrigin.Color; return; }
        if (parsedvalue == Enums.eOrigin.File.ToString()) { origin = Enums.eOrigin.File; return; }
        if (parsedvalue == Enums.eOrigin.None.ToString()) { origin = Enums.eOrigin.None; return; }

        origin = Enums.eOrigin.Background;
      }

      public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
      {
        // Replaces any existing text of the node with the member name, for example File.
        baseNode.InnerText = origin.ToString();
      }

      #endregion
    }
}
