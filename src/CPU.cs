/*
 * Picks the computer team's plays as short code strings for kickoffs, offense and defense. Each
 * choice rolls Common.GetRandomNo and maps the roll through weighted thresholds to a category,
 * then to one equal-odds code in that category. GetOffensivePlay tries these steps in order and
 * returns at the first that applies: a queued NextPlay, the two-minute branches, the late-lead
 * run, the big-deficit pass mix, then the per-down tables. Score tests compare Settings.User with
 * VISITOR to decide which score is the CPU's. The two-minute helpers set the public
 * InTwoMinuteOffense flag to true.
 */
namespace AIFootball
{
	/// <summary>
	/// Summary description for CPU.
	/// </summary>
	public class CPU
	{
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Set true by each two-minute helper when it takes over play calling.
		/// </summary>
		public bool InTwoMinuteOffense = false;
		/// <summary>
		/// A play code stored here is returned by the next GetOffensivePlay call instead of a fresh
		/// choice, then cleared so it is used once.
		/// </summary>
		public string NextPlay = "";

		public CPU(System.Windows.Forms.Timer t)
		{
			timer1 = t;
		}

	 		

		/// <summary>
		/// The onside check comes first in the last two minutes of the fourth quarter when the CPU
		/// trails. Otherwise the split is 59% deep, 30% middle and 11% short.
		/// </summary>
		public string SelectKickoff(Settings settings)
		{
			int play;

			// Converts the clock to total seconds, so 1:59 gives 119 and qualifies while 2:00
			// gives 120 does not.
			if (settings.MinutesLeft * 60 + settings.SecondsLeft < 120 && settings.Quarter == 4 && CPULosing(settings)) 
			{
				// Check for onside kick
				return "SpecialKOnside";
			}

			play = Common.GetRandomNo(1, 100);

			if (play < 60)
			{
				return "SpecialKDeep";
			}
			else if (play < 90)
			{
				return "SpecialKMiddle";
			}
			else
			{
				return "SpecialKShort";
			}
		}

		private string SelectPunt()
		{
			int play;


			// Rolls 1 to 100: 68 to 100 (33 values) gives max protection, 34 to 67 (34 values)
			// normal, 1 to 33 (33 values) max coverage.
			play = Common.GetRandomNo(1, 100);

			if (play > 67)
			{
				return "SpecialPMaxProtection";
			}
			else if (play > 33)
			{
				return "SpecialPNormal";
			}
			else
			{
				return "SpecialPMaxCoverage";
			}
			
		}
		
		public string GetOffensivePlay(ref Settings settings
			, ref Clock clock)
		{
			string offPlay;
			int play;

			// An empty string means nothing is queued.
			if (NextPlay != "")
			{
				offPlay = NextPlay;
				NextPlay = "";
				return offPlay;
			}

			// This one roll serves both the big-deficit mix and the first three downs; fourth down
			// draws its own.
			play = Common.GetRandomNo(1, 100); 

			// Only the minutes field is tested, so this covers 1:59 and below; a case that matches
			// no branch, such as a tie beyond 60 yards or a CPU lead, falls through to the normal
			// logic below.
			if (settings.MinutesLeft < 2)
			{
				// Check for two-minute drill
				if (settings.Quarter == 4)
				{
					if (CPULosing(settings))
					{
						return this.AlmostOverLosing(ref settings, ref clock);
					}
					else if (settings.VisitorScore == settings.HomeScore 
						&& settings.YardsToTD <= 60)
					{
						return this.AlmostOverTied(ref settings, ref clock);
					}
				}
				else if (settings.Quarter == 2 && settings.YardsToTD <= 60)
				{
					return this.AlmostHalf(ref settings, ref clock);
				}
			}


			// With a lead in the last four minutes, every down except fourth is a run; fourth down
			// is left to the kicking logic below.
			if (settings.MinutesLeft < 4 && settings.Quarter == 4 && CPUWinning(settings) && settings.Down != 4)
			{
				return this.Run(settings);
			}


			// If CPU is down by more than 14 (before a 2-pt conversion), pass on most downs
			if ((CPUDownBy(settings) > 14) && (settings.Down != 4)) 
			{
				// Rolls 71 to 100 give a long pass (30%), 26 to 70 middle (45%), 11 to 25 short
				// (15%), 1 to 10 run (10%).
				if (play > 70)
				{
					return this.LongPass();
				}
				else if (play > 25)
				{
					return this.MiddlePass();
				}
				else if (play > 10)
				{
					return this.ShortPass();
				}	
				else
				{
					return this.Run(settings);
				}			
			}


			switch (settings.Down)
			{
				case 1:
					// First down: 93 to 100 long pass (8%), 76 to 92 middle (17%), 61 to 75 short
					// (15%), otherwise run (60%).
					if (play > 92)
					{
						offPlay = this.LongPass();
					}
					else if (play > 75)
					{
						offPlay = this.MiddlePass();
					}
					else if (play > 60)
					{
						offPlay = this.ShortPass();
					}	
					else
					{
						offPlay = Run(settings);
					}
					
					break;
				
				case 2:
					// Runs take 1 to 40 (40%) with more than five to go and 1 to 55 (55%) with
					// five or fewer.
					if (settings.YardsToGo > 5)
					{
						if (play > 85)
						{
							offPlay = this.LongPass();
						}
						else if (play > 55)
						{
							offPlay = this.MiddlePass();
						}
						else if (play > 40)
						{
							offPlay = this.ShortPass();
						}	
						else
						{
							offPlay = this.Run(settings);
						}
					}
					else	// 2nd & 5 or less
					{
						if (play > 90)
						{
							offPlay = this.LongPass();
						}
						else if (play > 70)
						{
							offPlay = this.MiddlePass();
						}
						else if (play > 55)
						{
							offPlay = this.ShortPass();
						}	
						else
						{
							offPlay = this.Run(settings);
						}
					}
					break;

				case 3:
					// Third and four or more runs only on 1 to 25 (25%); third and three or less
					// runs on 1 to 40 (40%) and throws long only above 95.
					if (settings.YardsToGo > 3)
					{
						if (play > 80)
						{
							offPlay = this.LongPass();
						}
						else if (play > 45)
						{
							offPlay = this.MiddlePass();
						}
						else if (play > 25)
						{
							offPlay = this.ShortPass();
						}	
						else
						{
							offPlay = this.Run(settings);
						}
					}
					else	// 3rd and 3 or less
					{
						if (play > 95)
						{
							offPlay = this.LongPass();
						}
						else if (play > 75)
						{
							offPlay = this.MiddlePass();
						}
						else if (play > 40)
						{
							offPlay = this.ShortPass();
						}	
						else
						{
							offPlay = this.Run(settings);
						}
					}
					break;

				case 4:
					// Within 43 yards of the end zone counts as field-goal range here and in the
					// two-minute helpers.
					if (settings.YardsToTD <= 43)
					{
						play = Common.GetRandomNo(1, 100);

						// Fourth and one in range: 1 to 7 middle pass (7%), 8 to 39 run (32%), 40
						// to 100 field goal (61%).
						if (settings.YardsToGo == 1)
						{
							if (play < 8)
							{
								offPlay = MiddlePass();
							}
							else if (play < 40)
							{
								offPlay = Run(settings);
							}
							else
							{
								offPlay = "FG";
							}
						}
						else if (settings.Quarter == 4 
							&& settings.MinutesLeft < 4 
							&& CPUDownBy(settings) > 3)
						{
							// Trailing by more than three late in the game, a field goal would not
							// tie, so the play goes for the first down by distance: run at two or
							// less, middle pass up to six, long pass beyond.
							if (settings.YardsToGo <= 2)
							{
								offPlay = Run(settings);
							}
							else if (settings.YardsToGo <= 6)
							{
								offPlay = this.MiddlePass();
							}
							else
							{
								offPlay = this.LongPass();
							}
						}
						else
						{
							offPlay = "FG";
						}
					
					}
					else if (settings.YardsToGo == 1 
						&& settings.Quarter > 2 
						&& CPULosing(settings) 
						&& settings.YardsToTD < 60)
					{
						// Go for the TD on 4th & 1 if we are behind in 2nd half and < 60 yards to TD.
						int roll = Common.GetRandomNo(1, 100);

						// Rolls 1 to 29 (29%) go for it with a run; the rest punt.
						if (roll < 30)
						{
							offPlay = Run(settings);
						}
						else
						{
							offPlay = SelectPunt();
						}
					}
					else	// Punt
					{
						offPlay = SelectPunt();
						
					}
					break;

				default:
					// A Down outside 1 to 4 yields an empty play code.
					offPlay = "";
					break;
			}

			return offPlay;
		}


		private string AlmostOverTied(ref Settings settings, ref Clock clock)
		{
			InTwoMinuteOffense = true;

			// Kicks when 20 seconds or less remain in the final minute and the ball is within 43
			// yards.
			if (settings.SecondsLeft <= 20 && settings.MinutesLeft < 1 && settings.YardsToTD <= 43)
			{
				return "FG";
			}

			// On fourth down a field goal needs under a minute and range; otherwise the CPU punts.
			if (settings.Down == 4)
			{
				if (settings.MinutesLeft < 1
					&& settings.YardsToTD <= 43)
				{
					return "FG";
				}
				else
				{
					return SelectPunt();
				}
			}

			int roll = Common.GetRandomNo(1, 100);

			// Rolls 1 to 59 long pass (59%), 60 to 84 middle pass (25%), 85 to 100 run (16%);
			// AlmostHalf uses the same split.
			if (roll < 60)
			{
				return LongPass();
			}
			else if (roll < 85)
			{
				return MiddlePass();
			}
			else
			{
				return Run(settings);
			}
		}

		private string AlmostHalf(ref Settings settings, ref Clock clock)
		{
			InTwoMinuteOffense = true;

			if (settings.SecondsLeft <= 20 && settings.MinutesLeft < 1 && settings.YardsToTD <= 43)
			{
				return "FG";
			}

			if (settings.Down == 4)
			{
				// Last ditch rush on 4th and 1
				if (settings.YardsToGo == 1 && settings.SecondsLeft > 30)
				{
					return Run(settings);
				}

				// Before the half the fourth-down kick range is 33 yards, tighter than the 43 used
				// elsewhere.
				if (settings.YardsToTD <= 33)
				{
					return "FG";
				}
				else
				{
					return SelectPunt();
				}
			}

			int roll = Common.GetRandomNo(1, 100);

			if (roll < 60)
			{
				return LongPass();
			}
			else if (roll < 85)
			{
				return MiddlePass();
			}
			else
			{
				return Run(settings);
			}
		}


		private string LongPass()
		{
			// GetRandomNo includes both bounds, so each of the 11 codes has equal odds; MiddlePass
			// and ShortPass work the same way with 12 and 9 codes.
			switch (Common.GetRandomNo(1, 11))
			{
				case 1:
					return "PG";
				case 2:
					return "PJ";
				case 3:
					return "PY";
				case 4:
					return "PZ";
				case 5:
					return "PAA";
				case 6:
					return "PAB";
				case 7:
					return "PAC";
				case 8:
					return "PAD";
				case 9:
					return "PAE";
				case 10:
					return "PAF";
				case 11:
					return "PAG";
				default:
					return "PY";
			}
		}


		private string MiddlePass()
		{
			switch (Common.GetRandomNo(1, 12))
			{
				case 1:
					return "PF";
				case 2:
					return "PI";
				case 3:
					return "PP";
				case 4:
					return "PQ";
				case 5:
					return "PR";
				case 6:
					return "PS";
				case 7:
					return "PT";
				case 8:
					return "PU";
				case 9:
					return "PV";
				case 10:
					return "PW";
				case 11:
					return "PX";
				case 12:
					return "PD";
				default:
					return "PP";
			}
		}


		private string ShortPass()
		{
			switch (Common.GetRandomNo(1, 9))
			{
				case 1:
					return "PB";
				case 2:
					return "PC";
				case 3:
					return "PE";
				case 4:
					return "PH";
				case 5:
					return "PK";
				case 6:
					return "PL";
				case 7:
					return "PM";
				case 8:
					return "PN";
				case 9:
					return "PO";
				default:
					return "PB";
			}
		}

		private string Run(Settings settings)
		{
			int roll = Common.GetRandomNo(1, 17);

			// roll is at most 17, so a 1-yard-to-go run always returns RQ.
			if (settings.YardsToGo == 1 && roll < 20)
			{
				return "RQ";
			}

			// RQ is absent from this table, so it comes only from the one-yard case above.
			switch (roll)
			{
				case 1:
					return "RB";
				case 2:
					return "RC";
				case 3:
					return "RD";
				case 4:
					return "RE";
				case 5:
					return "RF";
				case 6:
					return "RG";
				case 7:
					return "RH";
				case 8:
					return "RI";
				case 9:
					return "RJ";
				case 10:
					return "RK";
				case 11:
					return "RL";
				case 12:
					return "RM";
				case 13:
					return "RN";
				case 14:
					return "RO";
				case 15:
					return "RP";
				case 16:
					return "RR";
				case 17:
					return "RS";
				default:
					return "RK";
			}


		}

		/// <summary>
		/// Returns the user's score minus the CPU's, so a positive value is the CPU's deficit; e.g.
		/// user visitor 21, home CPU 7 gives 14.
		/// </summary>
		private int CPUDownBy(Settings settings)
		{
			if (settings.User == settings.VISITOR)
			{
				// User is visitor
				return (settings.VisitorScore - settings.HomeScore);
			}
			else
			{
				// User is home
				return (settings.HomeScore - settings.VisitorScore);
			}
		}

		private string AlmostOverLosing(ref Settings settings, ref Clock clock)
		{
			InTwoMinuteOffense = true;

			// We don't want to just kick the field goal if quarter's about to end
			// but get it if we can
			if (settings.SecondsLeft <= 20 && settings.MinutesLeft < 1
				&& CPUDownBy(settings) <= 3 && settings.YardsToTD <= 43)
			{
				// The kick is taken only when it ties or wins, that is, with a deficit of three or
				// less.
				return "FG";
			}
			else
			{
				// Otherwise 81 to 100 gives a long pass (20%) and the rest a middle pass; this
				// helper never runs or punts.
				if (Common.GetRandomNo(1, 100) > 80)
				{
					return LongPass();
				}
				else
				{
					return MiddlePass();
				}
			}
		}

		/// <summary>
		/// Ties count as neither losing nor winning, so both CPULosing and CPUWinning return false
		/// when scores are level.
		/// </summary>
		public bool CPULosing(Settings settings)
		{
			if (settings.User == settings.VISITOR)
			{
				// User is visitor
				if (settings.VisitorScore > settings.HomeScore)
				{
					return true;
				}
			}
			else
			{
				if (settings.VisitorScore < settings.HomeScore)
				{
					return true;
				}
			}
			
			return false;
		}

		private bool CPUWinning(Settings settings)
		{
			if (settings.User == settings.VISITOR)
			{
				// User is visitor
				if (settings.VisitorScore < settings.HomeScore)
				{
					return true;
				}
			}
			else
			{
				if (settings.VisitorScore > settings.HomeScore)
				{
					return true;
				}
			}
			
			return false;
		}

		#region Defense
		public string GetDefensivePlay(ref Settings settings)
		{
			int play = Common.GetRandomNo(1, 100);

			// Within two yards of the goal line, one of six goal-line codes is picked with equal
			// odds before any clock or down test; the 90-second test that follows applies in every
			// quarter, since Quarter is not checked.
			if (settings.YardsToTD <= 2) // Goal-line defense
			{
				switch (Common.GetRandomNo(1, 6))
				{
					case 1:
						return "Def75";
					case 2:
						return "Def76";
					case 3:
						return "Def77";
					case 4:
						return "Def78";
					case 5:
						return "Def79";
					case 6:
						return "Def80";
					default:
						return "Def77";
				}
			}
			else if (settings.MinutesLeft * 60 + settings.SecondsLeft < 90 && !CPULosing(settings))
			{
				// Prepare to stop the pass if trying to run the clock out
				return DefPass(settings);
			}
			else
			{
				// Pass-defense weights: first down 30% (71 to 100), second 55%, third and more
				// than four 65%, third and two or less 14%, third and three or four 55%, fourth
				// and more than two always, fourth and short 30%.
				switch (settings.Down)
				{
					case 1:
						if (play > 70)
						{
							return DefPass(settings);
						}
						else
						{
							return DefRun(settings);
						}
					case 2:
						// Conservative on second down: prepare for and against run
						if (play > 45)
						{
							return DefPass(settings);
						}
						else
						{
							return DefRun(settings);
						}
					case 3:
						if (settings.YardsToGo > 4)
						{
							// Defend against pass
							if (play > 35)
							{
								return DefPass(settings);
							}
							else
							{
								return DefRun(settings);
							}
						}
						else if (settings.YardsToGo <= 2)
						{
							if (play < 15)
							{
								return DefPass(settings);
							}
							else
							{
								return DefRun(settings);
							}
						}
						else
						{
							if (play > 45)
							{
								return DefPass(settings);
							}
							else
							{
								return DefRun(settings);
							}
						}
					case 4:
						if (settings.YardsToGo > 2)
						{
							return DefPass(settings);
						}
						else
						{
							if (play > 70)
							{
								return DefPass(settings);
							}
							else
							{
								return DefRun(settings);
							}
						}
					// A Down outside 1 to 4 returns an empty code.
					default:
						return "";
				}
			
			}
		}

		private string DefPass(Settings settings)
		{
			// 53 equal-odds pass-defense codes; together with the run and goal-line sets they
			// cover Def2 to Def80 without overlap.
			switch (Common.GetRandomNo(1, 53))
			{
				case 1:
					return "Def6";
				case 2:
					return "Def7";
				case 3:
					return "Def8";
				case 4:
					return "Def9";
				case 5:
					return "Def10";
				case 6:
					return "Def11";
				case 7:
					return "Def12";
				case 8:
					return "Def13";
				case 9:
					return "Def14";
				case 10:
					return "Def19";
				case 11:
					return "Def20";
				case 12:
					return "Def21";
				case 13:
					return "Def22";
				case 14:
					return "Def23";
				case 15:
					return "Def24";
				case 16:
					return "Def25";
				case 17:
					return "Def26";
				case 18:
					return "Def27";
				case 19:
					return "Def32";
				case 20:
					return "Def33";
				case 21:
					return "Def34";
				case 22:
					return "Def35";
				case 23:
					return "Def36";
				case 24:
					return "Def37";
				case 25:
					return "Def38";
				case 26:
					return "Def39";
				case 27:
					return "Def40";
				case 28:
					return "Def45";
				case 29:
					return "Def46";
				case 30:
					return "Def47";
				case 31:
					return "Def48";
				case 32:
					return "Def49";
				case 33:
					return "Def50";
				case 34:
					return "Def51";
				case 35:
					return "Def52";
				case 36:
					return "Def53";
				case 37:
					return "Def54";
				case 38:
					return "Def55";
				case 39:
					return "Def56";
				case 40:
					return "Def57";
				case 41:
					return "Def58";
				case 42:
					return "Def59";
				case 43:
					return "Def60";
				case 44:
					return "Def61";
				case 45:
					return "Def62";
				case 46:
					return "Def67";
				case 47:
					return "Def68";
				case 48:
					return "Def69";
				case 49:
					return "Def70";
				case 50:
					return "Def71";
				case 51:
					return "Def72";
				case 52:
					return "Def73";
				case 53:
					return "Def74";
				default:
					return "Def58";
			}

		}

		private string DefRun(Settings settings)
		{
			// 20 run-defense codes with equal odds.
			switch (Common.GetRandomNo(1, 20))
			{
				case 1:
					return "Def2";
				case 2:
					return "Def3"; 
				case 3:
					return "Def4";
				case 4:
					return "Def5";
				case 5:
					return "Def15";
				case 6:
					return "Def16";
				case 7:
					return "Def17";
				case 8:
					return "Def18";
				case 9:
					return "Def28";
				case 10:
					return "Def29";
				case 11:
					return "Def30";
				case 12:
					return "Def31";
				case 13:
					return "Def41";
				case 14:
					return "Def42"; 
				case 15:
					return "Def43";
				case 16:
					return "Def44";
				case 17:
					return "Def63";
				case 18:
					return "Def64";
				case 19:
					return "Def65";
				case 20:
					return "Def66";

				default:
					return "Def28";
			}
			


   
		}


		
	

		#endregion

	}
}
