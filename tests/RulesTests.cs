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
			s.VisitorScore = 14;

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

			s.MinutesLeft = 1;
			s.SecondsLeft = 0;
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

			clock.KillTime(ref s, 11);
			Assert.Equal("4:54", field.lblClock.Text);

			s.SecondsLeft = 1;
			clock.KillTime(ref s, 1);
			Assert.Equal("4:00", field.lblClock.Text);
		}
	}
}
