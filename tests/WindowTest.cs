using System;
using System.Globalization;
using System.Numerics;
using System.Windows.Forms;
using RsaDemo;
using Xunit;

// one window at a time: Windows Forms keeps to one thread
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RsaDemo.Tests
{
	/// <summary>
	/// shows a window and drives it by its designer names, as its user does
	/// </summary>
	public abstract class WindowTest : IDisposable
	{
		protected readonly RsaDemoForm form = new RsaDemoForm();

		protected WindowTest()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		protected T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		protected string this[string name]
		{
			get { return Find<Control>(name).Text; }
			set { Find<Control>(name).Text = value; }
		}

		protected void Click(string name)
		{
			Find<Button>(name).PerformClick();
		}

		protected void Generate(int bits)
		{
			this["txtBitLength"] = bits.ToString();
			Click("btnGenerate");
		}

		protected static BigInteger Hex(string text)
		{
			return BigInteger.Parse("0" + text, NumberStyles.HexNumber);
		}
	}
}
