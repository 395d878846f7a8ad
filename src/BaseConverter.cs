/*
 * Converts a digit string from one base to another, both between 2 and 36. Digits 0-9 and A-Z are
 * read least significant first, and the result is built as a sum of each digit times a running
 * power of fromBase. Both the sum and the power are held as digit arrays in toBase. An empty
 * input, bad bases, bad characters or out-of-range digits end early through Numerals.fn.
 */
using System;
using System.Windows.Forms;

internal class BaseConverter
{
	//进制转换
	public static string ConvertBase(int fromBase, int toBase, string number)
	{
		if (string.IsNullOrEmpty(number))
		{
			return Numerals.fn("");
		}
		// Upper-casing lets lowercase letters pass the A-Z check.
		number = number.ToUpper();
		if (fromBase >= 2 && fromBase <= 36 && toBase >= 2 && toBase <= 36)
		{
			int length = number.Length;
			int[] digits = new int[length];
			int digitCount = 0;
			for (int i = number.Length - 1;i >= 0;i--)			//从低位到高位逐个处理
			{
				if (number[i] >= '0' && number[i] <= '9')
				{
					digits[digitCount++] = number[i] - '0';
				}
				else if (number[i] >= 'A' && number[i] <= 'Z')
				{
					digits[digitCount++] = 10 + (number[i] - 'A');
				}
				else
				{
					return Numerals.fn("");
				}
			}
			for (int k = 0;k < digits.Length;k++)
			{
				int digit = digits[k];
				if (digit >= fromBase)
				{
					return Numerals.fn("");
				}
			}
			// Estimated length of the result in toBase digits; the extra 10 slots absorb carries
			// that run past size.
			int size = digits.Length * (fromBase / toBase + 1);											//留有10个位的余量
			int[] factor = new int[size + 10];
			int[] result = new int[size + 10];
			factor[0] = 1;
			for (int d = 0;d < length;d++)			//每位逐个进行乘 fromBase 进制的转换( toBase进制 )
			{
				for (int j = 0;j < size;j++)
				{
					// Adds digit d times fromBase^d, then carries upward so each slot stays below
					// toBase; for "1F" from 16 to 10, 15 gives slots 5,1 and factor 16 gives 6,1,
					// then 5+6 and 1+1+1 give "31".
					result[j] += factor[j] * digits[d];	//进行乘法运算
					int t = result[j];							//进位处理
					int cf = 0;
					int pos = j;
					while (t >= toBase)
					{
						cf = t / toBase;
						result[pos] = t - cf * toBase;
						pos++;
						result[pos] += cf;
						t = result[pos];
					}
				}
				for (int j = 0;j < size;j++)
				{				//基数 * fromBase
					factor[j] = factor[j] * fromBase;
				}
				for (int j = 0;j < size;j++)
				{				//基数进位
					int t = factor[j];
					int cf = 0;
					int pos = j;
					while (t >= toBase)
					{
						cf = t / toBase;
						factor[pos] = t - cf * toBase;
						pos++;
						factor[pos] += cf;
						t = factor[pos];
					}
				}
			}
			string output = string.Empty;
			bool started=false;
			// Scans from the top slot down, skipping leading zeros.
			for (int i = size;i >= 0;i--)
			{												//从高位到低位检查，为零则不写
				if (result[i] != 0)
				{
					started=true;
				}
				if (started)
				{
					int value = result[i];
					if (value < 10)
					{
						output = output + (char)(result[i] + '0');
					}
					else
					{
						output = output + (char)(result[i] + 'A' - 10);
					}
				}
			}

			if (string.IsNullOrEmpty(output))
			{
				return Numerals.fn("1");
			}
			return output;
		}
		return Numerals.fn("");
	}
}
