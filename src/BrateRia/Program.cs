/*
 * Starts the Windows Forms message loop with a dxlDiagnostic window as the main form.
 */
using System;
using System.Windows.Forms;

namespace BrateRia
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new dxlDiagnostic());
		}
	}
}
