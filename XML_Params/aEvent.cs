/*
 * Wraps an event-filter enum value so it can be stored in XML inner text, copied and compared by
 * value, in the same pattern as the edge-enhancement wrapper.
 */
using System;
using System.Xml;
using RalleTo.Utils;

namespace RalleTo.XML_Params
{
    public class aEvent
    {
        /// <summary>
        /// The All initializer is overwritten by every constructor; the parameterless one sets
        /// None.
        /// </summary>
        private Enums.eEvents myevent = Enums.eEvents.All;
        public Enums.eEvents Value { get { return myevent; } set { myevent = value; } }

        public aEvent()
        {
            myevent = Enums.eEvents.None;
        }

        public aEvent(Enums.eEvents _myevent)
        {
            myevent = _myevent;
        }

        public aEvent(aEvent _original)
        {
            myevent = _original.Value;
        }

        /// <summary>
        /// Returns display text, which differs from the XML form: TodayOnly shows as "Today only"
        /// here but Write stores "TodayOnly". Any value outside the three named cases shows as
        /// "All".
        /// </summary>
        public override string ToString()
        {
            switch (myevent)
            {
                case Enums.eEvents.None: return "None";
                case Enums.eEvents.All: return "All";
                case Enums.eEvents.TodayOnly: return "Today only";
                default: return "All";
            }
        }

        public static bool operator ==(aEvent object1, aEvent object2)
        {
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 == (object)object2; }
            if (object1.Value != object2.Value) { return false; }
            return true;
        }

        public static bool operator !=(aEvent object1, aEvent object2)
        {
            if ((object)object1 == null || (object)object2 == null) { return (object)object1 != (object)object2; }
            if (object1.Value != object2.Value) { return true; }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (this == (aEvent)obj);
        }

        public override int GetHashCode()
        {
            return myevent.GetHashCode();
        }

        /// <summary>
        /// Enum.Parse ignores case and also accepts numeric text; text it rejects, such as an empty
        /// string, falls back to All rather than to the constructor's None.
        /// </summary>
        public void Parse(ref XmlNode baseNode)
        {
            string existingValue = baseNode.InnerText;

            try
            {
                myevent = (Enums.eEvents)Enum.Parse(typeof(Enums.eEvents), existingValue, true);
            }
            catch
            {
                myevent = Enums.eEvents.All;
            }
        }

        /// <summary>
        /// Writes the enum name, not the display text from ToString, so that Parse can read it
        /// back.
        /// </summary>
        public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
        {
            baseNode.InnerText = myevent.ToString();
        }
    }
}
