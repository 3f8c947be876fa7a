/*
 * Checks the computer's kickoff and defensive calls, the game clock and the pause, timeout and
 * end-of-trial menu items. Each test fixes Common's shared random rolls with Rolls.Use before the
 * code under test draws them. Some tests build settings with Fourth and call CPU or Clock
 * directly. The others open a Game, click its menu items and read the message boxes that Dialogs
 * records.
 */
using System.Windows.Forms;
using AIFootball;
using Xunit;

namespace AIFootball.Tests
{
	/// <summary>
	/// The computer's calls and the game clock.
	/// </summary>
	public class RulesTests
	{
		/// <summary>
		/// Sets up a 4th-quarter, 1st-and-10 state with 70 yards to the touchdown and the visitor
		/// as the user. Scores are left at their defaults.
		/// </summary>
		private static Settings Fourth(int minutes, int seconds)
		{
			Settings s = new Settings();
			s.VISITOR = 1;
			s.HOME = 2;
			s.User = 1;
			s.Quarter = 4;
			s.MinutesLeft = minutes;
			s.SecondsLeft = seconds;
			s.Down = 1;
			s.YardsToGo = 10;
			s.YardsToTD = 70;
			return s;
		}

		[Fact]
		public void TrailingCPUKicksOnsideOnlyInTheLastTwoMinutes()
		{
			CPU cpu = new CPU(new Timer());
			Settings s = Fourth(14, 0);
			// The user is the visitor, so the computer is the home side, behind 0 to 14.
			s.VisitorScore = 14;

			// Only the first call gets the roll of 1. The second call finds the queue empty and so
			// gets the top of its range.
			Rolls.Use(1);
			Assert.Equal("SpecialKDeep", cpu.SelectKickoff(s));

			s.MinutesLeft = 1;
			Assert.Equal("SpecialKOnside", cpu.SelectKickoff(s));
		}

		[Fact]
		public void CPUCallsPassDefenseByDownUntilTheLast90Seconds()
		{
			CPU cpu = new CPU(new Timer());
			Settings s = Fourth(14, 30);

			// A roll of 1 on 1st down is a run defense, the first of them.
			Rolls.Use(1, 1);
			Assert.Equal("Def2", cpu.GetDefensivePlay(ref s));

			// At 1:00 the clock is inside the last 90 seconds, and the same rolls now give Def6.
			s.MinutesLeft = 1;
			s.SecondsLeft = 0;
			// The rolls are set again so that both calls draw the same values.
			Rolls.Use(1, 1);
			Assert.Equal("Def6", cpu.GetDefensivePlay(ref s));
		}

		[Fact]
		public void PlayCrossingAMinuteKeepsTheSecondsThatWereLeft()
		{
			Settings s = Fourth(5, 5);
			s.MinutesPerQtr = 15;
			s.Quarter = 1;
			frmField field = new frmField(s);
			Clock clock = new Clock(new Timer(), new GUI(field));

			// Running 11 seconds from 5:05 gives 4:54, not 4:00. Crossing the minute keeps the 5
			// seconds that were left.
			clock.KillTime(ref s, 11);
			Assert.Equal("4:54", field.lblClock.Text);

			// This makes 4:01, so one more second leaves 4:00.
			s.SecondsLeft = 1;
			clock.KillTime(ref s, 1);
			Assert.Equal("4:00", field.lblClock.Text);
		}

		[Fact]
		public void PauseStopsTheClockWhileItsMessageIsUp()
		{
			using (Game game = new Game(Game.HOME))
			{
				bool runningDuringMessage = true;
				// The timer is started here so the test can see the pause stop it.
				game.Field.timer1.Enabled = true;
				// Runs while the pause box is up, so it captures the timer's state before OK is
				// clicked.
				game.Dialogs.OnMessage = delegate { runningDuringMessage = game.Field.timer1.Enabled; };

				game.Click("mnuGamePause");

				Assert.Equal("Game is paused.  Click OK to resume.", game.Dialogs.Messages[game.Dialogs.Messages.Count - 1]);
				Assert.False(runningDuringMessage);
				Assert.True(game.Field.timer1.Enabled);
			}
		}

		[Fact]
		public void ThreeTimeoutsAndNoMore()
		{
			using (Game game = new Game(Game.HOME))
			{
				// Drops the messages that opened the game, so that only the four timeout replies
				// are left.
				game.Dialogs.Messages.Clear();

				for (int i = 0; i < 4; i++)
				{
					game.Click("mnuGameTimeout");
				}

				Assert.Equal(new[] { "Timeout has been called.  2 timeout(s) remaining.", "Timeout has been called.  1 timeout(s) remaining.", "Timeout has been called.  0 timeout(s) remaining.", "You have no timeouts remaining." }, game.Dialogs.Messages);
				Assert.Equal(0, game.Settings.UserTimeouts);
				Assert.False(game.Field.mnuGameTimeout.Enabled);
			}
		}

		[Fact]
		public void TrialEndsAtHalftimeWithThePurchaseMessage()
		{
			using (Game game = new Game(Game.HOME))
			{
				game.Ball(Game.HOME, Game.HOME, 20, 80, 10);
				Settings s = game.Settings;
				s.Quarter = 2;
				s.MinutesLeft = 0;
				s.SecondsLeft = 5;
				// The two-minute warning is marked as already fired.
				s.TwoMinuteWarningFired = true;
				game.Settings = s;
				// Every roll at its top: a 10-yard run that takes 18 seconds, past the end of the half.
				Rolls.Use();

				game.Click("mnuRunHBLToss");

				Assert.Equal("Thank you for trying out AI Football.  Please purchase the full version from where you downloaded the trial or from www.gamevendor.example.", game.Dialogs.Messages[game.Dialogs.Messages.Count - 1]);
				Assert.True(game.Field.IsDisposed);
				// The 10-yard run moves the ball from the 20 to the 30, and the home side still
				// has it.
				Assert.Equal(Game.HOME, game.Settings.TeamWithBall);
				Assert.Equal(30, game.Settings.BallPosition);
			}
		}
	}
}
