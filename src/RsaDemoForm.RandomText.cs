/*
 * Fills the plain message box with random uppercase letters, half as many as the prime has hex
 * digits, so the encoding has no more digits than the prime.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
        private void GenerateText_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsValidInput(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                // length divided by 2
                int length = txtPrime.Text.Length / 2;
                // Generate makes length strings of exactly length letters, and the box keeps the
                // last one. A one-digit prime gives length 0, so the box is left unchanged.
                Random rnd = new Random();

                // the text box keeps the last generated string
                foreach (var val in Generate("ABCDEFGHIJKLMNOPQRSTUVWXYZ", length, length, length, rnd))
                    txtPlainMessage.Text = val;
            }
            catch (Exception)
            {
                ShowMessageBox("Error", "The conditions for encrypting not satisfied", MessageBoxIcon.Hand);
            }
        }
	}
}
