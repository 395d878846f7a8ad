using System;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		/// <summary>
		/// converts text to the hex of its ASCII codes
		/// </summary>
		public string EncodeText(string text)
		{
			string result = string.Empty;			
			foreach (char c in text)
			{
				result += string.Format("{0:X2}", (int)c);
			}
			return result;
		}
	}
}
