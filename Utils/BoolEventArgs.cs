using System;

namespace RalleTo.Utils
{
	/// <summary>
	/// EventArgs mit einem booleschen Zustand.
	/// </summary>
	public class BoolEventArgs: EventArgs
	{
		/// <summary>
		/// The boolean value the event carries, set once by the constructor.
		/// </summary>
		public bool state;

		public BoolEventArgs(bool _value)
		{
			state = _value;
		}		
	}	// class
} // namespace
