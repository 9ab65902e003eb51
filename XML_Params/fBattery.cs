/*
 * Holds groups of settings and moves them to and from XML child elements. fBattery,
 * fApplicationLaunch and sPadding each set defaults in a parameterless constructor and build fresh
 * field objects from another instance in a copy constructor. They compare field by field through
 * their == and != operators, and Parse and Write them under child elements named after Enums
 * members. Parse changes only fields whose element exists, so missing elements keep whatever the
 * object already held. Write finds or creates each child under baseNode before handing it to the
 * field's own Write, and aProfileDisplay converts one enum value to and from a node's text.
 */
using System;
using System.Xml;

using RalleTo.Utils;

namespace RalleTo.XML_Params
{
	/// <summary>
	/// Battery settings group whose defaults are Display true, DisplayThreshold 25 and a
	/// parameterless fLaunch.
	/// </summary>
	public class fBattery
	{
		public aBool Display;
		public aInt DisplayThreshold;
		public fLaunch Launch;

		public fBattery()
		{
			Display = new aBool(true);
			DisplayThreshold = new aInt(25);
			Launch = new fLaunch();
		}

		/// <summary>
		/// Each field is rebuilt by passing the original's field to that type's copy constructor,
		/// so this object holds its own wrapper instances rather than the original's references.
		/// </summary>
		public fBattery(fBattery _original)
		{
			Display = new aBool(_original.Display);
			DisplayThreshold = new aInt(_original.DisplayThreshold);
			Launch = new fLaunch(_original.Launch);
		}

		/// <summary>
		/// Only Display appears in the text; DisplayThreshold and Launch are left out.
		/// </summary>
		public override string ToString()
		{
			return Display.ToString();
		}


		/// <summary>
		/// Fields are compared in the order Display, DisplayThreshold, Launch using those types'
		/// own != operators, and the first mismatch returns false. Both operands are dereferenced
		/// directly, so each must be an instance.
		/// </summary>
		public static bool operator ==(XML_Params.fBattery object1, XML_Params.fBattery object2)
		{
			if (object1.Display != object2.Display)
				return false;
			if (object1.DisplayThreshold != object2.DisplayThreshold)
				return false;
			if (object1.Launch != object2.Launch)
				return false;

			return true;
		}

		/// <summary>
		/// Mirrors == over the same three fields with the results inverted. A field added to the
		/// class must be added here, in ==, in Parse and in Write together.
		/// </summary>
		public static bool operator !=(XML_Params.fBattery object1, XML_Params.fBattery object2)
		{
			if (object1.Display != object2.Display)
				return true;
			if (object1.DisplayThreshold != object2.DisplayThreshold)
				return true;
			if (object1.Launch != object2.Launch)
				return true;

			return false;
		}

		/// <summary>
		/// The exact runtime types must match, so an instance of a derived class never equals a
		/// base instance, even with identical fields.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;

			return (this == (XML_Params.fBattery) obj);
		}

		/// <summary>
		/// The hash comes from Display alone; DisplayThreshold and Launch do not contribute to it.
		/// </summary>
		public override int GetHashCode()
		{
			return Display.GetHashCode();
		}

		/// <summary>
		/// Each child is looked up by its enum member name relative to baseNode, and
		/// SelectSingleNode uses only the first match, so repeated elements after it are ignored.
		/// For example, XML holding only a DisplayThreshold child updates that field and leaves
		/// Display at true and Launch as constructed.
		/// </summary>
		public void Parse(ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
			if (Node != null) Display.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayThreshold.ToString());
			if (Node != null) DisplayThreshold.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
			if (Node != null) Launch.Parse(ref Node);
		}

		/// <summary>
		/// Reusing an existing child element means repeated writes update values in place instead
		/// of appending duplicates. Only elements that are missing get created, and they are
		/// appended after any existing children in the order Display, DisplayThreshold, Launch.
		/// </summary>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_fParamName.Display.ToString());
			if (Node == null)
			{
				// xmlFile must be the document that owns baseNode, because AppendChild throws when
				// given a node created by a different XmlDocument.
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Display.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Display.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.DisplayThreshold.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.DisplayThreshold.ToString(), null);
				baseNode.AppendChild(Node);
			}
			DisplayThreshold.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Launch.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Launch.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Launch.Write(ref xmlFile, ref Node);
		}

	}
	
	
	/// <summary>
	/// Groups thirteen fLaunch settings, each built with its own label string in the parameterless
	/// constructor.
	/// </summary>
	public class fApplicationLaunch
	{
		public fLaunch ActionKey;
		public fLaunch Appointments;
		public fLaunch Battery;
		public fLaunch ClockCenter;
		public fLaunch Date;
		public fLaunch Mail;
		public fLaunch MissedCalls;
		public fLaunch MMS;
		public fLaunch Operator;
		public fLaunch Signal;
		public fLaunch SMS;
		public fLaunch Tasks;
		public fLaunch VoiceMail;

		public fApplicationLaunch()
		{
			ActionKey = new fLaunch("Action Key press");
			Appointments = new fLaunch("Appointment tap");
			Battery = new fLaunch("Battery tap");
			ClockCenter = new fLaunch("Clock tap");
			Date = new fLaunch("Date tap");
			Mail = new fLaunch("Mail tap");
			MissedCalls = new fLaunch("Missed Calls tap");
			MMS = new fLaunch("MMS tap");
			Operator = new fLaunch("Operator tap");
			Signal = new fLaunch("Signal tap");
			SMS = new fLaunch("SMS tap");
			Tasks = new fLaunch("Task tap");
			VoiceMail = new fLaunch("Voicemail tap");
		}

		/// <summary>
		/// As with fBattery, every fLaunch is rebuilt through its copy constructor, so this group
		/// holds separate instances from _original.
		/// </summary>
		public fApplicationLaunch(fApplicationLaunch _original)
		{
			ActionKey = new fLaunch(_original.ActionKey);
			Appointments = new fLaunch(_original.Appointments);
			Battery = new fLaunch(_original.Battery);
			ClockCenter = new fLaunch(_original.ClockCenter);
			Date = new fLaunch(_original.Date);
			Mail = new fLaunch(_original.Mail);
			MissedCalls = new fLaunch(_original.MissedCalls);
			MMS = new fLaunch(_original.MMS);
			Operator = new fLaunch(_original.Operator);
			Signal = new fLaunch(_original.Signal);
			SMS = new fLaunch(_original.SMS);
			Tasks = new fLaunch(_original.Tasks);
			VoiceMail = new fLaunch(_original.VoiceMail);
		}

		/// <summary>
		/// Returns an empty string, so this group contributes no text when shown or logged.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}


		/// <summary>
		/// All thirteen fields are compared in declaration order, and the first one that differs
		/// ends the check with false.
		/// </summary>
		public static bool operator ==(XML_Params.fApplicationLaunch object1, XML_Params.fApplicationLaunch object2)
		{
			if (object1.ActionKey != object2.ActionKey)
				return false;
			if (object1.Appointments != object2.Appointments)
				return false;
			if (object1.Battery != object2.Battery)
				return false;
			if (object1.ClockCenter != object2.ClockCenter)
				return false;
			if (object1.Date != object2.Date)
				return false;
			if (object1.Mail != object2.Mail)
				return false;
			if (object1.MissedCalls != object2.MissedCalls)
				return false;
			if (object1.MMS != object2.MMS)
				return false;
			if (object1.Operator != object2.Operator)
				return false;
			if (object1.Signal != object2.Signal)
				return false;
			if (object1.SMS != object2.SMS)
				return false;
			if (object1.Tasks != object2.Tasks)
				return false;
			if (object1.VoiceMail != object2.VoiceMail)
				return false;

			return true;
		}

		/// <summary>
		/// Exact inverse of == over the same thirteen fields, so the two operators must list the
		/// same members.
		/// </summary>
		public static bool operator !=(XML_Params.fApplicationLaunch object1, XML_Params.fApplicationLaunch object2)
		{
			if (object1.ActionKey != object2.ActionKey)
				return true;
			if (object1.Appointments != object2.Appointments)
				return true;
			if (object1.Battery != object2.Battery)
				return true;
			if (object1.ClockCenter != object2.ClockCenter)
				return true;
			if (object1.Date != object2.Date)
				return true;
			if (object1.Mail != object2.Mail)
				return true;
			if (object1.MissedCalls != object2.MissedCalls)
				return true;
			if (object1.MMS != object2.MMS)
				return true;
			if (object1.Operator != object2.Operator)
				return true;
			if (object1.Signal != object2.Signal)
				return true;
			if (object1.SMS != object2.SMS)
				return true;
			if (object1.Tasks != object2.Tasks)
				return true;
			if (object1.VoiceMail != object2.VoiceMail)
				return true;

			return false;
		}

		/// <summary>
		/// Like the other groups, a matching runtime type is required before delegating to ==.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;

			return (this == (XML_Params.fApplicationLaunch) obj);
		}

		/// <summary>
		/// The hash is taken from SMS alone; the other twelve fields do not contribute.
		/// </summary>
		public override int GetHashCode()
		{
			return SMS.GetHashCode();
		}

		/// <summary>
		/// Each lookup is independent, so the order of elements in the XML does not matter, and any
		/// missing element leaves that fLaunch unchanged.
		/// </summary>
		public void Parse(ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_fParamName.ActionKey.ToString());
			if (Node != null) ActionKey.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Appointments.ToString());
			if (Node != null) Appointments.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Battery.ToString());
			if (Node != null) Battery.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.ClockCenter.ToString());
			if (Node != null) ClockCenter.Parse(ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Date.ToString());
			if (Node != null) Date.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Mail.ToString());
			if (Node != null) Mail.Parse(ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.MissedCalls.ToString());
			if (Node != null) MissedCalls.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.MMS.ToString());
			if (Node != null) MMS.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Operator.ToString());
			if (Node != null) Operator.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Signal.ToString());
			if (Node != null) Signal.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.SMS.ToString());
			if (Node != null) SMS.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Tasks.ToString());
			if (Node != null) Tasks.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.VoiceMail.ToString());
			if (Node != null) VoiceMail.Parse(ref Node);
		}

		/// <summary>
		/// Follows the same find-or-create pattern as fBattery.Write. MMS is handled before
		/// MissedCalls here, the reverse of Parse and the field order. That only affects the order
		/// in which newly created elements are appended.
		/// </summary>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_fParamName.ActionKey.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.ActionKey.ToString(), null);
				baseNode.AppendChild(Node);
			}
			ActionKey.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Appointments.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Appointments.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Appointments.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Battery.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Battery.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Battery.Write(ref xmlFile, ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.ClockCenter.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.ClockCenter.ToString(), null);
				baseNode.AppendChild(Node);
			}
			ClockCenter.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Date.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Date.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Date.Write(ref xmlFile, ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Mail.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Mail.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Mail.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.MMS.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.MMS.ToString(), null);
				baseNode.AppendChild(Node);
			}
			MMS.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.MissedCalls.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.MissedCalls.ToString(), null);
				baseNode.AppendChild(Node);
			}
			MissedCalls.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Operator.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Operator.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Operator.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Signal.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Signal.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Signal.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.SMS.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.SMS.ToString(), null);
				baseNode.AppendChild(Node);
			}
			SMS.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.Tasks.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.Tasks.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Tasks.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_fParamName.VoiceMail.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_fParamName.VoiceMail.ToString(), null);
				baseNode.AppendChild(Node);
			}
			VoiceMail.Write(ref xmlFile, ref Node);
		}
	}

	/// <summary>
	/// Five integer spacing values, all defaulting to 1.
	/// </summary>
	public class sPadding
	{
		public aInt Top;
		public aInt Bottom;
		public aInt Left;
		public aInt Right;
		public aInt Space;

		public sPadding()
		{
			Top = new aInt(1);
			Bottom = new aInt(1);
			Left = new aInt(1);
			Right = new aInt(1);
			Space = new aInt(1);
		}

		/// <summary>
		/// Copies each value through aInt's copy constructor into new instances.
		/// </summary>
		public sPadding(sPadding _original)
		{
			Top = new aInt(_original.Top);
			Bottom = new aInt(_original.Bottom);
			Left = new aInt(_original.Left);
			Right = new aInt(_original.Right);
			Space = new aInt(_original.Space);
		}

		/// <summary>
		/// Compares Top, Bottom, Left, Right and Space in that order and stops at the first
		/// difference.
		/// </summary>
		public static bool operator ==(XML_Params.sPadding object1, XML_Params.sPadding object2)
		{
			if (object1.Top != object2.Top)
				return false;
			if (object1.Bottom != object2.Bottom)
				return false;
			if (object1.Left != object2.Left)
				return false;
			if (object1.Right != object2.Right)
				return false;
			if (object1.Space != object2.Space)
				return false;

			return true;
		}

		/// <summary>
		/// Inverse of == over the same five fields.
		/// </summary>
		public static bool operator !=(XML_Params.sPadding object1, XML_Params.sPadding object2)
		{
			if (object1.Top != object2.Top)
				return true;
			if (object1.Bottom != object2.Bottom)
				return true;
			if (object1.Left != object2.Left)
				return true;
			if (object1.Right != object2.Right)
				return true;
			if (object1.Space != object2.Space)
				return true;

			return false;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;

			return (this == (XML_Params.sPadding) obj);
		}

		/// <summary>
		/// The hash uses Top only, so paddings that differ in any other side still produce the same
		/// hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return Top.GetHashCode();
		}

		/// <summary>
		/// Element names come from Enums.e_sParamName rather than e_fParamName, so renaming a
		/// member of that enum changes the XML names read here.
		/// </summary>
		public void Parse(ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_sParamName.Top.ToString());
			if (Node != null) Top.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Bottom.ToString());
			if (Node != null) Bottom.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Left.ToString());
			if (Node != null) Left.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Right.ToString());
			if (Node != null) Right.Parse(ref Node);
			
			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Space.ToString());
			if (Node != null) Space.Parse(ref Node);
		}

		/// <summary>
		/// Finds or creates Top, Bottom, Left, Right and Space under baseNode in that order, then
		/// has each aInt write into its element.
		/// </summary>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			XmlNode Node = baseNode.SelectSingleNode(Enums.e_sParamName.Top.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Top.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Top.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Bottom.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Bottom.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Bottom.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Left.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Left.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Left.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Right.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Right.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Right.Write(ref xmlFile, ref Node);

			Node = baseNode.SelectSingleNode(Enums.e_sParamName.Space.ToString());
			if (Node == null)
			{
				Node = xmlFile.CreateNode(XmlNodeType.Element, Enums.e_sParamName.Space.ToString(), null);
				baseNode.AppendChild(Node);
			}
			Space.Write(ref xmlFile, ref Node);
		}
	}
	
	
	/// <summary>
	/// Wraps a single Enums.eProfileDisplay value, defaulting to WhenNotNormal, with copy, equality
	/// and XML text conversion.
	/// </summary>
	public class aProfileDisplay
	{
		/// <summary>
		/// Reads and writes the backing field directly, with no check on the assigned value.
		/// </summary>
		public Enums.eProfileDisplay Value
		{
			get { return myProfileDisplay; }
			set { myProfileDisplay = value; }
		}
		private Enums.eProfileDisplay myProfileDisplay = Enums.eProfileDisplay.WhenNotNormal;

		public aProfileDisplay()
		{
			myProfileDisplay = Enums.eProfileDisplay.WhenNotNormal;
		}

		public aProfileDisplay(Enums.eProfileDisplay _myProfileDisplay)
		{
			myProfileDisplay = _myProfileDisplay;
		}

		/// <summary>
		/// Copies through the original's Value property; an enum is a value type, so the two
		/// objects share nothing afterwards.
		/// </summary>
		public aProfileDisplay(aProfileDisplay _original)
		{
			myProfileDisplay = _original.Value;
		}

		public override string ToString()
		{
			return myProfileDisplay.ToString();
		}


		/// <summary>
		/// Equality is just equality of the two enum values; both operands must be instances
		/// because each is dereferenced.
		/// </summary>
		public static bool operator ==(XML_Params.aProfileDisplay object1, XML_Params.aProfileDisplay object2)
		{
			if (object1.Value != object2.Value)
				return false;

			return true;
		}

		public static bool operator !=(XML_Params.aProfileDisplay object1, XML_Params.aProfileDisplay object2)
		{
			if (object1.Value != object2.Value)
				return true;

			return false;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;

			return (this == (XML_Params.aProfileDisplay) obj);
		}

		/// <summary>
		/// Equal enum values give equal hashes, which keeps this consistent with ==.
		/// </summary>
		public override int GetHashCode()
		{
			return myProfileDisplay.GetHashCode();
		}

		/// <summary>
		/// InnerText gathers the text of the node and all its descendants, and that whole string is
		/// what gets parsed.
		/// </summary>
		public void Parse(ref XmlNode baseNode)
		{
			string textValue = baseNode.InnerText;

			try
			{
				// The true argument makes matching case-insensitive, so text "whennotnormal"
				// yields WhenNotNormal.
				myProfileDisplay = (Enums.eProfileDisplay) Enum.Parse(typeof(Enums.eProfileDisplay), textValue, true);
			}
				
			catch (Exception)
			{
				myProfileDisplay = Enums.eProfileDisplay.WhenNotNormal;
			}
		}

		/// <summary>
		/// Setting InnerText replaces all of the node's existing children with one text node
		/// holding the member name. That name is what Parse reads back on the next load.
		/// </summary>
		public void Write(ref XmlDocument xmlFile, ref XmlNode baseNode)
		{
			baseNode.InnerText = myProfileDisplay.ToString();
		}

	}
}
