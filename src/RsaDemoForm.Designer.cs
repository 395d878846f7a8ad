using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace RsaDemo
{
	public partial class RsaDemoForm : Form
	{
		/// <summary>
		/// required designer variable
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Keys
		/// </summary>
		private System.Windows.Forms.GroupBox gbxKeys;
		private System.Windows.Forms.TextBox txtSecretKey;
		private System.Windows.Forms.Label lblSecretKey;
		private System.Windows.Forms.TextBox txtPublicKey;
		private System.Windows.Forms.Label lblPublicKey;
		private System.Windows.Forms.TextBox txtPrimitiveRoot;
		private System.Windows.Forms.Label lblPrimitiveRoot;
		private System.Windows.Forms.TextBox txtPrime;
		private System.Windows.Forms.Label lblPrime;
		private System.Windows.Forms.TextBox txtBitLength;
		private System.Windows.Forms.GroupBox bxEncrypted;
		private System.Windows.Forms.TextBox txtDelta;
		private System.Windows.Forms.Label lblDelta;
		private System.Windows.Forms.TextBox txtGamma;
		private System.Windows.Forms.Label lblGamma;
		private System.Windows.Forms.TextBox txtSessionKey;
		private System.Windows.Forms.Label lblSessionKey;
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.GroupBox bxDecrypted;
		private System.Windows.Forms.Label lblDecrypted;
		private System.Windows.Forms.TextBox txtDecrypted;
		private System.Windows.Forms.GroupBox bxOriginalText;
		private System.Windows.Forms.Label lblOriginalText;
		private System.Windows.Forms.TextBox txtPlainMessage;
		private System.Windows.Forms.GroupBox bxMessages;
        private Button btnClearSecretKey;
        private Button btnClearPublicKey;
        private Button btnClearPrimitiveRoot;
        private Button btnClearP;
        private Button btnClearDelta;
        private Button btnClearGamma;
        private Button btnClearSessionKey;
        private Button btnClearDecrypted;
        private Button btnClearPlain;
        private Label lblBitLength;
		private System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Button btnEncrypt;	
		private System.Windows.Forms.Button btnDecrypt;
		private System.Windows.Forms.Button btnClear;
        private Button btnPublicKey;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.Button btnRandomText;
        private Button btnPrimitiveRoot;
        private Button btnNewKeys;
        private Button btnSecretKeyBits;
        private Button btnPublicKeyBits;
        private Button btnPrimitiveRootBits;
        private Button btnPrimeBits;

		#region designer code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RsaDemoForm));
			this.gbxKeys = new System.Windows.Forms.GroupBox();
			this.btnSecretKeyBits = new System.Windows.Forms.Button();
			this.btnPublicKeyBits = new System.Windows.Forms.Button();
			this.btnPrimitiveRootBits = new System.Windows.Forms.Button();
			this.btnPrimeBits = new System.Windows.Forms.Button();
			this.btnPrimitiveRoot = new System.Windows.Forms.Button();
			this.btnNewKeys = new System.Windows.Forms.Button();
			this.btnPublicKey = new System.Windows.Forms.Button();
			this.lblBitLength = new System.Windows.Forms.Label();
			this.btnClearSecretKey = new System.Windows.Forms.Button();
			this.btnClearPublicKey = new System.Windows.Forms.Button();
			this.btnClearPrimitiveRoot = new System.Windows.Forms.Button();
			this.txtBitLength = new System.Windows.Forms.TextBox();
			this.btnClearP = new System.Windows.Forms.Button();
			this.txtSecretKey = new System.Windows.Forms.TextBox();
			this.lblSecretKey = new System.Windows.Forms.Label();
			this.txtPublicKey = new System.Windows.Forms.TextBox();
			this.lblPublicKey = new System.Windows.Forms.Label();
			this.txtPrimitiveRoot = new System.Windows.Forms.TextBox();
			this.lblPrimitiveRoot = new System.Windows.Forms.Label();
			this.txtPrime = new System.Windows.Forms.TextBox();
			this.lblPrime = new System.Windows.Forms.Label();
			this.btnGenerate = new System.Windows.Forms.Button();
			this.bxEncrypted = new System.Windows.Forms.GroupBox();
			this.btnClearDelta = new System.Windows.Forms.Button();
			this.btnClearGamma = new System.Windows.Forms.Button();
			this.btnClearSessionKey = new System.Windows.Forms.Button();
			this.txtDelta = new System.Windows.Forms.TextBox();
			this.lblDelta = new System.Windows.Forms.Label();
			this.txtGamma = new System.Windows.Forms.TextBox();
			this.lblGamma = new System.Windows.Forms.Label();
			this.txtSessionKey = new System.Windows.Forms.TextBox();
			this.lblSessionKey = new System.Windows.Forms.Label();
			this.bxDecrypted = new System.Windows.Forms.GroupBox();
			this.btnClearDecrypted = new System.Windows.Forms.Button();
			this.lblDecrypted = new System.Windows.Forms.Label();
			this.txtDecrypted = new System.Windows.Forms.TextBox();
			this.bxOriginalText = new System.Windows.Forms.GroupBox();
			this.btnRandomText = new System.Windows.Forms.Button();
			this.btnClearPlain = new System.Windows.Forms.Button();
			this.lblOriginalText = new System.Windows.Forms.Label();
			this.txtPlainMessage = new System.Windows.Forms.TextBox();
			this.bxMessages = new System.Windows.Forms.GroupBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.btnEncrypt = new System.Windows.Forms.Button();
			this.btnDecrypt = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnAbout = new System.Windows.Forms.Button();
			this.gbxKeys.SuspendLayout();
			this.bxEncrypted.SuspendLayout();
			this.bxDecrypted.SuspendLayout();
			this.bxOriginalText.SuspendLayout();
			this.bxMessages.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxKeys
			// 
			this.gbxKeys.Controls.Add(this.btnSecretKeyBits);
			this.gbxKeys.Controls.Add(this.btnPublicKeyBits);
			this.gbxKeys.Controls.Add(this.btnPrimitiveRootBits);
			this.gbxKeys.Controls.Add(this.btnPrimeBits);
			this.gbxKeys.Controls.Add(this.btnPrimitiveRoot);
			this.gbxKeys.Controls.Add(this.btnNewKeys);
			this.gbxKeys.Controls.Add(this.btnPublicKey);
			this.gbxKeys.Controls.Add(this.lblBitLength);
			this.gbxKeys.Controls.Add(this.btnClearSecretKey);
			this.gbxKeys.Controls.Add(this.btnClearPublicKey);
			this.gbxKeys.Controls.Add(this.btnClearPrimitiveRoot);
			this.gbxKeys.Controls.Add(this.txtBitLength);
			this.gbxKeys.Controls.Add(this.btnClearP);
			this.gbxKeys.Controls.Add(this.txtSecretKey);
			this.gbxKeys.Controls.Add(this.lblSecretKey);
			this.gbxKeys.Controls.Add(this.txtPublicKey);
			this.gbxKeys.Controls.Add(this.lblPublicKey);
			this.gbxKeys.Controls.Add(this.txtPrimitiveRoot);
			this.gbxKeys.Controls.Add(this.lblPrimitiveRoot);
			this.gbxKeys.Controls.Add(this.txtPrime);
			this.gbxKeys.Controls.Add(this.lblPrime);
			this.gbxKeys.Location = new System.Drawing.Point(12, 12);
			this.gbxKeys.Name = "gbxKeys";
			this.gbxKeys.Size = new System.Drawing.Size(760, 162);
			this.gbxKeys.TabIndex = 0;
			this.gbxKeys.TabStop = false;
			this.gbxKeys.Text = "Keys";
			// 
			// btnSecretKeyBits
			// 
			this.btnSecretKeyBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSecretKeyBits.Location = new System.Drawing.Point(671, 128);
			this.btnSecretKeyBits.Name = "btnSecretKeyBits";
			this.btnSecretKeyBits.Size = new System.Drawing.Size(42, 20);
			this.btnSecretKeyBits.TabIndex = 38;
			this.btnSecretKeyBits.Text = "0";
			this.btnSecretKeyBits.UseVisualStyleBackColor = true;
			this.btnSecretKeyBits.Click += new System.EventHandler(this.btnSecretKeyBits_Click);
			// 
			// btnPublicKeyBits
			// 
			this.btnPublicKeyBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPublicKeyBits.Location = new System.Drawing.Point(671, 102);
			this.btnPublicKeyBits.Name = "btnPublicKeyBits";
			this.btnPublicKeyBits.Size = new System.Drawing.Size(42, 20);
			this.btnPublicKeyBits.TabIndex = 37;
			this.btnPublicKeyBits.Text = "0";
			this.btnPublicKeyBits.UseVisualStyleBackColor = true;
			this.btnPublicKeyBits.Click += new System.EventHandler(this.btnPublicKeyBits_Click);
			// 
			// btnPrimitiveRootBits
			// 
			this.btnPrimitiveRootBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrimitiveRootBits.Location = new System.Drawing.Point(671, 76);
			this.btnPrimitiveRootBits.Name = "btnPrimitiveRootBits";
			this.btnPrimitiveRootBits.Size = new System.Drawing.Size(42, 20);
			this.btnPrimitiveRootBits.TabIndex = 36;
			this.btnPrimitiveRootBits.Text = "0";
			this.btnPrimitiveRootBits.UseVisualStyleBackColor = true;
			this.btnPrimitiveRootBits.Click += new System.EventHandler(this.btnPrimitiveRootBits_Click);
			// 
			// btnPrimeBits
			// 
			this.btnPrimeBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrimeBits.Location = new System.Drawing.Point(671, 50);
			this.btnPrimeBits.Name = "btnPrimeBits";
			this.btnPrimeBits.Size = new System.Drawing.Size(42, 20);
			this.btnPrimeBits.TabIndex = 35;
			this.btnPrimeBits.Text = "0";
			this.btnPrimeBits.UseVisualStyleBackColor = true;
			this.btnPrimeBits.Click += new System.EventHandler(this.btnPrimeBits_Click);
			// 
			// btnPrimitiveRoot
			// 
			this.btnPrimitiveRoot.Location = new System.Drawing.Point(635, 24);
			this.btnPrimitiveRoot.Name = "btnPrimitiveRoot";
			this.btnPrimitiveRoot.Size = new System.Drawing.Size(110, 20);
			this.btnPrimitiveRoot.TabIndex = 34;
			this.btnPrimitiveRoot.Text = "Primitive Root";
			this.btnPrimitiveRoot.UseVisualStyleBackColor = true;
			this.btnPrimitiveRoot.Click += new System.EventHandler(this.btnPrimitiveRoot_Click);
			// 
			// btnNewKeys
			// 
			this.btnNewKeys.Location = new System.Drawing.Point(519, 24);
			this.btnNewKeys.Name = "btnNewKeys";
			this.btnNewKeys.Size = new System.Drawing.Size(110, 20);
			this.btnNewKeys.TabIndex = 33;
			this.btnNewKeys.Text = "New Keys";
			this.btnNewKeys.UseVisualStyleBackColor = true;
			this.btnNewKeys.Click += new System.EventHandler(this.btnNewKeys_Click);
			// 
			// btnPublicKey
			// 
			this.btnPublicKey.Location = new System.Drawing.Point(403, 24);
			this.btnPublicKey.Name = "btnPublicKey";
			this.btnPublicKey.Size = new System.Drawing.Size(110, 20);
			this.btnPublicKey.TabIndex = 28;
			this.btnPublicKey.Text = "Public Key";
			this.btnPublicKey.UseVisualStyleBackColor = true;
			this.btnPublicKey.Click += new System.EventHandler(this.btnPublicKey_Click);
			// 
			// lblBitLength
			// 
			this.lblBitLength.AutoSize = true;
			this.lblBitLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBitLength.Location = new System.Drawing.Point(15, 27);
			this.lblBitLength.Name = "lblBitLength";
			this.lblBitLength.Size = new System.Drawing.Size(53, 13);
			this.lblBitLength.TabIndex = 22;
			this.lblBitLength.Text = "Bit length";
			// 
			// btnClearSecretKey
			// 
			this.btnClearSecretKey.Location = new System.Drawing.Point(719, 127);
			this.btnClearSecretKey.Name = "btnClearSecretKey";
			this.btnClearSecretKey.Size = new System.Drawing.Size(26, 20);
			this.btnClearSecretKey.TabIndex = 17;
			this.btnClearSecretKey.Text = "X";
			this.btnClearSecretKey.UseVisualStyleBackColor = true;
			this.btnClearSecretKey.Click += new System.EventHandler(this.btnClearSecretKey_Click);
			// 
			// btnClearPublicKey
			// 
			this.btnClearPublicKey.Location = new System.Drawing.Point(719, 102);
			this.btnClearPublicKey.Name = "btnClearPublicKey";
			this.btnClearPublicKey.Size = new System.Drawing.Size(26, 20);
			this.btnClearPublicKey.TabIndex = 16;
			this.btnClearPublicKey.Text = "X";
			this.btnClearPublicKey.UseVisualStyleBackColor = true;
			this.btnClearPublicKey.Click += new System.EventHandler(this.btnClearPublicKey_Click);
			// 
			// btnClearPrimitiveRoot
			// 
			this.btnClearPrimitiveRoot.Location = new System.Drawing.Point(719, 75);
			this.btnClearPrimitiveRoot.Name = "btnClearPrimitiveRoot";
			this.btnClearPrimitiveRoot.Size = new System.Drawing.Size(26, 20);
			this.btnClearPrimitiveRoot.TabIndex = 15;
			this.btnClearPrimitiveRoot.Text = "X";
			this.btnClearPrimitiveRoot.UseVisualStyleBackColor = true;
			this.btnClearPrimitiveRoot.Click += new System.EventHandler(this.btnClearPrimitiveRoot_Click);
			// 
			// txtBitLength
			// 
			this.txtBitLength.Location = new System.Drawing.Point(99, 24);
			this.txtBitLength.Name = "txtBitLength";
			this.txtBitLength.Size = new System.Drawing.Size(105, 20);
			this.txtBitLength.TabIndex = 9;
			this.txtBitLength.Text = "";
			this.txtBitLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBitLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBitLength_KeyPress);
			// 
			// btnClearP
			// 
			this.btnClearP.Location = new System.Drawing.Point(719, 49);
			this.btnClearP.Name = "btnClearP";
			this.btnClearP.Size = new System.Drawing.Size(26, 20);
			this.btnClearP.TabIndex = 14;
			this.btnClearP.Text = "X";
			this.btnClearP.UseVisualStyleBackColor = true;
			this.btnClearP.Click += new System.EventHandler(this.btnClearP_Click);
			// 
			// txtSecretKey
			// 
			this.txtSecretKey.Location = new System.Drawing.Point(99, 128);
			this.txtSecretKey.Name = "txtSecretKey";
			this.txtSecretKey.Size = new System.Drawing.Size(565, 20);
			this.txtSecretKey.TabIndex = 7;
			// 
			// lblSecretKey
			// 
			this.lblSecretKey.AutoSize = true;
			this.lblSecretKey.Location = new System.Drawing.Point(16, 132);
			this.lblSecretKey.Name = "lblSecretKey";
			this.lblSecretKey.Size = new System.Drawing.Size(56, 13);
			this.lblSecretKey.TabIndex = 6;
			this.lblSecretKey.Text = "Secret Key";
			// 
			// txtPublicKey
			// 
			this.txtPublicKey.Location = new System.Drawing.Point(99, 102);
			this.txtPublicKey.Name = "txtPublicKey";
			this.txtPublicKey.Size = new System.Drawing.Size(565, 20);
			this.txtPublicKey.TabIndex = 5;
			// 
			// lblPublicKey
			// 
			this.lblPublicKey.AutoSize = true;
			this.lblPublicKey.Location = new System.Drawing.Point(14, 106);
			this.lblPublicKey.Name = "lblPublicKey";
			this.lblPublicKey.Size = new System.Drawing.Size(52, 13);
			this.lblPublicKey.TabIndex = 4;
			this.lblPublicKey.Text = "Public Key";
			// 
			// txtPrimitiveRoot
			// 
			this.txtPrimitiveRoot.Location = new System.Drawing.Point(99, 76);
			this.txtPrimitiveRoot.Name = "txtPrimitiveRoot";
			this.txtPrimitiveRoot.Size = new System.Drawing.Size(565, 20);
			this.txtPrimitiveRoot.TabIndex = 3;
			// 
			// lblPrimitiveRoot
			// 
			this.lblPrimitiveRoot.AutoSize = true;
			this.lblPrimitiveRoot.Location = new System.Drawing.Point(14, 79);
			this.lblPrimitiveRoot.Name = "lblPrimitiveRoot";
			this.lblPrimitiveRoot.Size = new System.Drawing.Size(71, 13);
			this.lblPrimitiveRoot.TabIndex = 2;
			this.lblPrimitiveRoot.Text = "Primitive Root";
			// 
			// txtPrime
			// 
			this.txtPrime.Location = new System.Drawing.Point(99, 50);
			this.txtPrime.Name = "txtPrime";
			this.txtPrime.Size = new System.Drawing.Size(565, 20);
			this.txtPrime.TabIndex = 1;
			// 
			// lblPrime
			// 
			this.lblPrime.AutoSize = true;
			this.lblPrime.Location = new System.Drawing.Point(14, 54);
			this.lblPrime.Name = "lblPrime";
			this.lblPrime.Size = new System.Drawing.Size(49, 13);
			this.lblPrime.TabIndex = 0;
			this.lblPrime.Text = "Prime";
			// 
			// btnGenerate
			// 
			this.btnGenerate.Location = new System.Drawing.Point(12, 436);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(99, 31);
			this.btnGenerate.TabIndex = 10;
			this.btnGenerate.Text = "Generate";
			this.btnGenerate.UseVisualStyleBackColor = true;
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// bxEncrypted
			// 
			this.bxEncrypted.Controls.Add(this.btnClearDelta);
			this.bxEncrypted.Controls.Add(this.btnClearGamma);
			this.bxEncrypted.Controls.Add(this.btnClearSessionKey);
			this.bxEncrypted.Controls.Add(this.txtDelta);
			this.bxEncrypted.Controls.Add(this.lblDelta);
			this.bxEncrypted.Controls.Add(this.txtGamma);
			this.bxEncrypted.Controls.Add(this.lblGamma);
			this.bxEncrypted.Controls.Add(this.txtSessionKey);
			this.bxEncrypted.Controls.Add(this.lblSessionKey);
			this.bxEncrypted.Location = new System.Drawing.Point(17, 75);
			this.bxEncrypted.Name = "bxEncrypted";
			this.bxEncrypted.Size = new System.Drawing.Size(728, 105);
			this.bxEncrypted.TabIndex = 11;
			this.bxEncrypted.TabStop = false;
			// 
			// btnClearDelta
			// 
			this.btnClearDelta.Location = new System.Drawing.Point(687, 71);
			this.btnClearDelta.Name = "btnClearDelta";
			this.btnClearDelta.Size = new System.Drawing.Size(26, 20);
			this.btnClearDelta.TabIndex = 20;
			this.btnClearDelta.Text = "X";
			this.btnClearDelta.UseVisualStyleBackColor = true;
			this.btnClearDelta.Click += new System.EventHandler(this.btnClearDelta_Click);
			// 
			// btnClearGamma
			// 
			this.btnClearGamma.Location = new System.Drawing.Point(687, 45);
			this.btnClearGamma.Name = "btnClearGamma";
			this.btnClearGamma.Size = new System.Drawing.Size(26, 20);
			this.btnClearGamma.TabIndex = 19;
			this.btnClearGamma.Text = "X";
			this.btnClearGamma.UseVisualStyleBackColor = true;
			this.btnClearGamma.Click += new System.EventHandler(this.btnClearGamma_Click);
			// 
			// btnClearSessionKey
			// 
			this.btnClearSessionKey.Location = new System.Drawing.Point(687, 19);
			this.btnClearSessionKey.Name = "btnClearSessionKey";
			this.btnClearSessionKey.Size = new System.Drawing.Size(26, 20);
			this.btnClearSessionKey.TabIndex = 18;
			this.btnClearSessionKey.Text = "X";
			this.btnClearSessionKey.UseVisualStyleBackColor = true;
			this.btnClearSessionKey.Click += new System.EventHandler(this.btnClearSessionKey_Click);
			// 
			// txtDelta
			// 
			this.txtDelta.Location = new System.Drawing.Point(34, 72);
			this.txtDelta.Name = "txtDelta";
			this.txtDelta.Size = new System.Drawing.Size(647, 20);
			this.txtDelta.TabIndex = 15;
			// 
			// lblDelta
			// 
			this.lblDelta.AutoSize = true;
			this.lblDelta.Location = new System.Drawing.Point(14, 75);
			this.lblDelta.Name = "lblDelta";
			this.lblDelta.Size = new System.Drawing.Size(14, 13);
			this.lblDelta.TabIndex = 14;
			this.lblDelta.Text = "δ";
			// 
			// txtGamma
			// 
			this.txtGamma.Location = new System.Drawing.Point(34, 45);
			this.txtGamma.Name = "txtGamma";
			this.txtGamma.Size = new System.Drawing.Size(647, 20);
			this.txtGamma.TabIndex = 13;
			// 
			// lblGamma
			// 
			this.lblGamma.AutoSize = true;
			this.lblGamma.Location = new System.Drawing.Point(14, 49);
			this.lblGamma.Name = "lblGamma";
			this.lblGamma.Size = new System.Drawing.Size(14, 13);
			this.lblGamma.TabIndex = 12;
			this.lblGamma.Text = "γ";
			// 
			// txtSessionKey
			// 
			this.txtSessionKey.Location = new System.Drawing.Point(34, 19);
			this.txtSessionKey.Name = "txtSessionKey";
			this.txtSessionKey.Size = new System.Drawing.Size(647, 20);
			this.txtSessionKey.TabIndex = 11;
			// 
			// lblSessionKey
			// 
			this.lblSessionKey.AutoSize = true;
			this.lblSessionKey.Location = new System.Drawing.Point(14, 22);
			this.lblSessionKey.Name = "lblSessionKey";
			this.lblSessionKey.Size = new System.Drawing.Size(14, 13);
			this.lblSessionKey.TabIndex = 10;
			this.lblSessionKey.Text = "k";
			// 
			// bxDecrypted
			// 
			this.bxDecrypted.Controls.Add(this.btnClearDecrypted);
			this.bxDecrypted.Controls.Add(this.lblDecrypted);
			this.bxDecrypted.Controls.Add(this.txtDecrypted);
			this.bxDecrypted.Location = new System.Drawing.Point(12, 379);
			this.bxDecrypted.Name = "bxDecrypted";
			this.bxDecrypted.Size = new System.Drawing.Size(760, 50);
			this.bxDecrypted.TabIndex = 20;
			this.bxDecrypted.TabStop = false;
			this.bxDecrypted.Text = "Decrypted";
			// 
			// btnClearDecrypted
			// 
			this.btnClearDecrypted.Location = new System.Drawing.Point(704, 19);
			this.btnClearDecrypted.Name = "btnClearDecrypted";
			this.btnClearDecrypted.Size = new System.Drawing.Size(26, 20);
			this.btnClearDecrypted.TabIndex = 19;
			this.btnClearDecrypted.Text = "X";
			this.btnClearDecrypted.UseVisualStyleBackColor = true;
			this.btnClearDecrypted.Click += new System.EventHandler(this.btnClearDecrypted_Click);
			// 
			// lblDecrypted
			// 
			this.lblDecrypted.AutoSize = true;
			this.lblDecrypted.Location = new System.Drawing.Point(29, 22);
			this.lblDecrypted.Name = "lblDecrypted";
			this.lblDecrypted.Size = new System.Drawing.Size(16, 13);
			this.lblDecrypted.TabIndex = 18;
			this.lblDecrypted.Text = "M";
			// 
			// txtDecrypted
			// 
			this.txtDecrypted.Location = new System.Drawing.Point(51, 19);
			this.txtDecrypted.Name = "txtDecrypted";
			this.txtDecrypted.ReadOnly = true;
			this.txtDecrypted.Size = new System.Drawing.Size(647, 20);
			this.txtDecrypted.TabIndex = 12;
			// 
			// bxOriginalText
			// 
			this.bxOriginalText.Controls.Add(this.btnRandomText);
			this.bxOriginalText.Controls.Add(this.btnClearPlain);
			this.bxOriginalText.Controls.Add(this.lblOriginalText);
			this.bxOriginalText.Controls.Add(this.txtPlainMessage);
			this.bxOriginalText.Location = new System.Drawing.Point(17, 19);
			this.bxOriginalText.Name = "bxOriginalText";
			this.bxOriginalText.Size = new System.Drawing.Size(728, 50);
			this.bxOriginalText.TabIndex = 20;
			this.bxOriginalText.TabStop = false;
			// 
			// btnRandomText
			// 
			this.btnRandomText.Location = new System.Drawing.Point(592, 19);
			this.btnRandomText.Name = "btnRandomText";
			this.btnRandomText.Size = new System.Drawing.Size(89, 21);
			this.btnRandomText.TabIndex = 21;
			this.btnRandomText.Text = "Random Text";
			this.btnRandomText.UseVisualStyleBackColor = true;
			this.btnRandomText.Click += new System.EventHandler(this.GenerateText_Click);
			// 
			// btnClearPlain
			// 
			this.btnClearPlain.Location = new System.Drawing.Point(687, 19);
			this.btnClearPlain.Name = "btnClearPlain";
			this.btnClearPlain.Size = new System.Drawing.Size(26, 20);
			this.btnClearPlain.TabIndex = 20;
			this.btnClearPlain.Text = "X";
			this.btnClearPlain.UseVisualStyleBackColor = true;
			this.btnClearPlain.Click += new System.EventHandler(this.btnClearPlain_Click);
			// 
			// lblOriginalText
			// 
			this.lblOriginalText.AutoSize = true;
			this.lblOriginalText.Location = new System.Drawing.Point(12, 22);
			this.lblOriginalText.Name = "lblOriginalText";
			this.lblOriginalText.Size = new System.Drawing.Size(16, 13);
			this.lblOriginalText.TabIndex = 19;
			this.lblOriginalText.Text = "M";
			// 
			// txtPlainMessage
			// 
			this.txtPlainMessage.Location = new System.Drawing.Point(34, 19);
			this.txtPlainMessage.Name = "txtPlainMessage";
			this.txtPlainMessage.Size = new System.Drawing.Size(552, 20);
			this.txtPlainMessage.TabIndex = 11;
			this.txtPlainMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UserInput_Keypress);
			// 
			// bxMessages
			// 
			this.bxMessages.Controls.Add(this.bxOriginalText);
			this.bxMessages.Controls.Add(this.bxEncrypted);
			this.bxMessages.Location = new System.Drawing.Point(12, 180);
			this.bxMessages.Name = "bxMessages";
			this.bxMessages.Size = new System.Drawing.Size(760, 192);
			this.bxMessages.TabIndex = 21;
			this.bxMessages.TabStop = false;
			this.bxMessages.Text = "Messages";
			// 
			// txtMessage
			// 
			this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMessage.Enabled = false;
			this.txtMessage.Location = new System.Drawing.Point(327, 445);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ReadOnly = true;
			this.txtMessage.Size = new System.Drawing.Size(273, 13);
			this.txtMessage.TabIndex = 23;
			this.txtMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnEncrypt
			// 
			this.btnEncrypt.Location = new System.Drawing.Point(117, 436);
			this.btnEncrypt.Name = "btnEncrypt";
			this.btnEncrypt.Size = new System.Drawing.Size(99, 31);
			this.btnEncrypt.TabIndex = 24;
			this.btnEncrypt.Text = "Encrypt";
			this.btnEncrypt.UseVisualStyleBackColor = true;
			this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
			// 
			// btnDecrypt
			// 
			this.btnDecrypt.Location = new System.Drawing.Point(222, 436);
			this.btnDecrypt.Name = "btnDecrypt";
			this.btnDecrypt.Size = new System.Drawing.Size(99, 31);
			this.btnDecrypt.TabIndex = 25;
			this.btnDecrypt.Text = "Decrypt";
			this.btnDecrypt.UseVisualStyleBackColor = true;
			this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(606, 435);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 31);
			this.btnClear.TabIndex = 26;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAbout
			// 
			this.btnAbout.Location = new System.Drawing.Point(692, 435);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(80, 31);
			this.btnAbout.TabIndex = 27;
			this.btnAbout.Text = "About";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// RsaDemoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 480);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnDecrypt);
			this.Controls.Add(this.btnEncrypt);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.bxMessages);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.bxDecrypted);
			this.Controls.Add(this.gbxKeys);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "RsaDemoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ElGamal Tool";
			this.gbxKeys.ResumeLayout(false);
			this.gbxKeys.PerformLayout();
			this.bxEncrypted.ResumeLayout(false);
			this.bxEncrypted.PerformLayout();
			this.bxDecrypted.ResumeLayout(false);
			this.bxDecrypted.PerformLayout();
			this.bxOriginalText.ResumeLayout(false);
			this.bxOriginalText.PerformLayout();
			this.bxMessages.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
    }
}
