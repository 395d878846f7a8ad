/*
 * Drives the window through WindowTest to check key generation and the BigNumber arithmetic under
 * it. Generate writes a bit length and clicks the generate button; the tests then read the prime,
 * root, secret and public key fields as hex and expect public = root^secret mod prime. Other tests
 * clear one field, rebuild it from the rest with its button and compare its text before and after.
 */
using System;
using System.Numerics;
using Xunit;

namespace RsaDemo.Tests
{
	public class KeyTests : WindowTest
	{
		[Fact]
		public void GenerateMakesKeysOfTheBitLength()
		{
			Generate(64);
			// After generation the bit-count button's own caption is expected to show the prime's
			// bit length.
			Assert.Equal("64", this["btnPrimeBits"]);
			Assert.Equal(Hex(this["txtPublicKey"]), BigInteger.ModPow(Hex(this["txtPrimitiveRoot"]), Hex(this["txtSecretKey"]), Hex(this["txtPrime"])));
			// Eight bits is expected to fail with a message and leave the bit-length field empty.
			Generate(8);
			Assert.Equal("Key generation failed", this["txtMessage"]);
			Assert.Equal("", this["txtBitLength"]);
		}

		[Fact]
		public void PublicKeyComesFromPrimeRootAndSecretKey()
		{
			Generate(64);
			string publicKey = this["txtPublicKey"];
			Click("btnClearPublicKey");
			Click("btnPublicKey");
			Assert.Equal(publicKey, this["txtPublicKey"]);
		}

		[Fact]
		public void NewKeysKeepThePrime()
		{
			Generate(64);
			string prime = this["txtPrime"];
			string secretKey = this["txtSecretKey"];
			Click("btnNewKeys");
			Assert.Equal(prime, this["txtPrime"]);
			Assert.NotEqual(secretKey, this["txtSecretKey"]);
			Assert.Equal(Hex(this["txtPublicKey"]), BigInteger.ModPow(Hex(this["txtPrimitiveRoot"]), Hex(this["txtSecretKey"]), Hex(prime)));
		}

		[Fact]
		public void PrimitiveRootComesBackFromPublicAndSecretKey()
		{
			Generate(64);
			string root = this["txtPrimitiveRoot"];
			Click("btnClearPrimitiveRoot");
			Click("btnPrimitiveRoot");
			Assert.Equal(root, this["txtPrimitiveRoot"]);
		}

		[Fact]
		public void BitCountButtonsShowTheBitLengths()
		{
			// Worked bit lengths: FFF1 needs 16 bits, 1F is 31 so 5 bits, 100 is 256 so 9 bits,
			// and 7 needs 3 bits.
			this["txtPrime"] = "FFF1";
			this["txtPrimitiveRoot"] = "1F";
			this["txtPublicKey"] = "100";
			this["txtSecretKey"] = "7";
			Click("btnPrimeBits");
			Click("btnPrimitiveRootBits");
			Click("btnPublicKeyBits");
			Click("btnSecretKeyBits");
			Assert.Equal(new[] { "16", "5", "9", "3" }, new[] { this["btnPrimeBits"], this["btnPrimitiveRootBits"], this["btnPublicKeyBits"], this["btnSecretKeyBits"] });
		}

		[Fact]
		public void BigNumberParsesInvertsAndMakesPrimes()
		{
			// Seventeen hex F digits make 2^68 - 1, the decimal text expected here.
			Assert.Equal("295147905179352825855", new BigNumber("FFFFFFFFFFFFFFFFF", 16).ToString());
			// 3 times 5 is 15, one more than 14, so 5 is the inverse of 3 modulo 7; the 7 reaches
			// ModInverse through the implicit conversion from long.
			Assert.Equal("5", new BigNumber("3", 16).ModInverse(7).ToString());
			// gcd(4, 8) is 4, so the remainder loop ends at 4 rather than 1 and ModInverse throws.
			Assert.Throws<ArithmeticException>(() => new BigNumber("4", 16).ModInverse(8));
			// A fixed seed keeps the generated primes the same on every run.
			Random rnd = new Random(1);
			for (int bits = 2; bits <= 24; bits++)
			{
				// At 2 bits SetBits forces the top bit and GenPseudoPrime the low bit, so the only
				// candidate is 3, found in the small prime list.
				BigNumber prime = BigNumber.GenPseudoPrime(bits, 5, rnd);
				Assert.Equal(bits, prime.BitCount());
				int n = int.Parse(prime.ToString());
				// Trial division up to the square root confirms each result really is prime.
				for (int d = 2; d * d <= n; d++)
				{
					Assert.NotEqual(0, n % d);
				}
			}
		}
	}
}
