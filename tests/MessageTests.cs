/*
 * Checks message handling on a 64-bit key: random text, encryption that yields gamma =
 * root^sessionKey mod prime, and decryption that gives the text back. Empty or cleared inputs are
 * expected to report "Key generation incomplete".
 */
using System.Numerics;
using Xunit;

namespace RsaDemo.Tests
{
	public class MessageTests : WindowTest
	{
		[Fact]
		public void RandomTextFillsHalfThePrimesDigits()
		{
			Generate(64);
			Click("btnRandomText");
			// A 64-bit prime has 16 hex digits, so half of them allows eight capital letters.
			Assert.Matches("^[A-Z]{8}$", this["txtPlainMessage"]);
			Click("btnClear");
			Click("btnRandomText");
			Assert.Equal("Key generation incomplete", this["txtMessage"]);
		}

		[Fact]
		public void EncryptMakesSessionKeyAndCipherPair()
		{
			Generate(64);
			this["txtPlainMessage"] = "HELLO";
			Click("btnEncrypt");
			Assert.Equal("", this["txtMessage"]);
			Assert.NotEqual("", this["txtDelta"]);
			Assert.Equal(Hex(this["txtGamma"]), BigInteger.ModPow(Hex(this["txtPrimitiveRoot"]), Hex(this["txtSessionKey"]), Hex(this["txtPrime"])));
			this["txtPlainMessage"] = "";
			Click("btnEncrypt");
			Assert.Equal("Key generation incomplete", this["txtMessage"]);
		}

		[Fact]
		public void DecryptGivesTheMessageBack()
		{
			Generate(64);
			this["txtPlainMessage"] = "HELLO";
			Click("btnEncrypt");
			Click("btnDecrypt");
			Assert.Equal("Decryption succeeded", this["txtMessage"]);
			Assert.Equal("HELLO", this["txtDecrypted"]);
			// Decryption is expected to empty the plain message field.
			Assert.Equal("", this["txtPlainMessage"]);
			// A second decrypt keeps the decrypted text and clears the status message.
			Click("btnDecrypt");
			Assert.Equal("", this["txtMessage"]);
			Assert.Equal("HELLO", this["txtDecrypted"]);
			Click("btnClearGamma");
			Click("btnDecrypt");
			Assert.Equal("Key generation incomplete", this["txtMessage"]);
		}

		[Fact]
		public void SmallPrimesAreTestedByTheirValue()
		{
			// Hex 25 is 37, six bits long.
			this["txtPrime"] = "25";
			Click("btnPrimeBits");
			Assert.Equal("6", this["btnPrimeBits"]);
			// Hex 37 is 55, which is 5 times 11, so the prime check is expected to fail.
			this["txtPrime"] = "37";
			Click("btnPrimeBits");
			Assert.Equal("Key generation failed", this["txtMessage"]);
		}
	}
}
