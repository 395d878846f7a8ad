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
        public string DecodeText(string encrypted)
        {
            string decryptedText = string.Empty;
            while (encrypted.Length > 0)
            {
                decryptedText += Convert.ToChar(Convert.ToUInt32(encrypted.Substring(0, 2), 16)).ToString();
                encrypted = encrypted.Substring(2, encrypted.Length - 2);
            }
            return decryptedText;
        }

        private void UserInput_Keypress(object sender, KeyPressEventArgs e)
        {
            Int32 length = txtPrime.Text.Length;
            Int32 length2 = EncodeText(txtPlainMessage.Text).Length;
            if ((length2 < length || e.KeyChar == '.' || e.KeyChar == 8) == false)
            {
                e.Handled = true;
                // beep sound
                SystemSounds.Beep.Play();
            }

            char ch = e.KeyChar;
            if (ch == '.')
            {
                var index = ((Control)sender).Text;
                int index2ndPoint = index.IndexOf('.', 0);
                int index2ndPoint2 = -1;
                // a point is already there
                if (index2ndPoint != index2ndPoint2)
                    e.Handled = true;
            }
        }
		#endregion
	}
}
