using System;
using System.Windows.Forms;

namespace Triap
{
	static class Program
	{
		/// <summary>
		/// The program's start: the command-line media paths go to the window through Args.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			TriapWindow window = new TriapWindow();
			window.Args = args;
			Application.Run(window);
		}
	}
}
