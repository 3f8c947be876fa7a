/*
 * Drives the start form and the rankings form against the teams.xml file beside the program.
 * Dialogs catches each modal form that a button opens and passes it to OnDialog before closing it,
 * so a test copies what it needs inside that delegate and checks it afterwards. The update test
 * writes to the file, so it keeps the file's text first and writes it back in a finally block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AIFootball;
using Xunit;

namespace AIFootball.Tests
{
	/// <summary>
	/// The start and the Rankings screen, on the teams.xml beside the program.
	/// </summary>
	public class SetupTests
	{
		[Fact]
		public void PlayOpensTheFieldWithTheChosenTeamsRanked()
		{
			frmSetup setup = new frmSetup();
			frmField field = null;
			Settings settings = new Settings();

			using (Dialogs dialogs = new Dialogs())
			{
				setup.Show();
				// Indexes 3 and 19 depend on the team order in the file. The names and ranks
				// checked below follow from that order.
				Reflect.Get<ComboBox>(setup, "cboVisitor").SelectedIndex = 3;
				Reflect.Get<ComboBox>(setup, "cboHome").SelectedIndex = 19;
				// The field is closed as soon as this returns, so its settings are copied here
				// while the form is still open.
				dialogs.OnDialog = delegate (Form f)
				{
					field = (frmField)f;
					settings = Reflect.Get<Settings>(Reflect.Get<GamePlay>(f, "gamePlay"), "settings");
				};

				// Dialogs only handles modal forms, so the field is only captured if Play shows it
				// as a dialog.
				Reflect.Get<Button>(setup, "btnPlay").PerformClick();
				setup.Close();
			}

			Assert.StartsWith("Bills", field.lblVisitor.Text);
			Assert.StartsWith("Dolphins", field.lblHome.Text);
			Assert.True(settings.TeamsRanked);
			Assert.Equal(45, settings.VisitorRanking);
			Assert.Equal(29, settings.HomeRanking);
			Assert.True(settings.IsDemo);
		}

		[Fact]
		public void RankingsButtonListsTheTeamsWithTheirRanks()
		{
			frmSetup setup = new frmSetup();
			ListView list = null;

			using (Dialogs dialogs = new Dialogs())
			{
				setup.Show();
				dialogs.OnDialog = delegate (Form f) { list = Reflect.Get<ListView>(f, "lv"); };

				Reflect.Get<Button>(setup, "btnRankings").PerformClick();
				setup.Close();
			}

			// Each team in the file gives one row. The rank is in the row's second column.
			Assert.Equal(32, list.Items.Count);
			Assert.Equal("Arizona Cardinals", list.Items[0].Text);
			Assert.Equal("24", list.Items[0].SubItems[1].Text);
		}

		[Fact]
		public void UpdateSavesAValidRankAndRefusesOthers()
		{
			MyXML xml = new MyXML();
			// The file is read before anything changes, so it can be put back even if an assert
			// fails.
			string saved = File.ReadAllText(xml.XmlFileName);
			frmRankings rankings = new frmRankings();

			try
			{
				using (Dialogs dialogs = new Dialogs())
				{
					rankings.Show();
					Application.DoEvents();
					TextBox rank = Reflect.Get<TextBox>(rankings, "txtRank");
					Button update = Reflect.Get<Button>(rankings, "btnUpdate");

					// A blank box and 51 both get the same refusal, and the file stays the same.
					rank.Text = "";
					update.PerformClick();
					rank.Text = "51";
					update.PerformClick();
					Assert.Equal(new[] { "Please enter a ranking between 10 and 50.", "Please enter a ranking between 10 and 50." }, dialogs.Messages);
					Assert.Equal(saved, File.ReadAllText(xml.XmlFileName));

					// Typed into the box, which the binding takes when the focus moves on.
					rank.Focus();
					rank.Text = "12";
					update.Focus();
					Application.DoEvents();
					update.PerformClick();
					// Any message after the first two would mean that 12 was refused.
					Assert.Empty(dialogs.Messages.GetRange(2, dialogs.Messages.Count - 2));
					Assert.Equal("12", xml.LoadXML().Tables[0].Select("longname = 'Arizona Cardinals'")[0]["ranking"]);

					// A rank out of range left in the box when another team is picked is not saved.
					rank.Focus();
					rank.Text = "99";
					update.Focus();
					Application.DoEvents();
					// Picking team 1 while 99 is still in the box must not overwrite the first
					// team's saved 12.
					Reflect.Get<ComboBox>(rankings, "cboTeams").SelectedIndex = 1;
					Application.DoEvents();
					update.PerformClick();
					Assert.Equal("12", xml.LoadXML().Tables[0].Select("longname = 'Arizona Cardinals'")[0]["ranking"]);
					rankings.Close();
				}
			}
			finally
			{
				File.WriteAllText(xml.XmlFileName, saved);
			}
		}
	}
}
