using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AIFootball;
using Xunit;

namespace AIFootball.Tests
{
	/// <summary>
	/// Plays called from frmField's menus, resolved by GamePlay through the tables.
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
	}
}
