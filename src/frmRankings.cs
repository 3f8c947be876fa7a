/*
 * Shows the NFL teams and their rankings on a Windows CE form and lets the user change one team's
 * ranking. LoadData reads a DataSet through MyXML, filters and sorts its first table's default
 * view, binds the combo box and rank box to that view, and fills the list view. btnUpdate_Click
 * checks the entry, writes it into the current row, saves the whole DataSet through the same MyXML
 * instance, then reloads everything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
namespace AIFootball
{
	public class frmRankings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboTeams;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtRank;
		private System.Windows.Forms.ListView lv;
		/// <summary>
		/// Replaced on each LoadData; btnUpdate_Click saves through whichever instance loaded ds.
		/// </summary>
		private MyXML xml;
		private System.Windows.Forms.Button btnDone;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Data.DataSet ds;

		/// <summary>
		/// Called with 1 to show the soft input panel and with 0 to hide it.
		/// </summary>
		[DllImport("coredll.dll")]
		private static extern bool SipShowIM(int dwFlag);

		public frmRankings()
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
		private void InitializeComponent() {
		    this.lv = new System.Windows.Forms.ListView();
		    this.label1 = new System.Windows.Forms.Label();
		    this.btnUpdate = new System.Windows.Forms.Button();
		    this.cboTeams = new System.Windows.Forms.ComboBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.txtRank = new System.Windows.Forms.TextBox();
		    this.btnDone = new System.Windows.Forms.Button();
		    this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
		    this.mainMenu1 = new System.Windows.Forms.MainMenu();
		    //
		    // lv
		    //
		    this.lv.Location = new System.Drawing.Point(8, 88);
		    this.lv.Size = new System.Drawing.Size(160, 176);
		    this.lv.View = System.Windows.Forms.View.Details;
		    //
		    // label1
		    //
		    this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
		    this.label1.Location = new System.Drawing.Point(8, 16);
		    this.label1.Size = new System.Drawing.Size(232, 32);
		    this.label1.Text = "Select a team below to change their ranking.  Ranking must be between 10 and 50.";
		    this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    //
		    // btnUpdate
		    //
		    this.btnUpdate.Location = new System.Drawing.Point(176, 104);
		    this.btnUpdate.Size = new System.Drawing.Size(56, 24);
		    this.btnUpdate.Text = "Update";
		    this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
		    //
		    // cboTeams
		    //
		    this.cboTeams.DisplayMember = "longname";
		    this.cboTeams.Location = new System.Drawing.Point(48, 56);
		    this.cboTeams.Size = new System.Drawing.Size(113, 22);
		    this.cboTeams.ValueMember = "longname";
		    //
		    // label2
		    //
		    this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.label2.Location = new System.Drawing.Point(8, 64);
		    this.label2.Size = new System.Drawing.Size(40, 16);
		    this.label2.Text = "Team";
		    //
		    // label3
		    //
		    this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.label3.Location = new System.Drawing.Point(168, 64);
		    this.label3.Size = new System.Drawing.Size(40, 16);
		    this.label3.Text = "Rank";
		    //
		    // txtRank
		    //
		    this.txtRank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		    this.txtRank.Location = new System.Drawing.Point(206, 56);
		    this.txtRank.MaxLength = 2;
		    this.txtRank.Size = new System.Drawing.Size(24, 21);
		    this.txtRank.Text = "";
		    this.txtRank.LostFocus += new System.EventHandler(this.txtRank_LostFocus);
		    this.txtRank.GotFocus += new System.EventHandler(this.txtRank_GotFocus);
		    this.txtRank.TextChanged += new System.EventHandler(this.txtRank_TextChanged);
		    //
		    // btnDone
		    //
		    this.btnDone.Location = new System.Drawing.Point(176, 144);
		    this.btnDone.Size = new System.Drawing.Size(56, 24);
		    this.btnDone.Text = "Done";
		    this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
		    //
		    // frmRankings
		    //
		    this.ClientSize = new System.Drawing.Size(242, 299);
		    this.Controls.Add(this.btnDone);
		    this.Controls.Add(this.txtRank);
		    this.Controls.Add(this.label3);
		    this.Controls.Add(this.label2);
		    this.Controls.Add(this.cboTeams);
		    this.Controls.Add(this.btnUpdate);
		    this.Controls.Add(this.label1);
		    this.Controls.Add(this.lv);
		    this.Menu = this.mainMenu1;
		    this.MinimizeBox = false;
		    this.Text = "Team Rankings";
		    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		    this.Load += new System.EventHandler(this.frmRankings_Load);
		
		}
		#endregion

		private void frmRankings_Load(object sender, System.EventArgs e)
		{
			LoadData();
		}

		private void LoadData()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// LoadData runs again after every save, so old columns and bindings must go first;
				// a second "Text" binding on txtRank would throw.
				lv.Items.Clear();
				lv.Columns.Clear();
				cboTeams.DataBindings.Clear();
				txtRank.DataBindings.Clear();
				xml = new MyXML();
				ds = xml.LoadXML();
				System.Data.DataTable dt = ds.Tables[0];
				// Only the view is filtered; non-NFL rows stay in ds and are saved with it.
				dt.DefaultView.RowFilter = "teamtype = 'NFL'";
				dt.DefaultView.Sort = "longname";
				cboTeams.DataSource = dt.DefaultView;
				// Binding the text box to the same view as the combo box makes it show the
				// ranking of the picked team; btnUpdate_Click writes a checked edit into ds for
				// SaveXML.
				txtRank.DataBindings.Add("Text",dt.DefaultView,"ranking",false,DataSourceUpdateMode.Never); 
				ListViewItem  lvi;
				lv.Columns.Add("Team", 95, HorizontalAlignment.Left);
				lv.Columns.Add("Rank",50,HorizontalAlignment.Right); 

				for (int i=0;i<dt.DefaultView.Count;i++)
				{
					lvi=new ListViewItem (dt.DefaultView[i].Row["longname"].ToString());
					lvi.SubItems.Add(dt.DefaultView[i].Row["ranking"].ToString());
					lv.Items.Add(lvi);
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(ex.Message + "\nUnable to load XML file");
				this.Close();
			}
		}

		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			if (this.txtRank.Text == "") 
			{
				MessageBox.Show("Please enter a ranking between 10 and 50.","AI Football");
				return;
			}
			
			try
			{
				// Non-digits throw FormatException, caught below; MaxLength 2 keeps input to two
				// characters, so "5" parses but fails the range check while "25" passes.
				int numeric = Convert.ToInt32(this.txtRank.Text);
				if (numeric < 10 || numeric > 50)
				{
					MessageBox.Show("Please enter a ranking between 10 and 50.","AI Football");
					return;
				}
				SipShowIM(0);
				this.btnUpdate.Enabled = false;
				// Lets the disabled button repaint before the save runs.
				Application.DoEvents();
				// With DataSourceUpdateMode.Never, the typed text reaches the row only here.
				this.txtRank.DataBindings["Text"].WriteValue();
				xml.SaveXML(ds);
				LoadData();
				Application.DoEvents();
				this.btnUpdate.Enabled = true;
			}
			catch (FormatException)
			{
				MessageBox.Show("Please enter a ranking between 10 and 50.","AI Football");
			}
			catch (Exception ex)
			{
				// A failed save: the real error, and the button back for another try.
				MessageBox.Show(ex.Message + "\nUnable to save XML file","AI Football");
				this.btnUpdate.Enabled = true;
			}
					
		}

		private void btnDone_Click(object sender, System.EventArgs e)
		{
			SipShowIM(0);
			this.lv.DataBindings.Clear(); 
			this.Close();
		}

		private void txtRank_GotFocus(object sender, System.EventArgs e)
		{
			// Selecting the old value lets a new two-digit rank replace it in one go.
			this.txtRank.SelectAll();
			SipShowIM(1);
		}

	
		private void txtRank_LostFocus(object sender, System.EventArgs e)
		
		{
			
		}

		private void txtRank_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
