/*
 * Checks the yardage and completion lookups in Tables, which take play codes such as "E-28" as
 * given. Rolls sets each draw to the bottom or the top of its range.
 */
using AIFootball;
using Xunit;

namespace AIFootball.Tests
{
	public class TablesTests
	{
		private readonly Tables tables = new Tables(new Settings());

		[Fact]
		public void RunsGainLessAgainstRunDefensesAndLessStillIntoTheLBCall()
		{
			// Each yardage call uses one of the four bottom rolls.
			Rolls.Use(-999, -999, -999, -999);
			int vs43Run = tables.GetRushYardage("E-28");
			int vs43Pass = tables.GetRushYardage("E-32");
			int vsLBLeft = tables.GetRushYardage("E-29");
			int vsLBRight = tables.GetRushYardage("E-31");

			Assert.True(vs43Run < vs43Pass);
			Assert.True(vsLBLeft < vsLBRight);
		}

		[Fact]
		public void TheSneakGainsNoneToTwoWhateverTheDefense()
		{
			// Bottom and top rolls alternate, so each code gives the low end and then the high end
			// of its range: 0 and then 2.
			Rolls.Use(-999, 999, -999, 999);

			Assert.Equal(0, tables.GetRushYardage("Q-53"));
			Assert.Equal(2, tables.GetRushYardage("Q-53"));
			Assert.Equal(0, tables.GetRushYardage("Q-77"));
			Assert.Equal(2, tables.GetRushYardage("Q-77"));
		}

		[Fact]
		public void DeepPassesCompleteLessOftenThanShortOnesAndLeastAgainstThePrevent()
		{
			Assert.True(tables.GetCompletionPercentage2("PAB-32") < tables.GetCompletionPercentage2("PK-32"));
			Assert.True(tables.GetCompletionPercentage1("PG-32") < tables.GetCompletionPercentage1("PE-32"));
			Assert.True(tables.GetCompletionPercentage2("PAB-61") < tables.GetCompletionPercentage2("PAB-55"));
		}

		[Fact]
		public void UnknownCodesGiveMinus100AndNoYards()
		{
			// "PK-32" has a percentage from GetCompletionPercentage2, but GetCompletionPercentage1
			// does not know it. Each lookup therefore has its own set of codes.
			Assert.Equal(-100, tables.GetCompletionPercentage1("PK-32"));
			Assert.Equal(-100, tables.GetCompletionPercentage2("PB-32"));
			Assert.Equal(0, tables.GetPassYardage("PZZ-32"));
		}

		[Fact]
		public void RankAdjustmentFollowsTheTeamWithTheBall()
		{
			Settings s = new Settings();
			s.VISITOR = 1;
			s.HOME = 2;
			s.VisitorRanking = 50;
			s.HomeRanking = 10;

			s.TeamWithBall = s.VISITOR;
			// The same ranks, 50 and 10, give +10 when the visitor has the ball and -10 when the
			// home side has it.
			Assert.Equal(10, tables.AdjustPctForRank(s));
			s.TeamWithBall = s.HOME;
			Assert.Equal(-10, tables.AdjustPctForRank(s));
		}
	}
}
