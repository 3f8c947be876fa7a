/*
 * Keeps per-game counters for both teams, where the V prefix marks the visitor and the H prefix
 * marks home. Update adds to a counter chosen by a play-type string and by which team has the
 * ball. Clear zeroes every counter, for example before a new game starts.
 */
namespace AIFootball
{
	/// <summary>
	/// Handles stat updates
	/// </summary>
	public class Stats
	{
		#region Fields
		public int VRushAtt;
		public int HRushAtt;
		public int VRushYds;
		public int HRushYds;
		public int VPassAtt;
		public int HPassAtt;
		public int VPassComp;
		public int HPassComp;
		public int VPassYds;
		public int HPassYds;
		public int VTotalYds;
		public int HTotalYds;
		public int VFGAtt;
		public int HFGAtt;
		public int VFGMade;
		public int HFGMade;
		public int VPenalties;
		public int HPenalties;
		public int VPenaltyYds;
		public int HPenaltyYds;
		public int VFumbles;
		public int HFumbles;
		public int VInterceptions;
		public int HInterceptions;
		public int VSacks;
		public int HSacks;
		#endregion
		public Stats()
		{ }

		/// <summary>
		/// Sets all 26 counters back to zero; a new counter needs its own line here or it will
		/// carry over between games.
		/// </summary>
		public void Clear()
		{
			VRushAtt = 0;
			HRushAtt = 0;
			VRushYds = 0;
			HRushYds = 0;
			VPassAtt = 0;
			HPassAtt = 0;
			VPassComp = 0;
			HPassComp = 0;
			VPassYds = 0;
			HPassYds = 0;
			VTotalYds = 0;
			HTotalYds = 0;
			VFGAtt = 0;
			HFGAtt = 0;
			VFGMade = 0;
			HFGMade = 0;
			VPenalties = 0;
			HPenalties = 0;
			VPenaltyYds = 0;
			HPenaltyYds = 0;
			VFumbles = 0;
			HFumbles = 0;
			VInterceptions = 0;
			HInterceptions = 0;
			VSacks = 0;
			HSacks = 0;
		}//end clear

		/// <summary>
		/// Updates stats based on input
		/// </summary>
		/// <param name="settings">game settings</param>
		/// <param name="style">the type of play</param>
		/// <param name="increase">how much to add</param>
		public void Update(Settings settings, string style, int increase)
		{
			// With the visitor on offense, each play type credits V counters except the D_
			// penalties, which go to home as the defending team. For example, "D_PENALTY" with
			// increase 1 adds 1 to HPenalties. The strings are matched exactly and are
			// case-sensitive, so an unknown style changes nothing.
			if (settings.TeamWithBall == settings.VISITOR)
			{
				switch (style)
				{
					case "O_PENALTY":
						VPenalties += increase;
						break;
					case "O_PENALTYYDS":
						VPenaltyYds += increase;
						break;
					case "D_PENALTY":
						HPenalties += increase;
						break;
					case "D_PENALTYYDS":
						HPenaltyYds += increase;
						break;
					// Pass and rush yards are also added to total yards. After 12 passing and 5
					// rushing yards, VTotalYds is therefore 17.
					case "PASSYDS":
						VPassYds += increase;
						VTotalYds += increase;
						break;
					case "PASSCOMP":
						VPassComp += increase;
						break;
					case "PASSATT":
						VPassAtt += increase;
						break;
					case "RUSHATT":
						VRushAtt += increase;
						break;
					case "RUSHYDS":
						VRushYds += increase;
						VTotalYds += increase;
						break;
					case "SACKS":
						VSacks += increase;
						break;
					case "FGATT":
						VFGAtt += increase;
						break;
					case "FGMADE":
						VFGMade += increase;
						break;
					case "FUMBLES":
						VFumbles += increase;
						break;
					case "INTERCEPTIONS":
						VInterceptions += increase;
						break;
				}//end switch
			}//end visitor
			else //HOME
			{
				// Home has the ball here, so this branch mirrors the visitor one with the prefixes
				// swapped. D_ penalties now go to the visitor.
				switch (style)
				{
					case "O_PENALTY":
						HPenalties += increase;
						break;
					case "O_PENALTYYDS":
						HPenaltyYds += increase;
						break;
					case "D_PENALTY":
						VPenalties += increase;
						break;
					case "D_PENALTYYDS":
						VPenaltyYds += increase;
						break;
					case "PASSYDS":
						HPassYds += increase;
						HTotalYds += increase;
						break;
					case "PASSCOMP":
						HPassComp += increase;
						break;
					case "PASSATT":
						HPassAtt += increase;
						break;
					case "RUSHATT":
						HRushAtt += increase;
						break;
					case "RUSHYDS":
						HRushYds += increase;
						HTotalYds += increase;
						break;
					case "SACKS":
						HSacks += increase;
						break;
					case "FGATT":
						HFGAtt += increase;
						break;
					case "FGMADE":
						HFGMade += increase;
						break;
					case "FUMBLES":
						HFumbles += increase;
						break;
					case "INTERCEPTIONS":
						HInterceptions += increase;
						break;
				}//end switch

			}//end HOME
		}//end Update
	}//end class Stats
}//end namespace
