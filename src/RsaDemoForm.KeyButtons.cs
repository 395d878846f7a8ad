/*
 * Handles the key panel's buttons: recomputing the public key, drawing new keys for an existing
 * prime, recovering the primitive root from both keys, clearing single boxes and recounting bit
 * lengths. They read and write the same hex text boxes that Generate, Encrypt and Decrypt use.
 * Before parsing, they check the format with IsValidInput and, where needed, the prime with
 * IsProbablePrime. Problems appear in the status box, and root recovery also shows the exception
 * text. Encrypt requires the public key to equal root^secret mod p, so after editing the root or
 * secret key by hand, press Public Key before encrypting.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		#region buttons events
        /// <summary>
        /// Recomputes y = g^x mod p from the current prime, root and secret key boxes, making
        /// hand-edited keys consistent again.
        /// </summary>
        private void btnPublicKey_Click(object sender, EventArgs e)
        {
            try
            {
                #region test conditions
                // Same order as Encrypt: prime format, primality, then root and secret key format.
                if (!IsValidInput(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsProbablePrime(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation failed";
                    return;
                }
                if (!IsValidInput(txtPrimitiveRoot.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsValidInput(txtSecretKey.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                #endregion

                BigNumber p = new BigNumber(txtPrime.Text, 16);
                int length = p.BitCount();
                BigNumber root = new BigNumber(txtPrimitiveRoot.Text, 16);
                BigNumber secretKey = new BigNumber(txtSecretKey.Text, 16);

                // p must be 16 to 1024 bits, the same range Generate accepts.
                if (length < 16 || length > 1024)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                // The root and secret key must have fewer bits than p, which keeps each below p.
                // With a 20-bit p, any value of at most 19 bits is under 2^19, the smallest 20-bit
                // number.
                if (root.BitCount() >= length)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (secretKey.BitCount() >= length)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                BigNumber publicKey = root.Pow(secretKey, p);
                txtPublicKey.Text = BaseConverter.ConvertBase(10, 16, publicKey.ToString());
            }
            catch (Exception)
            {
                txtMessage.Text = "Key generation incomplete";
            }
        }

        /// <summary>
        /// Each X button empties only its own box; the other boxes and the status text are
        /// untouched.
        /// </summary>
        private void btnClearP_Click(object sender, EventArgs e)
        {
            txtPrime.Text = string.Empty;
        }

        private void btnClearPrimitiveRoot_Click(object sender, EventArgs e)
        {
            txtPrimitiveRoot.Text = string.Empty;
        }

        private void btnClearPublicKey_Click(object sender, EventArgs e)
        {
            txtPublicKey.Text = string.Empty;
        }

        private void btnClearSecretKey_Click(object sender, EventArgs e)
        {
            txtSecretKey.Text = string.Empty;
        }

        private void btnClearPlain_Click(object sender, EventArgs e)
        {
            txtPlainMessage.Text = string.Empty;
        }

        private void btnClearSessionKey_Click(object sender, EventArgs e)
        {
            txtSessionKey.Text = string.Empty;
        }

        private void btnClearGamma_Click(object sender, EventArgs e)
        {
            txtGamma.Text = string.Empty;
        }

        private void btnClearDelta_Click(object sender, EventArgs e)
        {
            txtDelta.Text = string.Empty;
        }

        private void btnClearDecrypted_Click(object sender, EventArgs e)
        {
            txtDecrypted.Text = string.Empty;
        }

        /// <summary>
        /// Keeps the existing prime, draws a new root and secret key each two bits shorter than p,
        /// then derives the public key. The bit length box is only range-checked here, since sizes
        /// come from p, and the prime's bit count button is not updated.
        /// </summary>
        private void btnNewKeys_Click(object sender, EventArgs e)
        {
            try
            {
                Random rnd = new CryptoRandom();
                // int.Parse throws on an empty or non-integer box, which ends in the catch.
                int bits = int.Parse(txtBitLength.Text);
                if (bits < 16 || bits > 1024)
                {
                    txtMessage.Text = "Key generation failed";
                    txtBitLength.Text = string.Empty;
                    return;
                }
                if (!IsValidInput(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsProbablePrime(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation failed";
                    return;
                }

                BigNumber p = new BigNumber(txtPrime.Text, 16);
                int keyBits = p.BitCount() - 2;

                BigNumber root = BigNumber.GenPseudoPrime(keyBits, 5, rnd);
                txtPrimitiveRoot.Text = BaseConverter.ConvertBase(10, 16, root.ToString());

                BigNumber secretKey = BigNumber.GenPseudoPrime(keyBits, 5, rnd);
                txtSecretKey.Text = BaseConverter.ConvertBase(10, 16, secretKey.ToString());

                BigNumber publicKey = root.Pow(secretKey, p);
                txtPublicKey.Text = BaseConverter.ConvertBase(10, 16, publicKey.ToString());

                btnPrimitiveRootBits.Text = root.BitCount().ToString();
                btnPublicKeyBits.Text = publicKey.BitCount().ToString();
                btnSecretKeyBits.Text = secretKey.BitCount().ToString();
            }
            catch (Exception)
            {
                txtMessage.Text = "Key generation failed";
            }
        }

        /// <summary>
        /// Recovers the root from the two keys. With y = g^x mod p and u = x^(-1) mod (p-1), y^u =
        /// g^(x·u) = g^(1 + j(p-1)) = g mod p by Fermat's little theorem.
        /// </summary>
        private void btnPrimitiveRoot_Click(object sender, EventArgs e)
        {
            try
            {
                // Old decrypted text and status are cleared first, so a failed check shows only
                // its own message.
                txtDecrypted.Text = string.Empty;
                txtMessage.Text = string.Empty;

                #region test conditions
                if (!IsValidInput(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsProbablePrime(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation failed";
                    return;
                }
                if (!IsValidInput(txtPublicKey.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsValidInput(txtSecretKey.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                #endregion

                BigNumber p = new BigNumber(txtPrime.Text, 16);
                int length = p.BitCount();
                BigNumber secretKey = new BigNumber(txtSecretKey.Text, 16);
                BigNumber publicKey = new BigNumber(txtPublicKey.Text, 16);

                if (length < 16 || length > 1024)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                // The secret key must have fewer bits than p, the same rule Public Key applies.
                if (secretKey.BitCount() >= length)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                // the secret key must be invertible modulo p - 1
                BigNumber divisor = (p - 1).Gcd(secretKey);
                // The inverse of x modulo p-1 exists only when gcd(p-1, x) = 1. For example, p =
                // 23 with x = 6 gives gcd(22, 6) = 2 and is refused.
                if (divisor != 1)
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                // Worked example: p = 23, x = 5 and y = 20 give u = 9 (5·9 = 45 ≡ 1 mod 22), and
                // 20^9 mod 23 = 5, the root that produced y.
                BigNumber root = publicKey.Pow(secretKey.ModInverse(p - 1), p);
                txtPrimitiveRoot.Text = BaseConverter.ConvertBase(10, 16, root.ToString());
            }
            catch (Exception ex)
            {
                // Besides the status text, the full exception text is shown in a message box.
                txtMessage.Text = "Key generation incomplete";
                ShowMessageBox("Exception", ex.ToString(), MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Recounts p's bits only when the box holds a hex number that passes the probable-prime
        /// test.
        /// </summary>
        private void btnPrimeBits_Click(object sender, EventArgs e)
        {
            if (!IsValidInput(txtPrime.Text))
            {
                txtMessage.Text = "Key generation incomplete";
                return;
            }
            if (!IsProbablePrime(txtPrime.Text))
            {
                txtMessage.Text = "Key generation failed";
                return;
            }
            BigNumber p = new BigNumber(txtPrime.Text, 16);
            btnPrimeBits.Text = p.BitCount().ToString();
        }

        /// <summary>
        /// This and the two handlers below only check the hex format before recounting the bits in
        /// their box.
        /// </summary>
        private void btnPrimitiveRootBits_Click(object sender, EventArgs e)
        {
            if (!IsValidInput(txtPrimitiveRoot.Text))
            {
                txtMessage.Text = "Key generation incomplete";
                return;
            }
            BigNumber v = new BigNumber(txtPrimitiveRoot.Text, 16);
            btnPrimitiveRootBits.Text = v.BitCount().ToString();
        }

        private void btnPublicKeyBits_Click(object sender, EventArgs e)
        {
            if (!IsValidInput(txtPublicKey.Text))
            {
                txtMessage.Text = "Key generation incomplete";
                return;
            }
            BigNumber v = new BigNumber(txtPublicKey.Text, 16);
            btnPublicKeyBits.Text = v.BitCount().ToString();
        }

        private void btnSecretKeyBits_Click(object sender, EventArgs e)
        {
            if (!IsValidInput(txtSecretKey.Text))
            {
                txtMessage.Text = "Key generation incomplete";
                return;
            }
            BigNumber v = new BigNumber(txtSecretKey.Text, 16);
            btnSecretKeyBits.Text = v.BitCount().ToString();
        }
		#endregion
	}
}
