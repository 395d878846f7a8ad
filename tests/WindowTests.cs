/*
 * Checks the window itself: its title and icon, the clear buttons, the About box and which keys
 * the text boxes take. Key filtering is tested by raising the protected key-press handler and
 * reading whether the key was marked handled.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RsaDemo.Tests
{
	public class WindowTests : WindowTest
	{
		[Fact]
		public void StartOpensTheTitledWindowWithItsIcon()
		{
			Assert.True(form.Visible);
			Assert.Equal("ElGamal Tool", form.Text);
			Assert.NotNull(form.Icon);
		}

		[Fact]
		public void ClearButtonsEmptyTheirFields()
		{
			this["txtPrime"] = "25";
			this["txtSecretKey"] = "7";
			this["txtPlainMessage"] = "AB";
			Click("btnClearP");
			Assert.Equal("", this["txtPrime"]);
			Assert.Equal("7", this["txtSecretKey"]);
			Click("btnClear");
			Assert.Equal("", this["txtSecretKey"]);
			Assert.Equal("", this["txtPlainMessage"]);
		}

		[Fact]
		public void AboutShowsItsBox()
		{
			string caption = null;
			// The timer ticks on the message loop while the click is handled, so a box still open
			// then is the last open form; the tick records its caption and closes it, letting
			// Click return.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					Form box = Application.OpenForms[Application.OpenForms.Count - 1];
					if (box != form)
					{
						caption = box.Text;
						timer.Stop();
						box.Close();
					}
				};
				timer.Start();
				Click("btnAbout");
			}
			Assert.Equal("About", caption);
		}

		private bool Refused(string name, char key)
		{
			// OnKeyPress is protected, so reflection is the only way to raise it from outside;
			// Handled set true means the key was refused.
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Find<TextBox>(name), new object[] { e });
			return e.Handled;
		}

		[Fact]
		public void TypingTakesOnlyWhatFits()
		{
			Assert.True(Refused("txtBitLength", 'a'));
			Assert.False(Refused("txtBitLength", '5'));
			// With a four-digit prime the message may hold two letters, so a third letter and a
			// second '.' are both expected to be refused.
			this["txtPrime"] = "ABCD";
			this["txtPlainMessage"] = "A";
			Assert.False(Refused("txtPlainMessage", 'B'));
			Assert.False(Refused("txtPlainMessage", '.'));
			this["txtPlainMessage"] = "A.";
			Assert.True(Refused("txtPlainMessage", '.'));
			this["txtPlainMessage"] = "AB";
			Assert.True(Refused("txtPlainMessage", 'C'));
		}
	}
}
