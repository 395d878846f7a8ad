/*
 * Runs the ElGamal steps behind the Generate, Encrypt and Decrypt buttons and holds the input
 * checks they share. Every number lives in a text box as uppercase hexadecimal. Each handler
 * parses the boxes with base 16, computes with BigNumber, and writes results back through a
 * decimal-to-hex conversion. Generate must fill the key boxes before Encrypt can pass its checks,
 * and Encrypt must fill γ and δ before Decrypt has input. Failures are reported in the status box,
 * not thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		#region ElGamal Encryption (Keys Events) 

		/// <summary>
		/// "Generate" button prepares the prime, primitive root, secret key and public key
		/// </summary>
		private void btnGenerate_Click(object sender, EventArgs e)
		{		
			// Any exception ends in the catch below and shows the failure text, including
			// int.Parse on an empty or non-integer bit length.
			try
			{
                // Key material comes from the CryptoRandom source defined with the form, not from
                // plain System.Random.
                Random rnd = new CryptoRandom();

                int bits = int.Parse(txtBitLength.Text);

                // A rejected length also empties the bit length box, so a new value must be typed.
                if (bits < 16 || bits > 1024)
                {
                    // the bit length must lie between 16 and 1024
                    txtMessage.Text = "Key generation failed";
                    txtBitLength.Text = string.Empty;
                    return;
                }
                else
                {
                    // Wipes the key, cipher, decrypted and status boxes so no values from an
                    // earlier key set stay next to the new prime; the plain message is kept.
                    ClearInputs();

                    BigNumber p = BigNumber.GenPseudoPrime(bits, 5, rnd);

                    // ToString gives decimal digits, so they are converted to hex to match the
                    // base-16 parsing done by every other handler.
                    txtPrime.Text = BaseConverter.ConvertBase(10, 16, p.ToString());

                    // The root and secret key are requested two bits shorter than p. For example,
                    // a 64-bit p gives 62-bit requests, which keeps them under the root.BitCount()
                    // < p.BitCount() check in Encrypt.
                    int keyBits = p.BitCount() - 2;

                    // generate primitive root
                    BigNumber root = BigNumber.GenPseudoPrime(keyBits, 5, rnd);
                    txtPrimitiveRoot.Text = BaseConverter.ConvertBase(10, 16, root.ToString());

                    // generate secret key
                    BigNumber secretKey = BigNumber.GenPseudoPrime(keyBits, 5, rnd);
                    txtSecretKey.Text = BaseConverter.ConvertBase(10, 16, secretKey.ToString());

                    // public key = root^secretKey mod p
                    BigNumber publicKey = root.Pow(secretKey, p);
                    txtPublicKey.Text = BaseConverter.ConvertBase(10, 16, publicKey.ToString());

                    // The four small buttons show the bit counts of the new values; clicking one
                    // recounts from its box.
                    btnPrimeBits.Text = p.BitCount().ToString();
                    btnPrimitiveRootBits.Text = root.BitCount().ToString();
                    btnPublicKeyBits.Text = publicKey.BitCount().ToString();
                    btnSecretKeyBits.Text = secretKey.BitCount().ToString();
                }
			}
			catch (Exception)
			{
				txtMessage.Text = "Key generation failed";
			}
		}

		/// <summary>
		/// "Encrypt" button prepares the session key k and the cipher pair (gamma, delta)
		/// </summary>
		private void btnEncrypt_Click(object sender, EventArgs e)
		{
			try
			{
				// Old output and status are cleared first, so a failed check below leaves only its
				// own message.
				txtDecrypted.Text = string.Empty;
				txtMessage.Text = string.Empty;
                
				#region testing special conditions

				// Checks run in this order: prime format, primality, then root, public key and
				// secret key format, and the first failure returns. IsValidInput accepts only
				// uppercase hex digits.
				if (!IsValidInput(txtPrime.Text))
				{
					txtMessage.Text = "Key generation incomplete";
					return;
				}
				// IsProbablePrime tests one random base per call, so a composite may pass on one
				// click and fail on another.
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
				BigNumber root = new BigNumber(txtPrimitiveRoot.Text, 16);
				BigNumber publicKey = new BigNumber(txtPublicKey.Text, 16);
				BigNumber secretKey = new BigNumber(txtSecretKey.Text, 16);
				
				BigNumber expectedPublicKey = root.Pow(secretKey, p);

				if (length < 16 || length > 1024)
				{
					txtMessage.Text = "Key generation incomplete";
					return;
				}
				if (root.BitCount() >= length) 
				{
					txtMessage.Text = "Key generation incomplete";
					return;
				}
				// The stored public key must equal root^secret mod p as hex text. Editing any key
				// box by hand without pressing Public Key therefore stops encryption here.
				if(txtPublicKey.Text != BaseConverter.ConvertBase(10, 16, expectedPublicKey.ToString())) 
				{
					txtMessage.Text = "Key generation incomplete";
					return;
				}
                // An empty plain message is refused.
                if (txtPlainMessage.Text.Length < 1)
                {
			        txtMessage.Text = "Key generation incomplete";
			        return;
                }
                // Each character becomes two hex digits of its code. For example, "Hi" gives
                // "4869", which is read as one number m = 0x4869.
                string text = EncodeText(txtPlainMessage.Text);
                
                // The next test passes only when m is below p, because only then does m mod p
                // equal m. For example, with p = 0x1F, "A" = 0x41 = 65 gives 65 mod 31 = 3, so the
                // text is rejected.
                BigNumber plain = new BigNumber(text, 16);
                // the message must be smaller than p
                if (plain % p == plain)
                {
                    Random rnd = new CryptoRandom();
                    // A fresh session key k is drawn on each click, two bits shorter than p, so
                    // the same message yields a different γ and δ each time.
                    int sessionBits = p.BitCount() - 2;
                    BigNumber sessionKey = BigNumber.GenPseudoPrime(sessionBits, 5, rnd);
                    BigNumber cipher1 = root.Pow(sessionKey, p);
                    // The operators * and % group left to right, so this is (m·y^k) mod p. Worked
                    // example: p = 23, g = 5, secret 6, y = 8, k = 3 and m = 4 give γ = 5^3 mod 23
                    // = 10 and δ = 4·512 mod 23 = 1.
                    BigNumber cipher2 = plain * publicKey.Pow(sessionKey, p) % p;

                    // k is only displayed; Decrypt reads just γ, δ, p and the secret key.
                    txtSessionKey.Text = BaseConverter.ConvertBase(10, 16, sessionKey.ToString());
                    txtGamma.Text = BaseConverter.ConvertBase(10, 16, cipher1.ToString());
                    txtDelta.Text = BaseConverter.ConvertBase(10, 16, cipher2.ToString());
                }
                else 
                {
                    txtMessage.Text = "Key generation incomplete";
                    // A message that is not below p is reported and removed, so a shorter one can
                    // be typed.
                    txtPlainMessage.Text = string.Empty;
                }
			}
			catch (Exception)
			{
				// Parse or arithmetic errors get the same status text as missing input.
				txtMessage.Text = "Key generation incomplete";
			}

		}

        /// <summary>
        /// "Decrypt" button recovers the plain text from the secret key and the cipher pair (gamma, delta)
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            try
            {
                #region test special conditions
                // Only formats are checked here: p is not tested for primality, and the root and
                // public key are not needed.
                if (!IsValidInput(txtPrime.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsValidInput(txtSecretKey.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsValidInput(txtGamma.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                if (!IsValidInput(txtDelta.Text))
                {
                    txtMessage.Text = "Key generation incomplete";
                    return;
                }
                #endregion

                // Cleared after the checks, so a failed check leaves the previous decrypted text
                // in place.
                txtDecrypted.Text = string.Empty;
                txtMessage.Text = string.Empty;

                BigNumber p = new BigNumber(txtPrime.Text, 16);
                BigNumber secretKey = new BigNumber(txtSecretKey.Text, 16);

                BigNumber cipher1 = new BigNumber(txtGamma.Text, 16);
                BigNumber cipher2 = new BigNumber(txtDelta.Text, 16);

                // For a prime p and γ not divisible by p, γ^(p-1) = 1, so γ^(p-1-x) is the inverse
                // of y^k = γ^x. Continuing the Encrypt example: the exponent is 22-6 = 16, 10^16
                // mod 23 = 4, and 4·1 mod 23 = 4 = m.
                BigNumber exponent = p - 1 - secretKey;
                BigNumber factor = cipher1.Pow(exponent, p);
                BigNumber plain = factor * cipher2 % p;

                // The hex of m is split back into characters two digits at a time. An odd digit
                // count makes DecodeText throw, which ends in the catch below.
                string text = DecodeText(BaseConverter.ConvertBase(10, 16, plain.ToString()));

                // With no original to compare against, the recovered text is simply shown.
                if (txtPlainMessage.Text == string.Empty)
                {
                    txtDecrypted.Text = text;
                    return;
                }
                // A match clears the original so the result stands alone; a mismatch clears the
                // result and reports failure.
                if (text == txtPlainMessage.Text)
                {
                    txtPlainMessage.Text = string.Empty;
                    txtDecrypted.Text = text;
                    txtMessage.Text = "Decryption succeeded";
                    return;
                }
                txtDecrypted.Text = null;
                txtMessage.Text = "Decryption failed";
            }
            catch (Exception)
            {
                txtMessage.Text = "Key generation incomplete";
            }
        }
		#endregion

		#region input checks

        /// <summary>
        /// checks that the text holds only hexadecimal digits
        /// </summary>
        public bool IsValidNumber(string text)
        {
            // Finds any character outside 0–9 and uppercase A–F, so the text is valid only when
            // none exists; lowercase hex or spaces fail. An empty string passes this test, which
            // is why IsValidInput checks the length first.
            return !Regex.IsMatch(text, @"[^0-9ABCDEF]");
        }
        /// <summary>
        /// Accepts only a non-null, non-empty string of uppercase hex digits; every handler runs
        /// this before parsing a box with base 16.
        /// </summary>
        public bool IsValidInput(string value) 
        {
            if (value != null)
            {
                if (value.Length >= 1)
                {
                    return IsValidNumber(value);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
            
		// generates random strings from the alphabet
		private static IEnumerable<string> Generate(string alphabet, int minLength, int maxLength, int count, Random randomGenerator)
		{
            // One buffer of maxLength chars is reused for every string. new string copies the
            // first length chars, so later passes do not change earlier results.
            char[] buffer = new char[maxLength];
            int alphabetLength = alphabet.Length;
             
            // Yields count strings lazily; a count of zero or less yields nothing.
            while (count-- > 0)
            {
                // The upper bound of Next is exclusive, hence the +1, so lengths run from
                // minLength to maxLength inclusive.
                int length = randomGenerator.Next(minLength, maxLength + 1);
                
                for (int i = 0; i < length; ++i)
                    buffer[i] = alphabet[randomGenerator.Next(alphabetLength)];

                yield return new string(buffer, 0, length);
            }
        }

        /// <summary>
        /// Lets through digits, '.' and backspace, and swallows any other key with a beep. A second
        /// '.' is also swallowed when the box already holds one.
        /// </summary>
        public void OnNumericKeyPress(Object sender, KeyPressEventArgs e)
        {
            if ((Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)Keys.Back) == false)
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

        /// <summary>
        /// Limits the bit length box to numeric keys; Generate and New Keys parse its value with
        /// int.Parse.
        /// </summary>
        private void txtBitLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnNumericKeyPress(sender, e);
        }
		#endregion
	}
}
