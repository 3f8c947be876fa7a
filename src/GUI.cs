using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIFootball
{
	/// <summary>
	/// All GUI functions called by frmField
	/// </summary>
	public class GUI
	{
		#region Fields
		//Labels
		private System.Windows.Forms.Label lblBallAt;
		private System.Windows.Forms.Label lblYdsToGo;
		private System.Windows.Forms.Label lblDown;
		private System.Windows.Forms.Label lblHome;
		private System.Windows.Forms.Label lblVisitor;
		private System.Windows.Forms.Label lblTotalH;
		private System.Windows.Forms.Label lblTotalV;
		private System.Windows.Forms.Label lblQ4H;
		private System.Windows.Forms.Label lblQ4V;
		private System.Windows.Forms.Label lblQ3H;
		private System.Windows.Forms.Label lblQ3V;
		private System.Windows.Forms.Label lblQ2H;
		private System.Windows.Forms.Label lblQ2V;
		private System.Windows.Forms.Label lblQ1H;
		private System.Windows.Forms.Label lblQ1V;
		private System.Windows.Forms.Label lblQuarter;
		private System.Windows.Forms.Label lblClock;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblAlert;
		private System.Windows.Forms.Label statusBar1;
		private System.Windows.Forms.Label lblQtrLabel;
		private System.Windows.Forms.Timer timer1;
		//Timeout icon
		private System.Windows.Forms.PictureBox picTimeout;
		
		//Menu options
		private System.Windows.Forms.MainMenu mainMenu1;
		//OFFENSE
		private System.Windows.Forms.MenuItem mnuRun;
		private System.Windows.Forms.MenuItem mnuPass;
		//DEFENSE
		private System.Windows.Forms.MenuItem mnuDefense;
		//SPECIAL
		private System.Windows.Forms.MenuItem mnuSpecial;
		private System.Windows.Forms.MenuItem mnuGame;
		private System.Windows.Forms.MenuItem mnuHelp;
		//Special Kickoff
		private System.Windows.Forms.MenuItem mnuSpecialRK;
		private System.Windows.Forms.MenuItem mnuSpecialKDeep;
		private System.Windows.Forms.MenuItem mnuGameTimeout;
		private System.Windows.Forms.MenuItem mnuSpecialKMiddle;
		private System.Windows.Forms.MenuItem mnuSpecialKShort;
		private System.Windows.Forms.MenuItem mnuSpecialKOnside;
		private System.Windows.Forms.MenuItem mnuSpecialKick;
		//Special PAT/FG/XP
		private System.Windows.Forms.MenuItem mnuSpecialPunt;
		private System.Windows.Forms.MenuItem mnuSpecialFG;
		private System.Windows.Forms.MenuItem mnuSpecialXP;
		//Game
		private System.Windows.Forms.MenuItem mnuGameStats;
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor initializes menus, labels etc.
		/// </summary>
		/// <param name="f">form passed in from caller</param>
		public GUI(frmField f)
		{
			// The wait cursor covers copying control references from the form. Every field needs a
			// matching public member on frmField.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			
			//Handles to GUI object - must Match frmField ones
			//Game
			timer1		= f.timer1;
			statusBar1	= f.statusBar1;
			mnuHelp		= f.menuHelp;
			mnuGame		= f.menuGame;
			mnuRun		= f.menuRun;
			mnuPass     = f.menuPass;
			mnuDefense	= f.menuDefense;
			mnuSpecial  = f.menuSpecial;
			mnuGameTimeout = f.mnuGameTimeout;
			mnuGameStats = f.mnuGameStats;
			mainMenu1	= f.mainMenu1;
			//Special
			mnuSpecialRK		= f.mnuSpecialRK;
			mnuSpecialKDeep		= f.mnuSpecialKDeep;
			mnuSpecialKMiddle	= f.mnuSpecialKMiddle;
			mnuSpecialKShort	= f.mnuSpecialKShort;
			mnuSpecialKOnside	= f.mnuSpecialKOnside;
			mnuSpecialFG		= f.menuSpecialFG;
			mnuSpecialPunt		= f.menuSpecialPunt;
			mnuSpecialXP		= f.menuSpecialXP;
			mnuSpecialKick		= f.mnuSpecialKick;
			//Icons
			picTimeout	= f.picTimeout;
			//Labels
			lblBallAt		= f.lblBallAt;
			lblQtrLabel		= f.lblQtrLabel;
			lblYdsToGo		= f.lblYdsToGo;
			lblDown			= f.lblDown;
			lblHome			= f.lblHome;
			lblVisitor		= f.lblVisitor;
			lblTotalH		= f.lblTotalH;
			lblTotalV		= f.lblTotalV;
			lblQ4H			= f.lblQ4H;
			lblQ4V			= f.lblQ4V;
			lblQ3H			= f.lblQ3H;
			lblQ3V			= f.lblQ3V;
			lblQ2H			= f.lblQ2H;
			lblQ2V			= f.lblQ2V;
			lblQ1H			= f.lblQ1H;
			lblQ1V			= f.lblQ1V;
			lblQuarter		= f.lblQuarter;
			lblClock		= f.lblClock;
			lblStatus		= f.lblStatus;
			lblAlert		= f.lblAlert;
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}//end constructor
		#endregion
		#region Timeouts
		private void ShowTimeout(bool showIt)
		{
			picTimeout.Visible = showIt;
		}
		#endregion
		#region Labels and Menus
		/// <summary>
		/// Updates quarter info and time
		/// </summary>
		/// <param name="qtr"></param>
		/// <param name="mins"></param>
		/// <param name="secs"></param>
		public void UpdateClock(int qtr, int mins, int secs)
		{
			// Quarter 5 means overtime, and the clock text is blanked there rather than formatted,
			// so callers pass any mins and secs in overtime.
			if (qtr != 5)//overtime
			{
				// Seconds of 9 or less get a leading zero so that 5 minutes and 7 seconds shows as
				// "5:07" instead of "5:7". Minutes are never padded.
				if (secs > 9)
				{
					lblClock.Text = mins.ToString() + ":" + secs.ToString();
				}
				else
				{
					lblClock.Text = mins.ToString() + ":0" + secs.ToString();
				}
			}
			else//overtime
			{
				lblClock.Text = "";
			}
		}//end UpdateClock
		
		/// <summary>
		/// Updates announcement label
		/// </summary>
		/// <param name="msg"></param>
		public void UpdateAnnounce(string msg)
		{
			lblAlert.Text = msg;
		}//end UpdateAnnounce
		
		public string CurrentAnnounce()
		{
			return lblAlert.Text;
		}//end CurrentAnnounce

		/// <summary>
		/// Show only kickoff menu following a score
		/// </summary>
		/// <param name="settings"></param>
		public void ShowKickoffMenu(Settings settings)
		{
			//wait cursor
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			//clear menu, show only Game, Special-Kickoff and Help
			mainMenu1.MenuItems.Clear();
			mainMenu1.MenuItems.Add(mnuGame);
			mainMenu1.MenuItems.Add(mnuSpecial);
			mainMenu1.MenuItems.Add(mnuHelp);
			
			//make sure the Special->PAT/FG/XP->Kicking is on
			mnuSpecialKick.Enabled = true;
			
			//turn off punt and FG
			mnuSpecialFG.Enabled = false;
			mnuSpecialPunt.Enabled = false;
			
			//Turn off PAT/XP
			DisableXP();
			
			//Set Kickoff Menu
			if (settings.UserHasBall)
				SetKickoffMenu(1);
			else
				SetKickoffMenu(2);
			
			//normal cursor
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}//end ShowKickoffMenu
		
		/// <summary>
		/// Resets the menus
		/// </summary>
		/// <param name="settings">game settings</param>
		public void ResetMenus(Settings settings)
		{
			//wait cursor
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			//clear menu
			mainMenu1.MenuItems.Clear();
			// Game is added before the check for game over, so it is the only menu left once the
			// game ends.
			mainMenu1.MenuItems.Add(mnuGame);//Game always on!
			
			//Turn off PAT/XP
			DisableXP();

			//Turn off Special->PAT/FG/XP->Kicking
			mnuSpecialKick.Enabled = false;

			//Only Game menu if game is over
			if (settings.IsGameOver)
			{
				//menu setup for game over
				DisableTimeouts();

				//normal cursor
				System.Windows.Forms.Cursor.Current = Cursors.Default;	
				return;
			}

			//Reset based on possession
			if (settings.UserHasBall)
			{
				// Offense gets Run, Pass and Special. Defense gets only Defense. Help is always
				// added last in both cases.
				mainMenu1.MenuItems.Add(mnuRun);
				mainMenu1.MenuItems.Add(mnuPass);
				mainMenu1.MenuItems.Add(mnuSpecial);
				
				//set Special menu
				mnuSpecialFG.Enabled = true;
				mnuSpecialPunt.Enabled = true;
			}
			else
			{
				mainMenu1.MenuItems.Add(mnuDefense);

                //set Special menu
                mnuSpecialFG.Enabled = false;
                mnuSpecialPunt.Enabled = false;
			}

            mainMenu1.MenuItems.Add(mnuHelp);
			
			//normal cursor
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}//end ResetMenus
		
		/// <summary>
		/// updates quarter text
		/// </summary>
		/// <param name="qtr"></param>
		public void UpdateQuarter(int qtr)
		{
			// A quarter of -1 blanks the label, 5 shows "OT" and any other value is printed as
			// given, so 6 or 0 would show as a number too.
			if (qtr != 5 && qtr != -1)
			{
				lblQuarter.Text = qtr.ToString();
			}
			else if (qtr == -1)
			{
				lblQuarter.Text = "";
			}
			else//overtime
			{
				lblQuarter.Text = "OT";
			}
		}//end UpdateQuarter
		
		public void EnableTimeouts()
		{
			mnuGameTimeout.Enabled = true;
			this.ShowTimeout(true);
		}//end EnableTimeouts
		
		public void DisableTimeouts()
		{
			mnuGameTimeout.Enabled = false;
			this.ShowTimeout(false);
		}//end DisableTimeouts
		
		/// <summary>
		/// Sets Kickoff menu settings
		/// </summary>
		/// <param name="style">1 = kicking off, otherwise only RK is on</param>
		public void SetKickoffMenu(int style)
		{
			//Set up Special menu for kickoff
			mainMenu1.MenuItems.Clear();
			mainMenu1.MenuItems.Add(mnuGame);
			mainMenu1.MenuItems.Add(mnuSpecial);
			mainMenu1.MenuItems.Add(mnuHelp);
			
			mnuGame.Enabled = true;
			mnuGameStats.Enabled = true;
			
			mnuSpecial.Enabled = true;
			mnuSpecialPunt.Enabled = false;
			mnuSpecialXP.Enabled = false;
			mnuSpecialFG.Enabled = false;
			mnuSpecialKick.Enabled = true;

			// Style 1 enables the kick choices and disables return. Any other value does the
			// reverse, so the two sets are never on together.
			if (style == 1)
			{
				mnuSpecialRK.Enabled = false;
				mnuSpecialKDeep.Enabled = true;
				mnuSpecialKMiddle.Enabled = true;
				mnuSpecialKShort.Enabled = true;
				mnuSpecialKOnside.Enabled = true;
			}
			else
			{
				mnuSpecialRK.Enabled = true;
				mnuSpecialKDeep.Enabled = false;
				mnuSpecialKMiddle.Enabled = false;
				mnuSpecialKShort.Enabled = false;
				mnuSpecialKOnside.Enabled = false;
			}
		}//end SetKickoffMenu
		
		public void ShowTeamWithBall(Settings settings)
		{
			// An asterisk after the short name marks which team has the ball. Both labels are
			// rewritten so the mark moves when possession changes.
			if (settings.TeamWithBall == settings.HOME)
			{
				lblHome.Text = settings.HomeShortName + "*";
				lblVisitor.Text = settings.VisitorShortName;
			}
			else
			{
				lblVisitor.Text = settings.VisitorShortName + "*";
				lblHome.Text = settings.HomeShortName;
			}
		}//end ShowTeamWithBall

		public void ShowUserTeam(Settings settings)
		{
			// Only the user's label is set to blue. Nothing here resets the other label's color.
			if (settings.User == settings.VISITOR)
				lblVisitor.ForeColor = Color.Blue;
			else
				lblHome.ForeColor = Color.Blue;
		}//end ShowUserTeam
		
		
		public void ShowPlayResult(string msg)
		{
			UpdateStatus(msg, false);
		}
		
		/// <summary>
		/// Adds text to the lblStatus
		/// </summary>
		/// <param name="msg">text to add</param>
		/// <param name="append">add to existing or start new</param>
		public void UpdateStatus(string msg, bool append)
		{
			if (append)
				lblStatus.Text += msg;
			else
				lblStatus.Text = msg;
		}//end UpdateStatus
		
		/// <summary>
		/// Update Yards, BallAt and Down
		/// </summary>
		/// <param name="afterScore">determines if labels should be blank or used</param>
		/// <param name="settings"></param>
		public void UpdateGameSituation(bool afterScore, Settings settings)
		{
			if (afterScore)
			{
				lblBallAt.Text = "";
				lblYdsToGo.Text = "";
				lblDown.Text = "";
			}
			else
			{
				lblBallAt.Text = settings.BallPosition.ToString();
				// GOALTOGO is a marker value compared against YardsToGo and is shown as "G"
				// instead of a number.
				if (settings.YardsToGo == settings.GOALTOGO)
				{
					lblYdsToGo.Text = "G";
				}
				else
				{
					lblYdsToGo.Text = settings.YardsToGo.ToString();
				}
				//update Down
				switch (settings.Down)
				{
					case 1:
						lblDown.Text = "1st";
						break;
					case 2:
						lblDown.Text = "2nd";
						break;
					case 3:
						lblDown.Text = "3rd";
						break;
					case 4:
						lblDown.Text = "4th";
						break;
				}

			}
		}//end UpdateGameSituation
		
		public void ClearSituation()
		{
			lblDown.Text = "";
			lblYdsToGo.Text = "";
			lblBallAt.Text = "";
		}//end ClearSituation
		
		/// <summary>
		/// Reset Scoreboard display
		/// </summary>
		public void EmptyScoreboard()
		{
			lblTotalH.Text = "0";
			lblTotalV.Text = "0";
			lblQ4H.Text = "0";
			lblQ3H.Text = "0";
			lblQ2H.Text = "0";
			lblQ1H.Text = "0";
			lblQ4V.Text = "0";
			lblQ3V.Text = "0";
			lblQ2V.Text = "0";
			lblQ1V.Text = "0";
		}//end EmptyScoreboard
		
		public void DisableXP()
		{
			//disable XP
			mnuSpecialXP.Enabled = false;
		}//end DisableXP
		
		public void SetXPMenu()
		{
			//wait cursor
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			//clear menu
			mainMenu1.MenuItems.Clear();
			mainMenu1.MenuItems.Add(mnuGame);
			mainMenu1.MenuItems.Add(mnuSpecial);
			mainMenu1.MenuItems.Add(mnuHelp);
			
			//only click on XP
			mnuSpecialXP.Enabled = true;

			//turn off the other Special menus
			mnuSpecialPunt.Enabled = false;
			mnuSpecialFG.Enabled = false;
			mnuSpecialKick.Enabled = false;

			//normal cursor
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}//end SetXPMenu

		/// <summary>
		/// Controls display of clock
		/// </summary>
		/// <param name="showIt"></param>
		public void ShowClock(bool showIt)
		{
			lblClock.Visible = showIt;
		}//end
		
		/// <summary>
		/// Controls display of quarter (use for overtime)
		/// </summary>
		/// <param name="showIt"></param>
		public void ShowQuarter(bool showIt)
		{
			lblQtrLabel.Visible = showIt;
			lblQuarter.Visible = showIt;
		}//end

		/// <summary>
		/// Adds text to statusbar1
		/// </summary>
		/// <param name="msg">text to add</param>
		/// <param name="append">add to existing or start new</param>
		public void UpdateStatusBar(string msg, bool append)
		{
			if (append)
				statusBar1.Text += msg;
			else
				statusBar1.Text = msg;
		}//end UpdateStatusBar
		#endregion
		#region Scoring Updates
		/// <summary>
		/// Adds points to the current quarter cell and to the game total, then copies the new total
		/// into settings, which is passed by ref. The label text is the running score, so it must
		/// hold a whole number or Convert.ToInt32 throws.
		/// </summary>
		public void UpdateScoreboard(int scoringTeam, int numberOfPts, ref Settings settings)
		{
			int score;
			// This new Label is only a placeholder. For quarters 1 to 4 it is replaced by a
			// scoreboard label before it is read.
			Label lblQuarterScore = new Label();
			
			//determine scoring team
			if (scoringTeam == settings.VISITOR)
			{
				switch (settings.Quarter)
				{
					case 1:
						lblQuarterScore = lblQ1V;
						break;
					case 2:
						lblQuarterScore = lblQ2V;
						break;
					case 3:
						lblQuarterScore = lblQ3V;
						break;
					case 4:
						lblQuarterScore = lblQ4V;
						break;
				}//end switch

				// In overtime, quarter 5, no quarter cell is changed and only the game total
				// grows. For example, a 3 point overtime field goal with a total of 17 shows 20.
				if (settings.Quarter <= 4)
				{
					//update quarter totals
					score = Convert.ToInt32(lblQuarterScore.Text);
					score = score + numberOfPts;
					lblQuarterScore.Text = score.ToString();
				}
				
				//update game total
				score = Convert.ToInt32(lblTotalV.Text);
				score = score + numberOfPts;
				lblTotalV.Text = score.ToString();
				settings.VisitorScore = score;

			}//end Visitor
			else//HOME
			{
				// Any scoringTeam other than VISITOR is counted for the home side.
				switch (settings.Quarter)
				{
					case 1:
						lblQuarterScore = lblQ1H;
						break;
					case 2:
						lblQuarterScore = lblQ2H;
						break;
					case 3:
						lblQuarterScore = lblQ3H;
						break;
					case 4:
						lblQuarterScore = lblQ4H;
						break;
					case 5:
						break;
				}//end case

				if (settings.Quarter <= 4)
				{
					//update quarter totals
					score = Convert.ToInt32(lblQuarterScore.Text);
					score = score + numberOfPts;
					lblQuarterScore.Text = score.ToString();
				}

				//update game total
				score = Convert.ToInt32(lblTotalH.Text);
				score = score + numberOfPts;
				lblTotalH.Text = score.ToString();
				settings.HomeScore = score;
			}//end HOME
		}//end UpdateScoreboard
		#endregion
	}//end class GUI
}//end namespace
