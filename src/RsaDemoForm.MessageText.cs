/*
 * Turns recovered hex back into text and limits typing in the plain message box so its hex
 * encoding stays near the prime's hex length.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		#region encrypting events
        /// <summary>
        /// method that converts hex to ASCII String
        /// </summary>
        public string DecodeText(string hex)
        {
            string decryptedText = string.Empty;
            while (hex.Length > 0)
            {
                // Each pair of hex digits becomes one character, so "4869" gives "Hi"; an odd
                // digit count throws on the last Substring.
                decryptedText += Convert.ToChar(Convert.ToUInt32(hex.Substring(0, 2), 16)).ToString();
                hex = hex.Substring(2, hex.Length - 2);
            }
            return decryptedText;
        }

        private void UserInput_Keypress(object sender, KeyPressEventArgs e)
        {
            int primeDigits = txtPrime.Text.Length;
            int messageDigits = EncodeText(txtPlainMessage.Text).Length;
            // The check uses the text before the new key is added. With a 5-digit prime, "AB" (4
            // digits) still admits a third letter, and Encrypt's m < p test rejects such values.
            if ((messageDigits < primeDigits || e.KeyChar == '.' || e.KeyChar == (char)Keys.Back) == false)
            {
                e.Handled = true;
                // beep sound
                SystemSounds.Beep.Play();
            }

            if (e.KeyChar == '.')
            {
                // a point is already there
                if (((Control)sender).Text.IndexOf('.') != -1)
                    e.Handled = true;
            }
        }
		#endregion
	}
}
