using System;
using System.Numerics;

namespace RsaDemo
{
	/// <summary>
	/// large integer for the key and cipher arithmetic, backed by System.Numerics.BigInteger
	/// </summary>
	public class BigNumber
	{
		private BigInteger value;

		#region constructors
		public BigNumber()
		{
		}

		private BigNumber(BigInteger value)
		{
			this.value = value;
		}

		/// <summary>
		/// reads the number written in the given radix
		/// </summary>
		public BigNumber(string text, int radix)
		{
			foreach (char c in text.ToUpperInvariant())
			{
				int digit = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
				if (digit < 0 || digit >= radix)
				{
					throw new FormatException("not a digit of radix " + radix + ": " + c);
				}
				value = value * radix + digit;
			}
		}
		#endregion

		#region operators
		public static implicit operator BigNumber(long number)
		{
			return new BigNumber(number);
		}

		public static BigNumber operator -(BigNumber a, BigNumber b)
		{
			return new BigNumber(a.value - b.value);
		}

		public static BigNumber operator *(BigNumber a, BigNumber b)
		{
			return new BigNumber(a.value * b.value);
		}

		public static BigNumber operator /(BigNumber a, BigNumber b)
		{
			return new BigNumber(a.value / b.value);
		}

		public static BigNumber operator %(BigNumber a, BigNumber b)
		{
			return new BigNumber(a.value % b.value);
		}

		public static bool operator <(BigNumber a, BigNumber b)
		{
			return a.value < b.value;
		}

		public static bool operator >(BigNumber a, BigNumber b)
		{
			return a.value > b.value;
		}

		public static bool operator ==(BigNumber a, BigNumber b)
		{
			return a.value == b.value;
		}

		public static bool operator !=(BigNumber a, BigNumber b)
		{
			return a.value != b.value;
		}

		public override bool Equals(object obj)
		{
			return obj is BigNumber && ((BigNumber)obj).value == value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}
		#endregion

		#region methods
		/// <summary>
		/// number of significant bits
		/// </summary>
		public int BitCount()
		{
			int bits = 0;
			for (BigInteger rest = BigInteger.Abs(value); !rest.IsZero; rest >>= 1)
			{
				bits++;
			}
			return bits;
		}

		/// <summary>
		/// makes this number a random value of exactly that many bits
		/// </summary>
		public void SetBits(int bits, Random rnd)
		{
			value = RandomBits(bits, rnd) | BigInteger.One << (bits - 1);
		}

		/// <summary>
		/// this number to the power of exponent, modulo modulus
		/// </summary>
		public BigNumber Pow(BigNumber exponent, BigNumber modulus)
		{
			return new BigNumber(BigInteger.ModPow(value, exponent.value, modulus.value));
		}

		public BigNumber Gcd(BigNumber other)
		{
			return new BigNumber(BigInteger.GreatestCommonDivisor(value, other.value));
		}

		/// <summary>
		/// the inverse of this number modulo modulus, by the extended Euclidean algorithm
		/// </summary>
		public BigNumber ModInverse(BigNumber modulus)
		{
			BigInteger r0 = modulus.value, r1 = value % modulus.value;
			BigInteger s0 = BigInteger.Zero, s1 = BigInteger.One;
			while (!r1.IsZero)
			{
				BigInteger quotient = r0 / r1;
				BigInteger r = r0 - quotient * r1;
				r0 = r1;
				r1 = r;
				BigInteger s = s0 - quotient * s1;
				s0 = s1;
				s1 = s;
			}
			if (!r0.IsOne)
			{
				throw new ArithmeticException("no inverse");
			}
			return new BigNumber(s0 < 0 ? s0 + modulus.value : s0);
		}

		/// <summary>
		/// a random probable prime of exactly that many bits, tested with confidence Miller-Rabin rounds
		/// </summary>
		public static BigNumber GenPseudoPrime(int bits, int confidence, Random rnd)
		{
			if (bits < 2)
			{
				throw new ArgumentOutOfRangeException("bits");
			}
			while (true)
			{
				BigNumber candidate = new BigNumber();
				candidate.SetBits(bits, rnd);
				candidate.value |= BigInteger.One;
				if (candidate.IsProbablePrime(confidence, rnd))
				{
					return candidate;
				}
			}
		}

		public override string ToString()
		{
			return value.ToString();
		}

		private static readonly int[] smallPrimes = { 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47 };

		/// <summary>
		/// Miller-Rabin test of an odd number, after trial division by small primes
		/// </summary>
		private bool IsProbablePrime(int confidence, Random rnd)
		{
			foreach (int prime in smallPrimes)
			{
				if (value == prime)
				{
					return true;
				}
				if ((value % prime).IsZero)
				{
					return false;
				}
			}
			BigInteger nMinus1 = value - 1;
			BigInteger d = nMinus1;
			int s = 0;
			while (d.IsEven)
			{
				d >>= 1;
				s++;
			}
			for (int round = 0; round < confidence; round++)
			{
				// witness in [2, n - 2]
				BigInteger x = BigInteger.ModPow(2 + RandomBits(BitCount() + 64, rnd) % (value - 3), d, value);
				if (x.IsOne)
				{
					continue;
				}
				for (int i = 1; i < s && x != nMinus1; i++)
				{
					x = x * x % value;
				}
				if (x != nMinus1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// a random non-negative value below 2^bits
		/// </summary>
		private static BigInteger RandomBits(int bits, Random rnd)
		{
			byte[] bytes = new byte[bits / 8 + 1];
			rnd.NextBytes(bytes);
			bytes[bytes.Length - 1] &= (byte)((1 << (bits % 8)) - 1);
			return new BigInteger(bytes);
		}
		#endregion
	}
}
