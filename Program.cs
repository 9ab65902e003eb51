/*
 * Starts the application by running MainForm's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace RalleTo
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
