using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Security.Cryptography;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		#region constructor
		public RsaDemoForm()
		{
			InitializeComponent();
		}
		#endregion

		#region values methods

		/// <summary>
		/// method that tests the primality of n by trial division
		/// </summary>
		public int TrialDivision(int n)
		{
			int i; 
			for (i = 2; i < n; i++)
			{
				if (n % i == 0)
				{
					// n is not prime
					return 1;
				}
			}
			// returns 0, n is a prime; 0 and 1 are not
			return n < 2 ? 1 : 0;
		}

		/// <summary>
		/// value test primality
		/// </summary>
		public bool IsProbablePrime(string text)
		{
			BigNumber p;
			try
			{
				// convert string into BigNumber p
				p = new BigNumber(text, 16);
				// numbers below 100 are tested by trial division
				if (p < 100)
				{
					if (TrialDivision(int.Parse(p.ToString())) != 0)
					{
						return false;
					}
					return true;
				}
				// p-1 and q = (p-1)/2
				BigNumber pMinus1 = p - 1;
				BigNumber q = pMinus1 / 2;

				Random rnd = new Random();

				BigNumber t = new BigNumber();
				t.SetBits(q.BitCount() - 3, rnd);
				// flag = t^((p - 1) / 2) mod p
				BigNumber flag = t.Pow(q, p);

				// for a prime p, t^((p - 1) / 2) is (p - 1) or 1 mod p
				if (flag == pMinus1 || flag == 1)
				{
					// thus p is probably prime
					return true;
				}
				else
				{
					// else p is not prime
					return false;
				}
			}
			catch 
			{
				txtMessage.Text = string.Empty;
				return false;
			}	
		}
		#endregion

		#region helper methods

		/// <summary>
		/// disposes the designer components
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// method that shows a message box
		/// </summary>
		private void ShowMessageBox(string title, string message, MessageBoxIcon icon)
		{
			MessageBox.Show(message, title, MessageBoxButtons.OK, icon);
		}

		/// <summary>
		/// random source backed by the system's cryptographic generator
		/// </summary>
		private sealed class CryptoRandom : Random
		{
			private readonly RandomNumberGenerator generator = RandomNumberGenerator.Create();

			protected override double Sample()
			{
				byte[] bytes = new byte[8];
				generator.GetBytes(bytes);
				return (BitConverter.ToUInt64(bytes, 0) >> 11) / (double)(1UL << 53);
			}

			public override int Next()
			{
				return (int)(Sample() * int.MaxValue);
			}

			public override int Next(int minValue, int maxValue)
			{
				if (minValue > maxValue)
				{
					throw new ArgumentOutOfRangeException("minValue");
				}
				return (int)(minValue + (long)(Sample() * ((long)maxValue - minValue)));
			}

			public override void NextBytes(byte[] buffer)
			{
				generator.GetBytes(buffer);
			}
		}
		#endregion
	}
}
