/*
 * Shows a dialog with a two-column table of game statistics: visitor values on the left and home
 * values on the right. The constructor stores the Stats and Settings it is given, and the Load
 * handler calls RefreshStats. RefreshStats copies each counter into its label and colours one
 * team's header blue. RefreshStats is private and called only from Load, so values are read once;
 * later changes to the Stats object do not appear while the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIFootball
{
	public class frmStats : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblVisitor;
		private System.Windows.Forms.Label lblHome;
		private System.Windows.Forms.Label lblHRush;
		private System.Windows.Forms.Label lblVRush;
		private System.Windows.Forms.Label lblVPass;
		private System.Windows.Forms.Label lblHPass;
		private System.Windows.Forms.Label lblHFG;
		private System.Windows.Forms.Label lblVFG;
		private System.Windows.Forms.Label lblVTotal;
		private System.Windows.Forms.Label lblHTotal;
		private System.Windows.Forms.Label lblHInterception;
		private System.Windows.Forms.Label lblVFumble;
		private System.Windows.Forms.Label lblHFumble;
		private System.Windows.Forms.Label lblVSack;
		private System.Windows.Forms.Label lblHSack;
		private System.Windows.Forms.Label lblVPenalty;
		private System.Windows.Forms.Label lblHPenalty;
		private System.Windows.Forms.Label label1;

		private Settings settings;
		private System.Windows.Forms.Label lblVInterception;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblVPassYds;
		private System.Windows.Forms.Label lblHPassYds;

		private Stats stats;

		/// <summary>
		/// Keeps both arguments for RefreshStats; nothing is read from them until the form's Load
		/// event fires.
		/// </summary>
		public frmStats(Stats st, Settings s)
		{
			InitializeComponent();
			settings = s;
			stats = st;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblVisitor = new System.Windows.Forms.Label();
			this.lblHome = new System.Windows.Forms.Label();
			this.lblHRush = new System.Windows.Forms.Label();
			this.lblVRush = new System.Windows.Forms.Label();
			this.lblVPass = new System.Windows.Forms.Label();
			this.lblHPass = new System.Windows.Forms.Label();
			this.lblHFG = new System.Windows.Forms.Label();
			this.lblVFG = new System.Windows.Forms.Label();
			this.lblVTotal = new System.Windows.Forms.Label();
			this.lblHTotal = new System.Windows.Forms.Label();
			this.lblHInterception = new System.Windows.Forms.Label();
			this.lblVInterception = new System.Windows.Forms.Label();
			this.lblVFumble = new System.Windows.Forms.Label();
			this.lblHFumble = new System.Windows.Forms.Label();
			this.lblVSack = new System.Windows.Forms.Label();
			this.lblHSack = new System.Windows.Forms.Label();
			this.lblVPenalty = new System.Windows.Forms.Label();
			this.lblHPenalty = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblVPassYds = new System.Windows.Forms.Label();
			this.lblHPassYds = new System.Windows.Forms.Label();
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 56);
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.Text = "Rush Att-Yds";
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(8, 80);
			this.label2.Size = new System.Drawing.Size(88, 24);
			this.label2.Text = "Pass Comp-Att";
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.Text = "Total Yds";
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(8, 152);
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.Text = "FG Made-Att";
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(8, 176);
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.Text = "Fumbles";
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(8, 200);
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.Text = "Interceptions";
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(8, 224);
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.Text = "Sacked";
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(8, 248);
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.Text = "Penalties-Yds";
			this.lblVisitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold);
			this.lblVisitor.Location = new System.Drawing.Point(104, 24);
			this.lblVisitor.Size = new System.Drawing.Size(56, 16);
			this.lblHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold);
			this.lblHome.Location = new System.Drawing.Point(176, 24);
			this.lblHome.Size = new System.Drawing.Size(56, 16);
			this.lblHRush.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHRush.Location = new System.Drawing.Point(168, 56);
			this.lblHRush.Size = new System.Drawing.Size(64, 16);
			this.lblVRush.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVRush.Location = new System.Drawing.Point(96, 56);
			this.lblVRush.Size = new System.Drawing.Size(64, 16);
			this.lblVPass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVPass.Location = new System.Drawing.Point(96, 80);
			this.lblVPass.Size = new System.Drawing.Size(64, 16);
			this.lblHPass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHPass.Location = new System.Drawing.Point(168, 80);
			this.lblHPass.Size = new System.Drawing.Size(64, 16);
			this.lblHFG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHFG.Location = new System.Drawing.Point(168, 152);
			this.lblHFG.Size = new System.Drawing.Size(64, 16);
			this.lblVFG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVFG.Location = new System.Drawing.Point(96, 152);
			this.lblVFG.Size = new System.Drawing.Size(64, 16);
			this.lblVTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVTotal.Location = new System.Drawing.Point(96, 128);
			this.lblVTotal.Size = new System.Drawing.Size(64, 16);
			this.lblHTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHTotal.Location = new System.Drawing.Point(168, 128);
			this.lblHTotal.Size = new System.Drawing.Size(64, 16);
			this.lblHInterception.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHInterception.Location = new System.Drawing.Point(168, 200);
			this.lblHInterception.Size = new System.Drawing.Size(64, 16);
			this.lblVInterception.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVInterception.Location = new System.Drawing.Point(96, 200);
			this.lblVInterception.Size = new System.Drawing.Size(64, 16);
			this.lblVFumble.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVFumble.Location = new System.Drawing.Point(96, 176);
			this.lblVFumble.Size = new System.Drawing.Size(64, 16);
			this.lblHFumble.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHFumble.Location = new System.Drawing.Point(168, 176);
			this.lblHFumble.Size = new System.Drawing.Size(64, 16);
			this.lblVSack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVSack.Location = new System.Drawing.Point(96, 224);
			this.lblVSack.Size = new System.Drawing.Size(64, 16);
			this.lblHSack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHSack.Location = new System.Drawing.Point(168, 224);
			this.lblHSack.Size = new System.Drawing.Size(64, 16);
			this.lblVPenalty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVPenalty.Location = new System.Drawing.Point(96, 248);
			this.lblVPenalty.Size = new System.Drawing.Size(64, 16);
			this.lblHPenalty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHPenalty.Location = new System.Drawing.Point(168, 248);
			this.lblHPenalty.Size = new System.Drawing.Size(64, 16);
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(8, 104);
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.Text = "Pass Yds";
			this.lblVPassYds.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblVPassYds.Location = new System.Drawing.Point(96, 104);
			this.lblVPassYds.Size = new System.Drawing.Size(64, 16);
			this.lblHPassYds.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.lblHPassYds.Location = new System.Drawing.Point(168, 104);
			this.lblHPassYds.Size = new System.Drawing.Size(64, 16);
			this.ClientSize = new System.Drawing.Size(242, 288);
			this.Controls.Add(this.lblHPassYds);
			this.Controls.Add(this.lblVPassYds);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lblHPenalty);
			this.Controls.Add(this.lblVPenalty);
			this.Controls.Add(this.lblHSack);
			this.Controls.Add(this.lblVSack);
			this.Controls.Add(this.lblHInterception);
			this.Controls.Add(this.lblVInterception);
			this.Controls.Add(this.lblVFumble);
			this.Controls.Add(this.lblHFumble);
			this.Controls.Add(this.lblHFG);
			this.Controls.Add(this.lblVFG);
			this.Controls.Add(this.lblVTotal);
			this.Controls.Add(this.lblHTotal);
			this.Controls.Add(this.lblHPass);
			this.Controls.Add(this.lblVPass);
			this.Controls.Add(this.lblVRush);
			this.Controls.Add(this.lblHRush);
			this.Controls.Add(this.lblHome);
			this.Controls.Add(this.lblVisitor);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.Text = "Game Stats";
			this.Load += new System.EventHandler(this.frmStats_Load);
			this.Closed += new System.EventHandler(this.frmStats_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmStats_Paint);
		}

		/// <summary>
		/// Load fires after the constructor has run InitializeComponent and stored the fields, so
		/// every label and both data objects exist when RefreshStats fills them.
		/// </summary>
		private void frmStats_Load(object sender, System.EventArgs e)
		{
			RefreshStats();
		}

		/// <summary>
		/// Puts a negative yardage in parentheses and keeps the minus sign, so -7 becomes "(-7)";
		/// zero and positive values, such as 0 or 12, print unchanged.
		/// </summary>
		private string WrapNegative(int number)
		{
			if (number < 0)
				return "(" + number.ToString() + ")";

			return number.ToString();
		}

		private void RefreshStats()
		{
			lblVisitor.Text = settings.VisitorShortName;
			lblHome.Text = settings.HomeShortName;

			// When settings.User is 2, the home header is blue and the visitor header black; any
			// other value gives the reverse.
			if (2 == settings.User)
			{
				lblHome.ForeColor = Color.Blue;
				lblVisitor.ForeColor = Color.Black;
			}
			else
			{
				lblHome.ForeColor = Color.Black;
				lblVisitor.ForeColor = Color.Blue;
			}

			// Only yardage goes through WrapNegative, so 5 rushes for -3 yards reads "5 - (-3)";
			// counts print as plain numbers.
			lblVRush.Text = stats.VRushAtt.ToString() + " - " + WrapNegative(stats.VRushYds);
			lblHRush.Text = stats.HRushAtt.ToString() + " - " + WrapNegative(stats.HRushYds);
			lblVPass.Text = stats.VPassComp.ToString() + " - " + stats.VPassAtt.ToString();
			lblHPass.Text = stats.HPassComp.ToString() + " - " + stats.HPassAtt.ToString();
			lblVPassYds.Text = WrapNegative(stats.VPassYds);
			lblHPassYds.Text = WrapNegative(stats.HPassYds);
			lblVTotal.Text = WrapNegative(stats.VTotalYds);
			lblHTotal.Text = WrapNegative(stats.HTotalYds);

			lblVFG.Text = stats.VFGMade.ToString() + " - " + stats.VFGAtt.ToString();
			lblHFG.Text = stats.HFGMade.ToString() + " - " + stats.HFGAtt.ToString();
			lblVFumble.Text = stats.VFumbles.ToString();
			lblHFumble.Text = stats.HFumbles.ToString();
			lblVInterception.Text = stats.VInterceptions.ToString();
			lblHInterception.Text = stats.HInterceptions.ToString();
			lblVSack.Text = stats.VSacks.ToString();
			lblHSack.Text = stats.HSacks.ToString();
			// Penalty yards are not wrapped and print in the form "count - yards".
			lblVPenalty.Text = stats.VPenalties.ToString() + " - " + stats.VPenaltyYds.ToString();
			lblHPenalty.Text = stats.HPenalties.ToString() + " - " + stats.HPenaltyYds.ToString();
		}

		private void frmStats_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{			
		}

		private void frmStats_Closed(object sender, System.EventArgs e)
		{
		}
	}
}
