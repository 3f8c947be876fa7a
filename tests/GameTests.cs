using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AIFootball;
using Xunit;

namespace AIFootball.Tests
{
	/// <summary>
	/// Plays called from frmField's menus, resolved by GamePlay through the tables, and its Game and
	/// Help items.
	/// </summary>
	public class GameTests
	{
		[Fact]
		public void RunPlayMovesTheBallAndTheStats()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 20, 80, 10);
				// A Nickel Safety Blitz, play time, no turnover, no flag, no breakaway, the top of
				// the row's range (7 + 3), no change to it.
				Rolls.Use(100, 53, 18, 100, 100, 100, 999, 100);

				game.Click("mnuRunHBLToss");

				Assert.Equal(30, game.Settings.BallPosition);
				Assert.Equal(1, game.Settings.Down);
				Assert.Equal(10, game.Stats.HRushYds);
				Assert.Equal("10 yd gain on HB Left Toss vs Nickel Safety Blitz", game.Field.lblStatus.Text);
			}
		}

		[Fact]
		public void PassPlayMovesTheBallAndTheStats()
		{
			using (Game game = new Game(Game.VISITOR))
			{
				game.Ball(Game.VISITOR, Game.VISITOR, 20, 80, 10);
				// As above, then a completion roll of 71, the most that 59% from the table, 3, the 4
				// points of the Bills' ranking (45) over the Dolphins' (29) and 5 complete; the top
				// of the short range; no sack.
				Rolls.Use(100, 53, 18, 100, 100, 100, 71, 999, 100);

				game.Click("mnuWRS4QuickInOuts");

				Assert.Equal(29, game.Settings.BallPosition);
				Assert.Equal(2, game.Settings.Down);
				Assert.Equal(1, game.Stats.VPassComp);
				Assert.Equal(9, game.Stats.VPassYds);
				Assert.Equal("9 yd gain on Short 4 WRs Quick In/Outs vs Nickel Safety Blitz", game.Field.lblStatus.Text);
			}
		}

		[Fact]
		public void TouchdownRunCreditsTheDistanceOnceToRushing()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.VISITOR, 1, 1, -99);
				// A 3-yard run from the 1 against Goal Line Rush Right.
				Rolls.Use(100, 6, 18, 100, 100, 100, 999, 100);

				game.Click("mnuRunHBLToss");

				Assert.Equal(6, game.Settings.HomeScore);
				Assert.Equal(1, game.Stats.HRushYds);
				Assert.Equal(0, game.Stats.HPassYds);
				Assert.Equal(1, game.Stats.HTotalYds);
			}
		}

		[Fact]
		public void RunForALossIntoTheOwnEndZoneIsASafety()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 2, 98, 10);
				// FB Middle into a 5-2 LB Pinch for a 3-yard loss.
				Rolls.Use(1, 15, 18, 100, 100, 100, -3, 100);

				game.Click("mnuRunFBMiddle");

				Assert.Equal(2, game.Settings.VisitorScore);
				Assert.Equal("SAFETY", game.Field.lblAlert.Text);
			}
		}

		[Fact]
		public void OpeningKickoffToTheUserIsKickedFromThe35()
		{
			using (Game game = new Game(Game.VISITOR))
			{
				// Game > New, the user wins the toss (a roll over 50) and receives; then a deep
				// kick that is not returned for a score and is a touchback.
				Rolls.Use(100, 1, 100, 100);
				game.Click("mnuGameNew");
				Assert.Equal(Game.HOME, game.Settings.TeamWithBall);

				game.Click("mnuSpecialRK");

				Assert.Equal(Game.VISITOR, game.Settings.TeamWithBall);
				Assert.Equal(Game.VISITOR, game.Settings.SideOfField);
				Assert.Equal(20, game.Settings.BallPosition);
				Assert.Equal(80, game.Settings.YardsToTD);
			}
		}

		[Fact]
		public void KickoffReturnedShortOfMidfieldStaysOnTheKickersHalf()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.VISITOR, Game.VISITOR, 20, 80, 10);
				Reflect.Set(game.Play, "afterSafety", true);
				// A deep kick from the visitor's 20 that lands 61 yards out, returned 40.
				Rolls.Use(1, 100, 61, 40);

				game.Click("mnuSpecialRK");

				Assert.Equal(Game.HOME, game.Settings.TeamWithBall);
				Assert.Equal(Game.VISITOR, game.Settings.SideOfField);
				Assert.Equal(41, game.Settings.BallPosition);
				Assert.Equal(41, game.Settings.YardsToTD);
			}
		}

		[Fact]
		public void HelpContentsStartsTheViewerOnMainContents()
		{
			string dir = Path.Combine(Path.GetTempPath(), "aifootball-help-" + Guid.NewGuid().ToString("N"));
			string called = Path.Combine(dir, "called");
			string path = Environment.GetEnvironmentVariable("PATH");
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "peghelp.exe"), "#!/bin/sh\necho \"$1\" > \"" + called + "\"\n");
			System.Diagnostics.Process.Start("chmod", "755 " + Path.Combine(dir, "peghelp.exe")).WaitForExit();
			try
			{
				Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
				using (Game game = new Game(Game.HOME))
				{
					game.Click("mnuHelpContents");
				}

				for (int i = 0; i < 100 && !File.Exists(called); i++)
				{
					Thread.Sleep(50);
				}
				Assert.Equal("aifootball.htm#Main_Contents", File.ReadAllText(called).Trim());
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void RecoveredOnsideKickStaysWithTheKickerOnItsOwnSide()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 35, 65, 10);
				// Recovered (30 or less), on the kicker's own 47.
				Rolls.Use(1, 47);

				game.Click("mnuSpecialKOnside");

				Assert.Equal(Game.HOME, game.Settings.TeamWithBall);
				Assert.Equal(Game.HOME, game.Settings.SideOfField);
				Assert.Equal(47, game.Settings.BallPosition);
				Assert.Equal(53, game.Settings.YardsToTD);
				Assert.Equal("Onside kick was successful.  Miami Dolphins has the ball.", game.Field.lblStatus.Text);
			}
		}

		[Fact]
		public void DefenseCallRunsTheCPUsPlayAgainstIt()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.VISITOR, Game.VISITOR, 20, 80, 10);
				// The computer runs (1 on 1st down), the 4th run, then as in the run play test
				// the top of the row's range (3 + 3).
				Rolls.Use(1, 4, 18, 100, 100, 100, 999, 100);

				game.Click("mnuDef43RBase");

				Assert.Equal("6 yd gain on HB Left Toss vs 4-3 Base", game.Field.lblStatus.Text);
				Assert.Equal(26, game.Settings.BallPosition);
				Assert.Equal(2, game.Settings.Down);
				Assert.Equal(4, game.Settings.YardsToGo);
				Assert.Equal(6, game.Stats.VRushYds);
			}
		}

		[Fact]
		public void SpikeLosesTheDownAndStopsTheClock()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 20, 80, 10);
				game.Field.timer1.Enabled = true;

				game.Click("mnuPassSpikeBall");

				Assert.Equal(2, game.Settings.Down);
				Assert.Equal(10, game.Settings.YardsToGo);
				Assert.Equal(20, game.Settings.BallPosition);
				Assert.False(game.Field.timer1.Enabled);
				Assert.Equal("14:58", game.Field.lblClock.Text);
			}
		}

		[Fact]
		public void PuntGivesTheBallToTheReceiversWhereTheReturnEnds()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 30, 70, 10);
				// Not blocked, a 40-yard punt, a 5-yard return, not returned for a score.
				Rolls.Use(1, 40, 5, 1);

				game.Click("mnuSpecialPNormal");

				Assert.Equal(Game.VISITOR, game.Settings.TeamWithBall);
				Assert.Equal(Game.VISITOR, game.Settings.SideOfField);
				Assert.Equal(35, game.Settings.BallPosition);
				Assert.Equal(65, game.Settings.YardsToTD);
				Assert.Equal("40 yd punt with a 5 yd return", game.Field.lblStatus.Text);
			}
		}

		[Fact]
		public void FieldGoalScoresThreeIsRefusedFrom44YardsAndIsLostWhereBlocked()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.VISITOR, 44, 44, 10);
				game.Click("menuSpecialFG");

				Assert.Equal("You are too far away for a FG attempt.", game.Dialogs.Messages[game.Dialogs.Messages.Count - 1]);
				Assert.Equal(Game.HOME, game.Settings.TeamWithBall);
				Assert.Equal(44, game.Settings.BallPosition);
				Assert.Equal(0, game.Settings.HomeScore);
				Assert.Equal(0, game.Stats.HFGAtt);

				game.Ball(Game.HOME, Game.VISITOR, 20, 20, 10);
				// 65 is the most that is good from 20 to 27 yards out.
				Rolls.Use(65);
				game.Click("menuSpecialFG");

				Assert.Equal(3, game.Settings.HomeScore);
				Assert.Equal(1, game.Stats.HFGMade);
				Assert.Equal(1, game.Stats.HFGAtt);
				Assert.Equal("37 yd FG is good.  Select a Kickoff from the menu.", game.Field.lblStatus.Text);

				game.Ball(Game.HOME, Game.VISITOR, 5, 5, -99);
				// Not good from the 5, blocked, not returned, and recovered 12 yards behind the kick.
				Rolls.Use(96, 17, 1, 12);
				game.Click("menuSpecialFG");

				Assert.Equal(Game.VISITOR, game.Settings.TeamWithBall);
				Assert.Equal(Game.VISITOR, game.Settings.SideOfField);
				Assert.Equal(17, game.Settings.BallPosition);
				Assert.Equal(83, game.Settings.YardsToTD);
			}
		}

		[Fact]
		public void ExtraPointAfterTheUsersTouchdownLeadsToTheKickoff()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.VISITOR, 1, 1, -99);
				// The touchdown run of TouchdownRunCreditsTheDistanceOnceToRushing, then a good kick.
				Rolls.Use(100, 6, 18, 100, 100, 100, 999, 100, 1);
				game.Click("mnuRunHBLToss");

				game.Click("mnuSpecialXPKick");

				Assert.Equal(7, game.Settings.HomeScore);
				Assert.Equal("XP conversion is good.  Select a Kickoff from the menu.", game.Field.lblStatus.Text);
				Assert.False(game.Field.menuSpecialXP.Enabled);
				Assert.True(game.Field.mnuSpecialKDeep.Enabled);
				Assert.Equal(35, game.Settings.BallPosition);
			}
		}

		[Fact]
		public void StatsShowWhatStatsHoldsForBothTeams()
		{
			using (Game game = new Game(Game.VISITOR))
			{
				Form shown = null;
				game.Stats.VRushAtt = 14;
				game.Stats.VRushYds = -3;
				game.Stats.HPassComp = 5;
				game.Stats.HPassAtt = 9;
				game.Dialogs.OnDialog = delegate (Form f) { shown = f; };

				game.Click("mnuGameStats");

				Assert.Equal("Bills", Reflect.Get<Label>(shown, "lblVisitor").Text);
				Assert.Equal("14 - (-3)", Reflect.Get<Label>(shown, "lblVRush").Text);
				Assert.Equal("Dolphins", Reflect.Get<Label>(shown, "lblHome").Text);
				Assert.Equal("5 - 9", Reflect.Get<Label>(shown, "lblHPass").Text);
			}
		}

		[Fact]
		public void NewGameClearsTheGameOnlyWhenConfirmed()
		{
			using (Game game = new Game(Game.HOME))
			{
				Settings s = game.Settings;
				s.HomeScore = 7;
				game.Settings = s;
				game.Stats.HRushAtt = 5;

				game.Dialogs.Answer = "No";
				game.Click("mnuGameNew");
				Assert.Equal(7, game.Settings.HomeScore);
				Assert.Equal(5, game.Stats.HRushAtt);

				game.Dialogs.Answer = "Yes";
				// The visitor wins the toss.
				Rolls.Use(100);
				game.Click("mnuGameNew");
				Assert.Equal(0, game.Settings.HomeScore);
				Assert.Equal(0, game.Stats.HRushAtt);
				Assert.Equal("Buffalo Bills won the toss.  They elect to receive.  Select a Kickoff from the menu.", game.Field.lblStatus.Text);
			}
		}

		[Fact]
		public void AboutShowsTheVersionName()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Click("mnuHelpAbout");

				frmAbout about = Application.OpenForms.OfType<frmAbout>().Single();
				Assert.Equal("Trial Version 1.0", Reflect.Get<Label>(about, "lblVersion").Text);
				about.Close();
			}
		}
	}
}
