/*
 * Builds the game's Settings from the user's choices on this form and hands them to frmField,
 * which it shows modally. Loading fills both team lists from the XML file; a failed load disables
 * Play, so no game starts without teams. The Rankings button reopens the lists afterwards, so
 * changed team data shows without a restart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AIFootball
{
	/// <summary>
	/// The start: picks the teams, the user's side, the level and the quarter length, then opens
	/// the field.
	/// </summary>
	public class frmSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cboVisitor;
		private System.Windows.Forms.ComboBox cboHome;
		private System.Windows.Forms.RadioButton rdoVisitor;
		private System.Windows.Forms.RadioButton rdoHome;
		private System.Windows.Forms.ComboBox cboLevel;
		private System.Windows.Forms.NumericUpDown nudMinutes;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.Button btnRankings;

		[STAThread]
		static void Main()
		{
			Application.Run(new frmSetup());
		}

		public frmSetup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cboVisitor = new System.Windows.Forms.ComboBox();
			this.cboHome = new System.Windows.Forms.ComboBox();
			this.rdoVisitor = new System.Windows.Forms.RadioButton();
			this.rdoHome = new System.Windows.Forms.RadioButton();
			this.cboLevel = new System.Windows.Forms.ComboBox();
			this.nudMinutes = new System.Windows.Forms.NumericUpDown();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnRankings = new System.Windows.Forms.Button();
			//
			// label1
			//
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 20);
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.Text = "Visitor";
			//
			// cboVisitor
			//
			this.cboVisitor.DisplayMember = "longname";
			this.cboVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVisitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.cboVisitor.Location = new System.Drawing.Point(72, 16);
			this.cboVisitor.Size = new System.Drawing.Size(160, 22);
			this.cboVisitor.ValueMember = "longname";
			//
			// label2
			//
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(8, 52);
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.Text = "Home";
			//
			// cboHome
			//
			this.cboHome.DisplayMember = "longname";
			this.cboHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.cboHome.Location = new System.Drawing.Point(72, 48);
			this.cboHome.Size = new System.Drawing.Size(160, 22);
			this.cboHome.ValueMember = "longname";
			//
			// label3
			//
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(8, 84);
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.Text = "You play";
			//
			// rdoVisitor
			//
			this.rdoVisitor.Checked = true;
			this.rdoVisitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.rdoVisitor.Location = new System.Drawing.Point(72, 80);
			this.rdoVisitor.Size = new System.Drawing.Size(72, 20);
			this.rdoVisitor.Text = "Visitor";
			//
			// rdoHome
			//
			this.rdoHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.rdoHome.Location = new System.Drawing.Point(152, 80);
			this.rdoHome.Size = new System.Drawing.Size(72, 20);
			this.rdoHome.Text = "Home";
			//
			// label4
			//
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(8, 116);
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.Text = "Level";
			//
			// cboLevel
			//
			this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLevel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.cboLevel.Items.Add("Rookie");
			this.cboLevel.Items.Add("Pro");
			this.cboLevel.Items.Add("All Star");
			this.cboLevel.Location = new System.Drawing.Point(72, 112);
			this.cboLevel.Size = new System.Drawing.Size(96, 22);
			this.cboLevel.SelectedIndex = 0;
			//
			// label5
			//
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(8, 148);
			this.label5.Size = new System.Drawing.Size(144, 16);
			this.label5.Text = "Minutes per quarter";
			//
			// nudMinutes
			//
			this.nudMinutes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.nudMinutes.Location = new System.Drawing.Point(160, 144);
			this.nudMinutes.Maximum = new decimal(15);
			this.nudMinutes.Minimum = new decimal(1);
			this.nudMinutes.Size = new System.Drawing.Size(48, 22);
			this.nudMinutes.Value = new decimal(15);
			//
			// btnPlay
			//
			this.btnPlay.Location = new System.Drawing.Point(24, 192);
			this.btnPlay.Size = new System.Drawing.Size(88, 24);
			this.btnPlay.Text = "Play";
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			//
			// btnRankings
			//
			this.btnRankings.Location = new System.Drawing.Point(128, 192);
			this.btnRankings.Size = new System.Drawing.Size(88, 24);
			this.btnRankings.Text = "Rankings";
			this.btnRankings.Click += new System.EventHandler(this.btnRankings_Click);
			//
			// frmSetup
			//
			this.ClientSize = new System.Drawing.Size(242, 299);
			this.Controls.Add(this.btnRankings);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.nudMinutes);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cboLevel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.rdoHome);
			this.Controls.Add(this.rdoVisitor);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cboHome);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cboVisitor);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Text = "AI Football";
			this.Load += new System.EventHandler(this.frmSetup_Load);
		}
		#endregion

		private void frmSetup_Load(object sender, System.EventArgs e)
		{
			LoadTeams();
		}

		/// <summary>
		/// Fills both lists from teams.xml with frmRankings' filter and sort, keeping the picks.
		/// Each list gets its own view, so picking in one does not move the other.
		/// </summary>
		private void LoadTeams()
		{
			// On first load nothing is selected, so the visitor starts on row 0 and the home team
			// on row 1, and the two lists never open on the same team; after a reload the earlier
			// picks are kept by index.
			int visitor = Math.Max(cboVisitor.SelectedIndex, 0);
			int home = cboHome.SelectedIndex < 0 ? 1 : cboHome.SelectedIndex;

			try
			{
				// Any failure while reading or binding, such as a missing file or table, lands in
				// the catch below.
				DataTable dt = new MyXML().LoadXML().Tables[0];
				cboVisitor.DataSource = TeamView(dt);
				cboHome.DataSource = TeamView(dt);
				cboVisitor.SelectedIndex = visitor;
				cboHome.SelectedIndex = home;
				btnPlay.Enabled = true;
			}
			catch (Exception ex)
			{
				btnPlay.Enabled = false;
				MessageBox.Show(ex.Message + "\nUnable to load XML file", "AI Football");
			}
		}//end LoadTeams

		private DataView TeamView(DataTable dt)
		{
			DataView dv = new DataView(dt);
			// Only rows whose teamtype is NFL are offered, sorted by long name, so the same index
			// means the same team in both lists.
			dv.RowFilter = "teamtype = 'NFL'";
			dv.Sort = "longname";
			return dv;
		}//end TeamView

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			Settings settings = new Settings();
			// The lists are bound to DataViews, so each selected item is a DataRowView whose
			// columns can be read by name.
			DataRowView visitor = (DataRowView)cboVisitor.SelectedItem;
			DataRowView home = (DataRowView)cboHome.SelectedItem;

			settings.VisitorLongName = visitor["longname"].ToString();
			settings.VisitorShortName = visitor["shortname"].ToString();
			settings.HomeLongName = home["longname"].ToString();
			settings.HomeShortName = home["shortname"].ToString();
			// 1 = visitor, 2 = home, as GamePlay sets VISITOR and HOME
			settings.User = rdoVisitor.Checked ? 1 : 2;
			// ROOKIE 0, PRO 1, ALLSTAR 2, as GamePlay sets them
			settings.GameLevel = cboLevel.SelectedIndex;
			// The up-down control is limited to 1 to 15, so the quarter length is always in that
			// range.
			settings.MinutesPerQtr = Convert.ToInt32(nudMinutes.Value);
			// This is the trial: GamePlay.Halftime ends the game with the purchase message.
			settings.IsDemo = true;
			settings.VersionName = "Trial Version 1.0";

			frmField field = new frmField(settings);
			// ShowDialog blocks here until the field form closes, so the lines below run only
			// after the game ends.
			field.ShowDialog();
			// The closed game's clock must not go on ticking.
			field.timer1.Enabled = false;
			// The trial's end closes every form with Application.Exit inside the field's loop;
			// under Mono this form's loop then waits for ever, so the program ends here.
			if (IsDisposed)
			{
				Environment.Exit(0);
			}
		}//end btnPlay_Click

		private void btnRankings_Click(object sender, System.EventArgs e)
		{
			frmRankings rankings = new frmRankings();
			rankings.ShowDialog();
			rankings.Dispose();
			// Reloading picks up any team changes made in the rankings form.
			LoadTeams();
		}//end btnRankings_Click
	}//end class frmSetup
}//end namespace
