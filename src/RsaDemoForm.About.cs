/*
 * Shows a message box naming the tool when the About button is clicked.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		private void btnAbout_Click(object sender, EventArgs e)
		{
			ShowMessageBox("About", "ElGamal encryption tool", MessageBoxIcon.Asterisk);
		}
	}
}
