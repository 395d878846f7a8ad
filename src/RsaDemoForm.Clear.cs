/*
 * Empties the form's text boxes: ClearInputs wipes the key, cipher, decrypted and status boxes,
 * and the Clear button also empties the plain message.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
        public void ClearInputs()
        {
            txtPrime.Text = string.Empty;
            txtPrimitiveRoot.Text = string.Empty;
            txtPublicKey.Text = string.Empty;
            txtSecretKey.Text = string.Empty;
            txtSessionKey.Text = string.Empty;
            txtGamma.Text = string.Empty;
            txtDelta.Text = string.Empty;
            txtDecrypted.Text = string.Empty;
            txtMessage.Text = string.Empty;
        }

		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearInputs();
            // ClearInputs leaves the plain message alone because Generate also calls it; this
            // button clears that box itself, while the bit length box stays filled.
            txtPlainMessage.Text = string.Empty;
		}
	}
}
