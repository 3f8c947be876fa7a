using System;

namespace AIFootball
{
	/// <summary>
	/// Yardage and completion tables: a row per offense code against the defense groups, with the
	/// LB-direction and blitz calls as adjustments.
	/// </summary>
	public class Tables
	{
		private Settings settings;

		// Columns of every table: the defense group that a defense number falls in.
		private const int D34R = 0, D34P = 1, D44R = 2, D44P = 3, D43R = 4, D43P = 5;
		private const int D52R = 6, D52P = 7, DIME = 8, NICKELR = 9, NICKELP = 10, GOALLINE = 11;

		// Average yards of each run, RB to RS, against each group.
		private static readonly int[,] rushYards =
		{
			//	 3-4R 3-4P 4-4R 4-4P 4-3R 4-3P 5-2R 5-2P Dime NckR NckP Goal
			{	3,	5,	2,	4,	3,	5,	2,	4,	6,	3,	6,	1	},	// B FB Left
			{	3,	4,	2,	4,	2,	4,	1,	4,	6,	3,	5,	1	},	// C FB Middle
			{	3,	5,	2,	4,	3,	5,	2,	4,	6,	3,	6,	1	},	// D FB Right
			{	4,	6,	3,	5,	3,	6,	2,	5,	8,	4,	7,	0	},	// E HB Left Toss
			{	4,	6,	2,	5,	3,	5,	2,	5,	7,	4,	7,	1	},	// F HB Left Follow FB
			{	2,	6,	2,	6,	2,	6,	1,	6,	8,	3,	7,	0	},	// G HB Left Delayed Draw
			{	3,	5,	2,	5,	3,	5,	2,	4,	6,	3,	6,	1	},	// H HB Left Isolation
			{	3,	5,	2,	4,	3,	5,	1,	4,	6,	3,	6,	1	},	// I HB Middle Follow FB
			{	2,	6,	1,	6,	2,	6,	1,	5,	8,	3,	7,	0	},	// J HB Middle Draw
			{	3,	5,	2,	4,	3,	5,	2,	4,	6,	3,	6,	1	},	// K HB Middle Isolation
			{	4,	6,	3,	5,	3,	6,	2,	5,	8,	4,	7,	0	},	// L HB Right Toss
			{	4,	6,	2,	5,	3,	5,	2,	5,	7,	4,	7,	1	},	// M HB Right Follow FB
			{	2,	6,	2,	6,	2,	6,	1,	6,	8,	3,	7,	0	},	// N HB Right Delayed Draw
			{	3,	5,	2,	5,	3,	5,	2,	4,	6,	3,	6,	1	},	// O HB Right Isolation
			{	2,	5,	1,	5,	2,	5,	1,	5,	7,	3,	6,	0	},	// P QB Draw
			{	1,	1,	1,	1,	1,	1,	1,	1,	1,	1,	1,	1	},	// Q QB Sneak
			{	4,	6,	3,	5,	3,	6,	3,	5,	7,	4,	7,	0	},	// R Option Left
			{	4,	6,	3,	5,	3,	6,	3,	5,	7,	4,	7,	0	}	// S Option Right
		};

		private static readonly string[] rushNames =
		{
			"FB Left", "FB Middle", "FB Right", "HB Left Toss", "HB Left Follow FB",
			"HB Left Delayed Draw", "HB Left Isolation", "HB Middle Follow FB", "HB Middle Draw",
			"HB Middle Isolation", "HB Right Toss", "HB Right Follow FB", "HB Right Delayed Draw",
			"HB Right Isolation", "QB Draw", "QB Sneak", "Option Left", "Option Right"
		};

		// Table 1, the HB and TE passes: completion percentage against each group.
		private static readonly string[] passCodes1 = { "PB", "PC", "PD", "PE", "PF", "PG", "PH", "PI", "PJ" };
		private static readonly int[,] completion1 =
		{
			//	 3-4R 3-4P 4-4R 4-4P 4-3R 4-3P 5-2R 5-2P Dime NckR NckP Goal
			{	72,	62,	74,	64,	72,	61,	75,	65,	58,	70,	60,	66	},	// PB HB Screen Left
			{	72,	62,	74,	64,	72,	61,	75,	65,	58,	70,	60,	66	},	// PC HB Screen Right
			{	62,	50,	64,	52,	62,	49,	65,	53,	45,	60,	48,	55	},	// PD HB Over Middle
			{	70,	60,	72,	62,	70,	59,	73,	63,	56,	68,	58,	64	},	// PE Double TE Short
			{	60,	48,	62,	50,	60,	47,	63,	51,	43,	58,	46,	52	},	// PF Double TE Medium
			{	44,	32,	46,	34,	44,	31,	47,	35,	27,	42,	30,	36	},	// PG Double TE Deep
			{	71,	61,	73,	63,	71,	60,	74,	64,	57,	69,	59,	65	},	// PH Single TE Short
			{	61,	49,	63,	51,	61,	48,	64,	52,	44,	59,	47,	53	},	// PI Single TE Medium
			{	45,	33,	47,	35,	45,	32,	48,	36,	28,	43,	31,	37	}	// PJ Single TE Deep
		};

		// Table 2, the WR passes.
		private static readonly string[] passCodes2 =
		{
			"PK", "PL", "PM", "PN", "PO", "PP", "PQ", "PR", "PS", "PT", "PU", "PV", "PW", "PX",
			"PY", "PZ", "PAA", "PAB", "PAC", "PAD", "PAE", "PAF", "PAG"
		};
		private static readonly int[,] completion2 =
		{
			//	 3-4R 3-4P 4-4R 4-4P 4-3R 4-3P 5-2R 5-2P Dime NckR NckP Goal
			{	74,	62,	76,	64,	74,	61,	77,	65,	57,	71,	59,	64	},	// PK 4 WRs Quick In/Outs
			{	72,	60,	74,	62,	72,	59,	75,	63,	55,	69,	57,	62	},	// PL 3 WRs Cross Middle
			{	70,	58,	72,	60,	70,	57,	73,	61,	53,	67,	55,	60	},	// PM 3 WRs Corners
			{	71,	59,	73,	61,	71,	58,	74,	62,	54,	68,	56,	61	},	// PN 2 WRs Double Back
			{	73,	61,	75,	63,	73,	60,	76,	64,	56,	70,	58,	63	},	// PO 2 WRs Quick Outs
			{	63,	50,	65,	52,	63,	49,	66,	53,	44,	60,	47,	52	},	// PP 4 WRs In/Outs
			{	61,	48,	63,	50,	61,	47,	64,	51,	42,	58,	45,	50	},	// PQ 4 WRs Cut Back
			{	62,	49,	64,	51,	62,	48,	65,	52,	43,	59,	46,	51	},	// PR 3 WRs Cross
			{	58,	45,	60,	47,	58,	44,	61,	48,	39,	55,	42,	47	},	// PS 3 WRs Mid Post
			{	60,	47,	62,	49,	60,	46,	63,	50,	41,	57,	44,	49	},	// PT 3 WRs Mix
			{	62,	49,	64,	51,	62,	48,	65,	52,	43,	59,	46,	51	},	// PU 2 WRs Cross
			{	59,	46,	61,	48,	59,	45,	62,	49,	40,	56,	43,	48	},	// PV 2 WRs Corners
			{	60,	47,	62,	49,	60,	46,	63,	50,	41,	57,	44,	49	},	// PW 2 WRs Double Back
			{	63,	50,	65,	52,	63,	49,	66,	53,	44,	60,	47,	52	},	// PX 2 WRs Outs
			{	22,	14,	24,	16,	22,	13,	25,	17,	10,	20,	12,	15	},	// PY 4 WRs Hail Mary
			{	45,	32,	47,	34,	45,	31,	48,	35,	26,	42,	29,	34	},	// PZ 4 WRs In/Outs
			{	44,	31,	46,	33,	44,	30,	47,	34,	25,	41,	28,	33	},	// PAA 3 WRs Cross
			{	40,	28,	42,	30,	40,	27,	43,	31,	22,	37,	25,	30	},	// PAB 3 WRs Deep Post
			{	42,	29,	44,	31,	42,	28,	45,	32,	23,	39,	26,	31	},	// PAC 3 WRs Mix
			{	44,	31,	46,	33,	44,	30,	47,	34,	25,	41,	28,	33	},	// PAD 2 WRs Cross
			{	41,	28,	43,	30,	41,	27,	44,	31,	22,	38,	25,	30	},	// PAE 2 WRs Corners
			{	42,	29,	44,	31,	42,	28,	45,	32,	23,	39,	26,	31	},	// PAF 2 WRs Double Back
			{	45,	32,	47,	34,	45,	31,	48,	35,	26,	42,	29,	34	}	// PAG 2 WRs Outs
		};

		private static readonly string[] passNames1 =
		{
			"HB Screen Left", "HB Screen Right", "HB Over Middle", "Double TE Short", "Double TE Medium",
			"Double TE Deep", "Single TE Short", "Single TE Medium", "Single TE Deep"
		};

		private static readonly string[] passNames2 =
		{
			"Short 4 WRs Quick In/Outs", "Short 3 WRs Cross Middle", "Short 3 WRs Corners",
			"Short 2 WRs Double Back", "Short 2 WRs Quick Outs", "Medium 4 WRs In/Outs",
			"Medium 4 WRs Cut Back", "Medium 3 WRs Cross", "Medium 3 WRs Mid Post", "Medium 3 WRs Mix",
			"Medium 2 WRs Cross", "Medium 2 WRs Corners", "Medium 2 WRs Double Back", "Medium 2 WRs Outs",
			"Deep 4 WRs Hail Mary", "Deep 4 WRs In/Outs", "Deep 3 WRs Cross", "Deep 3 WRs Deep Post",
			"Deep 3 WRs Mix", "Deep 2 WRs Cross", "Deep 2 WRs Corners", "Deep 2 WRs Double Back",
			"Deep 2 WRs Outs"
		};

		// The short and deep passes as CPU.cs picks them; the others are medium, PY the Hail Mary.
		private const string SHORT_PASSES = "|PB|PC|PE|PH|PK|PL|PM|PN|PO|";
		private const string DEEP_PASSES = "|PG|PJ|PZ|PAA|PAB|PAC|PAD|PAE|PAF|PAG|";

		// Defense numbers Def2 to Def80 in frmField.MenuToString order.
		private static readonly string[] defenseNames =
		{
			"3-4 Base", "3-4 LB Left", "3-4 LB Pinch", "3-4 LB Right", "3-4 Bump and Run",
			"3-4 Corner Blitz", "3-4 Cover 2", "3-4 Double TE", "3-4 Full Zone", "3-4 LB Blitz",
			"3-4 Man to Man", "3-4 Man Zone", "3-4 Safety Blitz",
			"4-4 Base", "4-4 LB Left", "4-4 LB Pinch", "4-4 LB Right", "4-4 Bump and Run",
			"4-4 Corner Blitz", "4-4 Cover 2", "4-4 Double TE", "4-4 Full Zone", "4-4 LB Blitz",
			"4-4 Man to Man", "4-4 Man Zone", "4-4 Safety Blitz",
			"4-3 Base", "4-3 LB Left", "4-3 LB Pinch", "4-3 LB Right", "4-3 Bump and Run",
			"4-3 Corner Blitz", "4-3 Cover 2", "4-3 Double TE", "4-3 Full Zone", "4-3 LB Blitz",
			"4-3 Man to Man", "4-3 Man Zone", "4-3 Safety Blitz",
			"5-2 Base", "5-2 LB Left", "5-2 LB Pinch", "5-2 LB Right", "5-2 Bump and Run",
			"5-2 Corner Blitz", "5-2 Cover 2", "5-2 Full Zone", "5-2 LB Blitz", "5-2 Man to Man",
			"5-2 Man Zone", "5-2 Safety Blitz",
			"Dime Bump and Run", "Dime Corner Blitz", "Dime Cover 2", "Dime Double Slot",
			"Dime Double WR", "Dime Full Zone", "Dime Man to Man", "Dime Man Zone", "Dime Prevent",
			"Dime Safety Blitz",
			"Nickel Base", "Nickel LB Left", "Nickel LB Pinch", "Nickel LB Right",
			"Nickel Bump and Run", "Nickel Corner Blitz", "Nickel Cover 2", "Nickel Full Zone",
			"Nickel LB Blitz", "Nickel Man to Man", "Nickel Man Zone", "Nickel Safety Blitz",
			"Goal Line Blitz All", "Goal Line Blitz Cover 2", "Goal Line Pinch", "Goal Line Rush Center",
			"Goal Line Rush Left", "Goal Line Rush Right"
		};

		// Defense calls that stop runs to one side or up the middle, and the blitzes.
		private const string LB_LEFT = "|3|16|29|42|64|79|";
		private const string LB_RIGHT = "|5|18|31|44|66|80|";
		private const string LB_PINCH = "|4|17|30|43|65|77|78|";
		private const string BLITZES = "|7|11|14|20|24|27|33|37|40|46|49|52|54|62|68|71|74|75|76|";
		private const int PREVENT = 61;

		public Tables(Settings settings)
		{
			this.settings = settings;
		}

		/// <summary>
		/// playCode is "offense-defense", e.g. "RE-28" gives " on HB Left Toss vs 4-3 Base".
		/// </summary>
		public string GetPlayDescription(string playCode)
		{
			string offense = Offense(playCode);
			string name = "";
			int i;

			if (offense.StartsWith("R"))
			{
				i = offense[1] - 'B';
				if (offense.Length == 2 && i >= 0 && i < rushNames.Length)
				{
					name = rushNames[i];
				}
			}
			else if ((i = Array.IndexOf(passCodes1, offense)) != -1)
			{
				name = passNames1[i];
			}
			else if ((i = Array.IndexOf(passCodes2, offense)) != -1)
			{
				name = passNames2[i];
			}

			return " on " + name + " vs " + defenseNames[Defense(playCode) - 2];
		}//end GetPlayDescription

		/// <summary>
		/// code is the run code without its R, e.g. "E-28". A roll spreads the row's average by up
		/// to 3 yards either way (1 for the sneak, which gains 0 to 2 whatever the defense).
		/// </summary>
		public int GetRushYardage(string code)
		{
			string run = Offense(code);
			int defense = Defense(code);
			int yards = rushYards[run[0] - 'B', Group(defense)];
			int spread = 3;

			if (run == "Q")
			{
				spread = 1;
			}
			else
			{
				// An LB call stops runs to its side or up the middle.
				if ((IsIn(LB_LEFT, defense) && "BEFGHR".IndexOf(run) != -1)
					|| (IsIn(LB_RIGHT, defense) && "DLMNOS".IndexOf(run) != -1)
					|| (IsIn(LB_PINCH, defense) && "CIJKP".IndexOf(run) != -1))
				{
					yards = yards - 3;
				}

				// Draws go past a blitz.
				if (IsIn(BLITZES, defense) && "GJNP".IndexOf(run) != -1)
				{
					yards = yards + 2;
				}
			}

			return Common.GetRandomNo(yards - spread, yards + spread);
		}//end GetRushYardage

		/// <summary>
		/// The HB and TE passes; -100 for a code this table does not hold.
		/// </summary>
		public int GetCompletionPercentage1(string playCode)
		{
			return Completion(passCodes1, completion1, playCode);
		}

		/// <summary>
		/// The WR passes; -100 for a code this table does not hold.
		/// </summary>
		public int GetCompletionPercentage2(string playCode)
		{
			return Completion(passCodes2, completion2, playCode);
		}

		/// <summary>
		/// The yards of a completed pass, in the range of its depth; 0 for an unknown code.
		/// </summary>
		public int GetPassYardage(string playCode)
		{
			string pass = Offense(playCode);

			if (pass == "PY")
			{
				return Common.GetRandomNo(35, 55);
			}
			else if (IsIn(SHORT_PASSES, pass))
			{
				return Common.GetRandomNo(2, 9);
			}
			else if (IsIn(DEEP_PASSES, pass))
			{
				return Common.GetRandomNo(18, 40);
			}
			else if (Array.IndexOf(passCodes1, pass) != -1 || Array.IndexOf(passCodes2, pass) != -1)
			{
				return Common.GetRandomNo(8, 18);
			}

			return 0;
		}//end GetPassYardage

		/// <summary>
		/// Rankings run from 10 to 50. The team with the ball gains a point for every 4 places it
		/// is ranked above the defense (at least 1, 10 at the widest) and loses as much below.
		/// </summary>
		public int AdjustPctForRank(Settings settings)
		{
			int gap;

			if (settings.TeamWithBall == settings.VISITOR)
			{
				gap = settings.VisitorRanking - settings.HomeRanking;
			}
			else
			{
				gap = settings.HomeRanking - settings.VisitorRanking;
			}

			return Math.Sign(gap) * Math.Max(1, Math.Abs(gap) / 4);
		}//end AdjustPctForRank

		private int Completion(string[] codes, int[,] table, string playCode)
		{
			string pass = Offense(playCode);
			int row = Array.IndexOf(codes, pass);

			if (row == -1)
			{
				return -100;
			}

			int defense = Defense(playCode);
			int pct = table[row, Group(defense)];

			// The prevent gives up the short passes and stops the deep ones.
			if (defense == PREVENT)
			{
				if (IsIn(SHORT_PASSES, pass))
				{
					pct = pct + 10;
				}
				else if (pass == "PY" || IsIn(DEEP_PASSES, pass))
				{
					pct = pct - 15;
				}
			}

			return pct;
		}//end Completion

		private static string Offense(string playCode)
		{
			return playCode.Substring(0, playCode.IndexOf("-"));
		}

		private static int Defense(string playCode)
		{
			return Convert.ToInt32(playCode.Substring(playCode.IndexOf("-") + 1));
		}

		private static bool IsIn(string list, object code)
		{
			return list.IndexOf("|" + code + "|") != -1;
		}

		/// <summary>
		/// The column of a defense number, in frmField.MenuToString order.
		/// </summary>
		private static int Group(int defense)
		{
			if (defense <= 5) return D34R;
			if (defense <= 14) return D34P;
			if (defense <= 18) return D44R;
			if (defense <= 27) return D44P;
			if (defense <= 31) return D43R;
			if (defense <= 40) return D43P;
			if (defense <= 44) return D52R;
			if (defense <= 52) return D52P;
			if (defense <= 62) return DIME;
			if (defense <= 66) return NICKELR;
			if (defense <= 74) return NICKELP;
			return GOALLINE;
		}//end Group
	}//end class Tables
}//end namespace
