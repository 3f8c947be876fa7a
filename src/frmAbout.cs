/*
 * Shows an about dialog whose version label is filled from the constructor's string when the form
 * loads; the OK button hides it.
 */
namespace AIFootball
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	public class frmAbout : System.Windows.Forms.Form // base class
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOK;
	
		// Instance Variables
		private string version;
	
		// Constructors
		public frmAbout(string latestVersion)
		{
			InitializeComponent();
			// Stored rather than applied because the label gets its text in frmAbout_Load,
			// replacing the designer's placeholder.
			version = latestVersion;
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(32, 16);
			this.label1.Size = new System.Drawing.Size(168, 16);
			this.label1.Text = "Ixdavo Software";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblVersion.ForeColor = System.Drawing.Color.Maroon;
			this.lblVersion.Location = new System.Drawing.Point(16, 40);
			this.lblVersion.Size = new System.Drawing.Size(208, 16);
			this.lblVersion.Text = "version";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(16, 104);
			this.lblCopyright.Size = new System.Drawing.Size(208, 144);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 64);
			this.label2.Size = new System.Drawing.Size(192, 24);
			this.label2.Text = "Copyright 2004 Ixdavo Software";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(88, 248);
			this.btnOK.Size = new System.Drawing.Size(56, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmAbout
			// 
			this.ClientSize = new System.Drawing.Size(242, 299);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label1);
			this.Load += new System.EventHandler(this.frmAbout_Load);
		}
		#endregion Windows Form Designer generated code
		
		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			this.Text = "AI Football";
			lblVersion.Text = version;
			// The notice text is set at load time; the designer code leaves this label empty.
			lblCopyright.Text = "Warning:  This computer program is protected by copyright law and international treaties.  " + 
								"Unauthorized reproduction or distribution of this " +
								"program, or any portion of it, may result in severe " +
								"civil and criminal penalties, and will be prosecuted to " +
								"the maximum " +
								"extent possible under the law.";
		}


		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Hides instead of closing, so the same form instance can be shown again.
			this.Hide();
		}

	}
}
