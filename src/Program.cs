using System;
using System.Windows.Forms;

namespace RsaDemo
{
	internal static class Program
	{
		/// <summary>
		/// starts the window
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.Run(new RsaDemoForm());
		}
	}
}
