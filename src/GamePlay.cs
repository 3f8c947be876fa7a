/*
 * Runs one game of football on a Windows Forms field. It turns each called play into yards, downs,
 * changes of possession, scores and clock time, and shows every result through the GUI, Ball and
 * Stats objects. Nearly all state lives in the shared Settings object. There, BallPosition is a
 * distance of 0 to 50 from the goal line of the team named by SideOfField, and YardsToTD is
 * derived from it according to whether TeamWithBall matches SideOfField. ExecutePlay handles each
 * snap and Score ends each possession, leading through PrepareForKickoff to Kickoff. TimerFired
 * and KillTime spend game time and hand off to Halftime, Overtime or GameOver when Settings says
 * so. NewGame or DefaultSetup must run before the first play, because they reset the counters and
 * choose the opening kicker.
 */
using System;
using System.Windows.Forms;

namespace AIFootball
{
	public class GamePlay
	{
        /// <summary>
        /// Set only by a safety in Score and cleared by the next Kickoff. While it is set,
        /// PrepareForKickoff spots the free kick at the kicking team's own 20 instead of its 35.
        /// </summary>
        private Boolean afterSafety = false;

        private Tables tables;
        private Stats stats;
        private Ball ball;
        private GUI gui;
        private Timer timer1;
        private CPU cpu;
        private Common common;
        /// <summary>
        /// Shared game state. It is passed by ref to the clock and the CPU, and most methods here
        /// read and change it directly instead of returning values.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// The game clock. Stop and Start take Settings by ref, and every spend of game time goes
        /// through its KillTime.
        /// </summary>
        private Clock clock;
        
        /// <summary>
        /// Writes the fixed codes into Settings before anything reads them: levels 0 to 2, VISITOR
        /// 1 and HOME 2 as team ids, and negative sentinels that cannot be real distances. GOALTOGO
        /// is only ever compared with YardsToGo, and INCOMPLETE_PASS only with a computed pass
        /// result.
        /// </summary>
        public GamePlay(frmField f, Settings s, Stats st, Clock c, GUI g)
        {
            this.gui = g;
            this.clock = c;
            this.stats = st;
            this.settings = s;
            settings.ROOKIE = 0;
            settings.PRO = 1;
            settings.ALLSTAR = 2;
            settings.VISITOR = 1;
            settings.HOME = 2;
            settings.GOALTOGO = -99;
            settings.INCOMPLETE_PASS = -99;
            settings.QB_SACKED = -98;

            this.timer1 = f.timer1;
            // This Ball is the field marker that every RedrawBall call below moves, always given
            // TeamWithBall, SideOfField and BallPosition. DefaultSetup makes its own Ball for a
            // different picture box.
            ball = new Ball(f.picBall);
            cpu = new CPU(timer1);
            this.common = new Common();
            this.tables = new Tables(settings);
        }

        /// <summary>
        /// Applies YardsGained to the spot. On the offense's own half a gain raises BallPosition
        /// and YardsToTD is 100 minus it. On the opponent's half a gain lowers it and YardsToTD
        /// equals it. A result past 50 has crossed midfield, so the side flips and the spot is
        /// mirrored: own 45 plus 10 is 55 with YardsToTD 45, which becomes the opponent's 45. A
        /// ball exactly on the 50 keeps its side.
        /// </summary>
        private void UpdateBallPosition()
        {
            if (settings.TeamWithBall == settings.SideOfField)
            {
                settings.BallPosition = settings.BallPosition + settings.YardsGained;
                settings.YardsToTD = 100 - settings.BallPosition;
            }
            else
            {
                settings.BallPosition = settings.BallPosition - settings.YardsGained;
                settings.YardsToTD = settings.BallPosition;
            }

            //dont switch field if on the 50
            if (settings.BallPosition > 50)
            {
                SwitchSideOfField();
                settings.BallPosition = 100 - settings.BallPosition;
            }
        }

        /// <summary>
        /// Only flips the side code. Callers mirror BallPosition themselves, as UpdateBallPosition
        /// and Punt do right after calling it.
        /// </summary>
        private void SwitchSideOfField()
        {
            if (settings.SideOfField == settings.HOME)
            {
                settings.SideOfField = settings.VISITOR;
            }
            else
            {
                settings.SideOfField = settings.HOME;
            }
        }

        /// <summary>
        /// Starts a new series at first down. Goal-to-go is chosen only when the offense is on the
        /// opponent's half within 10 yards of the goal, where a 10-yard line to gain would fall
        /// past the goal line. YardsToGo then holds the GOALTOGO sentinel instead of a distance,
        /// and UpdateDown and Penalty skip subtracting from it.
        /// </summary>
        private void MadeFirstDown()
        {
            settings.Down = 1;

            if (settings.TeamWithBall != settings.SideOfField && settings.BallPosition <= 10)
            {
                settings.YardsToGo = settings.GOALTOGO;
            }
            else
            {
                settings.YardsToGo = 10;
            }
        }

        /// <summary>
        /// Clears the series and hides the marker after a score or at game end. BallPosition is
        /// zeroed here, and PrepareForKickoff sets the kick spot when it follows.
        /// </summary>
        private void Reset()
        {
            settings.YardsGained = 0;
            settings.YardsToGo = 10;
            settings.Down = 1;

            settings.BallPosition = 0;
            ball.ShowBall(false);
        }
     
        /// <summary>
        /// Compares team codes directly, while Settings.UserHasBall is a separate flag that
        /// SwitchBallOwner and PrepareForKickoff keep in step.
        /// </summary>
        private Boolean UserHasBall()
        {
            if (settings.TeamWithBall == settings.User)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any caller other than "USER" is treated as the CPU. A user timeout stops the game clock,
        /// uses one of the three granted per half, and disables the control when none are left. A
        /// CPU caller with no timeouts left changes nothing and sees no message.
        /// </summary>
        public void Timeout(String caller)
        {
            if (caller == "USER")
            {
                if (settings.UserTimeouts > 0)
                {
                    // Clears only the play-clock warning that TimerFired posts after 20 seconds,
                    // so it does not linger over the stopped clock; any other announcement stays.
                    if (gui.CurrentAnnounce() == "Play clock is about to expire!")
                    {
                        gui.UpdateAnnounce("");
                    }
                    clock.Stop(ref settings);
                    settings.UserTimeouts = settings.UserTimeouts - 1;

                    if (settings.UserTimeouts == 0)
                    {
                        gui.DisableTimeouts();
                    }
                    MessageBox.Show("Timeout has been called.  " + settings.UserTimeouts.ToString() + " timeout(s) remaining.", "AI Football");
                    return;
                }
                else
                {
                    MessageBox.Show("You have no timeouts remaining.", "AI Football");
                    return;
                }
            }
            else
            {
                if (settings.CPUTimeouts > 0)
                {
                    clock.Stop(ref settings);
                    settings.CPUTimeouts = settings.CPUTimeouts - 1;
                    MessageBox.Show("Timeout has been called.  " + settings.CPUTimeouts.ToString() + " timeout(s) remaining.", "AI Football");
                }
            }
        }

        /// <summary>
        /// Looks up both teams' rankings by short name in the team XML. TeamsRanked starts false
        /// and becomes true only when both rows have a non-empty ranking, and CalculateGain applies
        /// the rank adjustment only then. A missing team makes DefaultView[0] throw, and a
        /// non-numeric ranking makes Convert throw. In either case the catch shows a message and
        /// the game continues unranked.
        /// </summary>
        private void AssignRankings()
        {
            try 
            {
                settings.TeamsRanked = false;

                MyXML xml = new MyXML();
                System.Data.DataSet ds = xml.LoadXML();
                System.Data.DataTable dt = ds.Tables[0];
                
                // The shortname filter set next replaces this filter, and only the sort order
                // carries over.
                dt.DefaultView.RowFilter = "teamtype = 'NFL'";
                dt.DefaultView.Sort = "longname";

                // The name is placed inside a quoted literal in the filter expression, so its
                // apostrophes are doubled first. Without that, a name containing one would end the
                // literal early and break the expression.
                dt.DefaultView.RowFilter = "shortname = '" + EscapeFilterValue(settings.VisitorShortName) + "'";

                if (dt.DefaultView[0].Row["ranking"].ToString() != "")
                {
                    settings.VisitorRanking = Convert.ToInt32(dt.DefaultView[0].Row["ranking"].ToString());

                    dt.DefaultView.RowFilter = "shortname = '" + EscapeFilterValue(settings.HomeShortName) + "'";

                    if (dt.DefaultView[0].Row["ranking"].ToString() != "")
                    {
                        settings.HomeRanking = Convert.ToInt32(dt.DefaultView[0].Row["ranking"].ToString());
                        settings.TeamsRanked = true;
                    }
                }

                ds.Clear();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + ": Unable to retrieve valid rankings for selected teams.  Please validate your teams.xml file. The game will proceed without rankings.");
            }
        }

        /// <summary>
        /// Doubles single quotes for a DataView RowFilter string literal, so St. Mary's becomes St.
        /// Mary''s. Null is returned unchanged, and the string concatenation at the call site then
        /// produces an empty literal.
        /// </summary>
        private static String EscapeFilterValue(String value)
        {
            if (value == null)
            {
                return value;
            }

            return value.Replace("'", "''");
        }
        
        /// <summary>
        /// Starts a fresh game with the teams already chosen. Counters and clock are reset, the
        /// coin toss picks the opening kicker, and the display is refreshed. Unlike DefaultSetup,
        /// it does not reread rankings or change the status bar.
        /// </summary>
        public void NewGame()
        {
            InitializeSettings();
            StartGame();
            gui.ShowTeamWithBall(settings);
            gui.ShowUserTeam(settings);
            gui.ClearSituation();
        }

        /// <summary>
        /// Any GameLevel other than the ROOKIE and PRO codes reads as All Star.
        /// </summary>
        private string GameLevelText()
        {
            if (settings.GameLevel == settings.ROOKIE)
            {
                return "Rookie";
            }
            else if (settings.GameLevel == settings.PRO)
            {
                return "Pro";
            }
            return "All Star";
        }

        /// <summary>
        /// Puts the game counters back to their start-of-game values: three timeouts each, first
        /// and 10, a full first quarter and a zero score. It also clears the CPU's queued play and
        /// two-minute mode. It does not pick the kicker or the ball spot; StartGame and
        /// PrepareForKickoff do that.
        /// </summary>
        private void InitializeSettings()
        {
            stats.Clear();

            settings.PenaltiesEnabled = true;
            settings.TwoMinuteWarningFired = false;
            settings.ClockIsDead = false;
            settings.IsHalftime = false;
            settings.IsGameOver = false;
            settings.InOvertime = false;
            settings.UserTimeouts = 3;
            settings.CPUTimeouts = 3;
            settings.YardsGained = 0;
            settings.YardsToGo = 10;
            settings.Down = 1;
            settings.MinutesLeft = settings.MinutesPerQtr;
            settings.SecondsLeft = 0;
            settings.Quarter = 1;
            settings.HomeScore = 0;
            settings.VisitorScore = 0;
            gui.ShowQuarter(true);
            gui.UpdateQuarter(1);
            gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);
            
            cpu.NextPlay = "";

            cpu.InTwoMinuteOffense = false;

            gui.ShowClock(true);
            gui.EmptyScoreboard();
        }

        /// <summary>
        /// Tosses the coin and records two teams. TeamWithBall becomes the team that will kick off,
        /// and FirstReceivingTeam the team that receives; Halftime later makes FirstReceivingTeam
        /// the second-half kicker. No kick happens here: the menu chosen through SetKickoffMenu
        /// waits for the user, whose choice comes back through ExecutePlay as a Special code.
        /// Overtime calls this again, so overtime begins with a new toss.
        /// </summary>
        private void StartGame()
        {
            int toss = CoinToss();

            gui.UpdateAnnounce("Coin Toss");

            if (toss == settings.HOME)
            {
                gui.UpdateStatus(settings.HomeLongName + " won the toss.", false);
            }
            else
            {
                gui.UpdateStatus(settings.VisitorLongName + " won the toss.", false);
            }

            // When the user wins the toss, answering No makes the user's team the kicker and the
            // other team the receiver. Answering Yes reverses both.
            if (toss == settings.User)
            {
                string msg="You won the toss.  Do you want to receive the ball?";

                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                DialogResult r = MessageBox.Show(msg, "AI Football", btns, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (r == DialogResult.No)
                {
                    gui.UpdateStatus("  Select a Kickoff from the menu.", true);
                    gui.SetKickoffMenu(1);

                    if (settings.User == settings.VISITOR)
                    {
                        settings.TeamWithBall = settings.VISITOR;
                        settings.FirstReceivingTeam = settings.HOME;
                    }
                    else
                    {
                        settings.TeamWithBall = settings.HOME;
                        settings.FirstReceivingTeam = settings.VISITOR;
                    }
                }
                else
                {
                    gui.UpdateStatus("  Select Receive Kick from the menu.", true);
                    gui.SetKickoffMenu(2);

                    if (settings.User == settings.VISITOR)
                    {
                        settings.TeamWithBall = settings.HOME;
                        settings.FirstReceivingTeam = settings.VISITOR;
                    }
                    else
                    {
                        settings.TeamWithBall = settings.VISITOR;
                        settings.FirstReceivingTeam = settings.HOME;
                    }
                }
            }
            else
            {
                // The CPU elects to receive whenever it wins the toss, so the user's team is the
                // kicker.
                gui.UpdateStatus("  They elect to receive.  Select a Kickoff from the menu.", true);
                gui.SetKickoffMenu(1);

                settings.TeamWithBall = settings.User;

                if (settings.User == settings.VISITOR)
                {
                    settings.FirstReceivingTeam = settings.HOME;
                }
                else
                {
                    settings.FirstReceivingTeam = settings.VISITOR;
                }
            }
        }

        /// <summary>
        /// First setup for the form. It reads rankings, hides the marker on the given picture box
        /// through a separate Ball, and shows the level. It then runs the same reset, toss and
        /// display steps as NewGame. Rankings are read first; InitializeSettings leaves TeamsRanked
        /// and the ranking values alone.
        /// </summary>
        public void DefaultSetup(PictureBox p)
        {
            //set team rankings
            AssignRankings();

            Ball setupBall = new Ball(p);
            setupBall.ShowBall(false);

            gui.UpdateStatusBar("Level: " + GameLevelText(), false);

            //get the game started
            InitializeSettings();
            
            StartGame();
            
            gui.ShowTeamWithBall(settings);
            gui.ShowUserTeam(settings);
            gui.ClearSituation();

        }

        /// <summary>
        /// Advances the down after an ordinary snap. It returns false only on a turnover on downs,
        /// which tells ExecutePlay not to restart the clock. Reaching the line to gain starts a new
        /// series. In goal-to-go that test is skipped, so only a touchdown ends the series.
        /// Otherwise the down goes up and the distance shrinks by a gain or grows by a loss: 3rd
        /// and 8 with a 3-yard gain gives 4th and 5, and 2nd and 10 with a 3-yard loss gives 3rd
        /// and 13.
        /// </summary>
        private Boolean UpdateDown()
        {
            //1st down
            //10 yd gain first down
            //5 yd gain makes it 1st and 5
            //3rd down
            //3 yd gain on 3rd and 8 makes it 1st and 5

            if (settings.YardsGained >= settings.YardsToGo && settings.YardsToGo != settings.GOALTOGO)
            {
                MadeFirstDown();
                return true;
            }
            else
            {
                if (settings.Down == 4)
                {
                    gui.UpdateAnnounce("TURNOVER ON DOWNS");
                    Turnover();
                    return false;
                }
                else
                {
                    settings.Down = settings.Down + 1;

                    if (settings.YardsToGo != settings.GOALTOGO)
                    {
                        settings.YardsToGo = settings.YardsToGo - settings.YardsGained;
                    }
                }
            }

            return true;
        }
        
        /// <summary>
        /// Gives possession to the other team and keeps Settings.UserHasBall, the team display and
        /// the menus in step. BallPosition and SideOfField are left as they are, so a caller that
        /// needs YardsToTD recomputes it, as Turnover does.
        /// </summary>
        private void SwitchBallOwner()
        {
            if (settings.TeamWithBall == settings.HOME)
            {
                settings.TeamWithBall = settings.VISITOR;
            }
            else
            {
                settings.TeamWithBall = settings.HOME;
            }

            if (settings.TeamWithBall == settings.User)
            {
                settings.UserHasBall = true;
            }
            else
            {
                settings.UserHasBall = false;
            }

            gui.ShowTeamWithBall(settings);
            gui.ResetMenus(settings);
        }
        /// <summary>
        /// Runs one snap from the user's menu choice. Codes starting with Special go straight to
        /// special teams. Any other code is joined with the CPU's choice into an
        /// offense-dash-defense code and checked in order for a turnover, a penalty and a breakaway
        /// touchdown before the yardage tables are used. Each of those early exits spends its own
        /// time and returns, skipping the down and clock-restart logic at the end. clockAction
        /// starts as STOP and becomes GO only for a completed pass, a rush or a sack, which keep
        /// the clock running after the snap.
        /// </summary>
        public void ExecutePlay(String userPlayCalled)
        {
            String clockAction;
            Boolean safety = false;
            clockAction = "STOP";
            Int32 gain;
            String playDescript;
            Int32 killSeconds;

            //stop the clock, no matter what
            this.clock.Stop(ref settings);
            // The clock is stopped for every snap, and the end of this method decides whether to
            // start it again. SecondsPassed is the play clock that TimerFired counts up, so it
            // starts again from zero for the next snap.
            settings.SecondsPassed = 0;
            gui.UpdateAnnounce("");
            gui.UpdateStatus("", false);

            //execute the play
            if (userPlayCalled.StartsWith("Special"))
            {
                //kickoff or punt
                ExecuteSpecialTeams(userPlayCalled);
                return;
            }
            else
            {
                // The offense's code always comes first, so the prefix tests below describe the
                // offense whether the user or the CPU has the ball.
                playDescript = GetPlayCode(userPlayCalled);

                // The CPU chose to punt. The part before the dash is a complete Special punt code,
                // so it goes to the same routine the user's punt menu reaches.
                if (playDescript.IndexOf("SpecialP") != -1)
                {
                    //its a punt play
                    int x = playDescript.IndexOf("-");
                    ExecuteSpecialTeams(playDescript.Substring(0, x));
                    return;
                }
                else if (playDescript.Substring (0,2) == "FG")
                {
                    //the computer's FG attempt, a real kick
                    ExecuteSpecialTeams("SpecialFG");
                    return;
                }
                else if (playDescript.Substring(0, 2) == "P1")
                {
                    //spike the ball to stop the clock
                    SpikeBall();
                    return;
                }
                

                // Game time for this snap, used by the turnover, breakaway and ordinary exits. A
                // touchdown gained by yardage and a safety use fixed times instead.
                killSeconds = Common.GetRandomNo(11, 18);

                // Decided before the matchup is looked at. A run code counts as a fumble and any
                // other code as an interception. No yardage is applied, so the ball changes hands
                // at the line of scrimmage.
                if (IsTurnover())
                {
                    if (playDescript.StartsWith("R"))
                    {
                        stats.Update(settings, "RUSHATT", 1);
                        stats.Update(settings, "FUMBLES", 1);
                        gui.UpdateStatus("A fumble occurred on the play.", false);
                        gui.UpdateAnnounce("FUMBLE");
                    }
                    else
                    {
                        //it was a pass play
                        stats.Update(settings, "PASSATT", 1);
                        stats.Update(settings, "INTERCEPTIONS", 1);
                        gui.UpdateStatus("An interception occurred on the play.", false);
                        gui.UpdateAnnounce("INTERCEPTION");
                    }

                    Turnover();
                    KillTime(killSeconds);
                    return;
                }
                else
                {
                    //check for penalty
                    if (settings.PenaltiesEnabled == true)
                    {
                        // A penalty replaces the play entirely. Penalty moves the ball and spends
                        // the time, and the down is not used up.
                        if (IsPenalty())
                        {
                            return;
                        }
                    }
                    
                    //else, execute play normally
                    settings.PlayDescription = tables.GetPlayDescription(playDescript);  
                    
                    // Codes beginning with RQ skip the breakaway draw. For any other code a
                    // breakaway scores from wherever the ball is, and the full YardsToTD is
                    // credited as rushing or passing yards.
                    if (!playDescript.StartsWith("RQ"))
                    {
                        //quarterback can't break for a long touchdown
                        if (BrokenForTD())
                        {
                            if (playDescript.StartsWith("R"))
                            {
                                //rushing play
                                stats.Update(settings, "RUSHATT", 1);
                                stats.Update(settings, "RUSHYDS", settings.YardsToTD);
                                gui.UpdateStatus("Rushing attempt broken for a TD.", false);
                            }
                            else
                            {
                                //passing play
                                stats.Update(settings, "PASSATT", 1);
                                stats.Update(settings, "PASSCOMP", 1);
                                stats.Update(settings, "PASSYDS", settings.YardsToTD);
                                gui.UpdateStatus("Pass completion broken for a TD.", false);
                            }

                            Score("TD");

                            KillTime(killSeconds);
                            return;
                        }
                    }
                }

                // CalculateGain returns yards, INCOMPLETE_PASS for a miss, or -100 when the code
                // starts with neither R nor P. The -100 case is reported and played as no gain.
                gain = CalculateGain(playDescript);

                if (gain == -100)
                {
                    MessageBox.Show ("Unrecognized play code:  " + playDescript + ".  Please report this play code to support@gamevendor.example.", "AI Football");
                    gain = 0;
                }
                
                // The sack check comes before the completion result is used, so a sacked play
                // discards whatever CalculateGain drew.
                if (playDescript.StartsWith("P"))
                {
                    //its a pass
                    Int32 sack = 0;

                    // A blitz narrows the draw to 1 to 80 while the sack window stays at the six
                    // values 17 to 22, so a sack is more likely than against the 1 to 100 draw.
                    if (IsBlitz(playDescript))
                    {
                        sack = Common.GetRandomNo(1, 80);
                    }
                    else
                    {
                        sack = Common.GetRandomNo(1, 100);
                    }

                    if (sack >= 17 && sack <= 22)
                    {
                        //an average back up QB gets sacked 4-12 yards back

                        settings.YardsGained = -Common.GetRandomNo(4,12);

                        gui.UpdateAnnounce("QB SACKED");
                        
                        gui.UpdateStatus("QB sacked for a loss.", false);
                        stats.Update(settings, "SACKS", 1);
                        
                        clockAction = "GO";
                        
                        //********rules on sacked for safety*********
                        if (settings.BallPosition + settings.YardsGained < 1 && settings.YardsToTD > 50)
                        {
                            // A sack is a safety when the loss carries the ball behind the
                            // offense's own goal line. YardsToTD over 50 means the offense is on
                            // its own half, where BallPosition is its distance from its own goal.
                            // For example, a 6-yard sack at the offense's own 3 gives 3 - 6 = -3,
                            // which is below 1.
                            safety = true;
                        }
                    }
                    else
                    {
                        // An incomplete pass leaves clockAction at STOP, so the clock stays
                        // stopped after the snap.
                        if (gain == settings.INCOMPLETE_PASS)
                        {
                            settings.YardsGained = 0;
                            gui.UpdateAnnounce("INCOMPLETE PASS");
                            gui.UpdateStatus("Pass attempt failed", false);
                            stats.Update(settings, "PASSATT", 1);
                        }
                        else
						{
							settings.YardsGained = gain;
							
							stats.Update(settings, "PASSATT", 1);
							stats.Update(settings, "PASSCOMP", 1);
							stats.Update(settings, "PASSYDS", settings.YardsGained);
                            gui.UpdateStatus(gain.ToString() + " yd gain" + settings.PlayDescription, false);
                            clockAction = "GO";
                        }
                    }
                }
                else
                {
                    //its a rush
                    settings.YardsGained = gain;

                    stats.Update(settings, "RUSHATT", 1);
                    stats.Update(settings, "RUSHYDS", settings.YardsGained);
                    gui.UpdateStatus(gain.ToString() + " yd gain" + settings.PlayDescription, false);
                    clockAction = "GO";
                }

                // Tested before UpdateBallPosition runs, so the spot has not moved yet. Example:
                // with 12 yards to go, a 20-yard gain credits 20 above, then -8 here, leaving 12
                // on the stats and in the status line.
                if (IsTouchdown())
                {
                    // The play's yards were credited above; trim them to the distance scored.
                    stats.Update(settings, playDescript.StartsWith("R") ? "RUSHYDS" : "PASSYDS", settings.YardsToTD - settings.YardsGained);
                    gui.UpdateStatus(settings.YardsToTD.ToString() + " yd gain" + settings.PlayDescription, false);
                    Score("TD");
                    KillTime(8);
                    return;
                }
                else if (IsSafety() || safety == true)
                {
                    // A safety is judged on the yards as played, including a sack's loss. Score
                    // gives the two points to the team without the ball.
                    Score("SAFETY");
                    KillTime(10);
                    return;
                }
                else
                {
                    // Once the halftime or game-over flag is set, the ball is left where it is,
                    // because the handlers for those states reset it.
                    if (!settings.IsHalftime && !settings.IsGameOver)
                    {
                        UpdateBallPosition();

                        // A turnover on downs has already stopped the clock inside Turnover.
                        // Clearing clockAction keeps the restart check below from starting it
                        // again.
                        if (UpdateDown() == false)
                        {
                            clockAction = "";
                        }

                        ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);

                        gui.UpdateGameSituation(false, settings);
                    }
                }
            }

            // Spends the snap's game time for ordinary plays. KillTime may itself move the game
            // into halftime, overtime or game over.
            KillTime(killSeconds);

            
            //double check for a 2 minute warning
            if (settings.Quarter == 2 || settings.Quarter == 4)
            {
                // Landing on exactly 2:00 in the second or fourth quarter leaves the clock stopped
                // for the two-minute warning and skips the restart.
                if (settings.MinutesLeft == 2 && settings.SecondsLeft == 0)
                {
                    this.clock.Stop(ref settings);
                    return;
                }
            }

            //ok to start the clock
            if (clockAction == "GO" && settings.MinutesLeft != settings.MinutesPerQtr && !settings.InOvertime)
            {
                // The clock restarts only after a play that keeps it running, only when the
                // minutes left differ from a full quarter, and never in overtime, where KillTime
                // spends no time.
                this.clock.Start(ref settings);
            }

        }

        /// <summary>
        /// Spends two seconds and a down without moving the ball. It is reached when the offense
        /// code starts with P1, the code KillTime queues through cpu.NextPlay late in a game. On
        /// fourth down, UpdateDown turns it into a turnover on downs. The clock stays stopped
        /// because ExecutePlay returns before its restart check.
        /// </summary>
        private void SpikeBall()
        {
            KillTime(2);

            if (!settings.IsHalftime && !settings.IsGameOver)
            {
                settings.YardsGained = 0;
                gui.UpdateStatus("QB spiked ball to stop the clock - loss of down.", false);
                gui.UpdateAnnounce("PASS INCOMPLETE");
                UpdateDown();
                gui.UpdateGameSituation(false, settings);
            }
        }

        /// <summary>
        /// Reads the defensive half of an offense-dash-defense code and reports whether it is
        /// aggressive enough to raise the sack chance. With no dash, IndexOf gives -1 and the whole
        /// code is used. Each list entry is two characters separated by bars, so a two-character
        /// code can only match a whole entry, never a piece spanning two. Code 7 also counts.
        /// </summary>
        private Boolean IsBlitz(String playCode)
        {
            //sack codes
            String blitz = "11|14|20|24|27|33|37|40|46|49|52|54|62|68|71|74|75|76";

            //pop off the running back to pass designator first
            Int32 i = playCode.IndexOf("-");

            playCode = playCode.Substring(i + 1);

            if (playCode.Length == 2)
            {
                //if it pops, sack code
                if (blitz.IndexOf(playCode) != -1)
                {
                    return true;
                }
            }
            else if (playCode == "7")
            {
                //play man code - aggressive
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Builds the combined code with the offense first. A user defensive call starts with Def,
        /// which is stripped, and the CPU supplies the offense. Otherwise the CPU supplies a
        /// defense whose first three characters are stripped the same way. The CPU's part is also
        /// stored in Settings.CPUPlay.
        /// </summary>
        private String GetPlayCode(String userPlayCalled)
        {
            if (userPlayCalled.StartsWith("Def"))
            {
                //its defensive play
                //use offesive play chooser to get the play
                settings.CPUPlay = cpu.GetOffensivePlay(ref settings, ref clock);
                
                //pieces essentially the 2 play codes together
                return settings.CPUPlay + "-" + userPlayCalled.Substring(3);
            }
            else
            {
                //its an offensive play

                //use defensive play chooser to get the play
                settings.CPUPlay = cpu.GetDefensivePlay(ref settings).Substring(3);
                return userPlayCalled + "-" + settings.CPUPlay;
            }
        }

        /// <summary>
        /// Turns a combined code into yards. A run takes the table yardage for the code after the
        /// R; a draw below 10 replaces it with a burst of 6 to 14, and a draw from 10 to 39 trims a
        /// yard. A pass builds a completion percentage and tests it in PassIsComplete. A catch
        /// takes the table yardage, and a miss returns INCOMPLETE_PASS. Any other first letter
        /// gives -100.
        /// </summary>
        private Int32 CalculateGain(String playCode)
        {
            Int32 pct;

            //if its a run play
            if (playCode.StartsWith("R"))
            {
                //rush plays 
                Int32 gain;

                gain = tables.GetRushYardage(playCode.Substring(1));

                Int32 adj = Common.GetRandomNo(1, 100);

                if (adj < 10)
                {
                    return Common.GetRandomNo(6, 14);
                }
                else if (adj < 40)
                {
                    gain = gain - 1;
                    return gain;
                }
               
                return gain;
            }
            else if(playCode.StartsWith("P"))
            {
                //get the pass completion for the play from table 1
                pct = tables.GetCompletionPercentage1(playCode);

                // A table returns -100 when it does not list the code. When neither table lists
                // it, the percentage is drawn between 45 and 59.
                if (pct == -100)
                {
                    //the code wasn't in tables 1, must be in table 2
                    pct = tables.GetCompletionPercentage2(playCode);

                    if (pct == -100)
                    {
                        pct = Common.GetRandomNo(45, 59);
                    }
                }

                //make an ok artificial intelligence
                pct = pct + 3;


                // With the user on offense, the percentage is cut by 3 at Pro or 6 at All Star.
                // With the user defending, it is raised by the same amounts, so higher levels
                // favour the CPU either way. Example: a table value of 50 plus 3 is 53; a user
                // pass at Pro makes it 50, and PassIsComplete tests against 55.
                if (settings.UserHasBall == true)
                {
                    //user has the ball, are they passing out or mesh?
                    //if so adjust previous calc
                    if (playCode.Substring(1, 2) == "Y2" || playCode.Substring(1, 2) == "Z2" || playCode.Substring(1, 1) == "A")
                    {
                        // Applies when the offense code's second and third characters, just after
                        // the P, are Y2 or Z2, or its second character is A.
                        pct = pct - 2;
                    }

                    if (settings.GameLevel == settings.ALLSTAR)
                    {
                        pct = pct - 6;
                    }
                    else if (settings.GameLevel == settings.PRO)
                    {
                        pct = pct - 3;
                    }
                }
                else
                {
                    //user is defending
                    if (settings.GameLevel == settings.ALLSTAR)
                    {
                        pct = pct + 6;
                    }
                    else if (settings.GameLevel == settings.PRO)
                    {
                        pct = pct + 3;
                    }
                }

                //because we're using rankings - adjust pct
                if (settings.TeamsRanked)
                {
                    // Equal rankings would add nothing, so the table adjustment is asked for only
                    // when they differ.
                    if (settings.VisitorRanking != settings.HomeRanking)
                    {
                        pct = pct + tables.AdjustPctForRank(settings);
                    }
                }
                
                // Only the low end is clamped. Values above 100 pass through to PassIsComplete.
                if (pct < 0)
                {
                    pct = 0;
                }

				if (this.PassIsComplete(pct))
                {
                    //determine yardage gain here
                    Int32 y = tables.GetPassYardage(playCode);

                    // A zero from the yardage table is reported as a bad code but still returned,
                    // so the play counts as a 0-yard completion.
                    if (y == 0)
                    {
                        MessageBox.Show("Invalid playcode (" + playCode + ") used in GetPassYardage() function.  Please notify support.", "AI Football"); 
                    }
					return y;
                }
                else
                {
                    //incomplete pass
                	return settings.INCOMPLETE_PASS;
                }
            }

            return -100;
        }

        /// <summary>
        /// Dispatches on the characters just after the seven-letter Special prefix: K for kickoff,
        /// P for punt, FG for a field goal, XP for a conversion. Any other code has the CPU pick
        /// the kickoff style, with TeamWithBall kicking. Kickoffs first reset the field through
        /// PrepareForKickoff. Every branch falls through to the clock stop at the end.
        /// </summary>
        private void ExecuteSpecialTeams(String playCalled)
        {
            if (playCalled.Substring (7,1) == "K")
            {
                PrepareForKickoff(settings.TeamWithBall);
                Kickoff(playCalled);
            } 
            else if (playCalled.Substring (7,1) == "P")
            {
                Punt(playCalled);
            }
            else if (playCalled.Substring (7,2) == "FG")
            {
                AttemptFG(false);
            }
            else if (playCalled.Substring(7, 2) == "XP")
			{
				AttemptXP(playCalled);
			}
			else
			{
				PrepareForKickoff(settings.TeamWithBall);
				Kickoff(cpu.SelectKickoff(settings));
			}

            clock.Stop(ref settings);
        }

        /// <summary>
        /// Ends a possession with points. It stops the clock, clears the series, hides the marker
        /// and then credits the team in TeamWithBall, or the other team for a safety. In overtime,
        /// a touchdown, field goal or safety ends the game at once. After a field goal, a safety or
        /// a touchdown's conversion, TeamWithBall kicks off. Callers that want the defense to score
        /// therefore switch possession before calling, as the return touchdowns do.
        /// </summary>
        private void Score(String scoreType)
        {
            clock.Stop(ref settings);
            
            Reset();
            gui.ClearSituation();
            gui.DisableTimeouts();

            switch (scoreType)
            {
                case "TD":
                    {
                        gui.UpdateAnnounce("TOUCHDOWN");
                        gui.UpdateScoreboard(settings.TeamWithBall, 6, ref settings);

                        //No XP when game is tied at end of regulation.
                        if (settings.InOvertime)
                        {
                            GameOver("TD");
                            return;
                        }

                        //if the user has the ball, they must select the XP options
                        if (UserHasBall())
                        {
                            // The user picks the conversion from the menu, and the kickoff waits
                            // until AttemptXP runs.
                            gui.SetXPMenu();
                            gui.UpdateStatus("  Select an XP from the menu.", true);
                        }
                        else
                        {
                            //its the CPU, need to make a decision on what to EX P
                            //if the CPU is down by 2, always GFI

                            if (this.CPUDownBy() == 2)
                            {
                                // CPUDownBy is measured after the six points were added, so this
                                // is a two-point deficit that a successful try would tie.
                                this.CPUGoFor2();
                                return;
                            }
                            else
                            {
                                //determine if CPU has to try 2
                                if (settings.Quarter > 2)
                                {
                                    // From the third quarter on, the CPU goes for two only at the
                                    // listed deficits when trailing, or at the listed leads when
                                    // ahead. A tie and every other margin fall through to the
                                    // kick.
                                    if (this.CPULosing())
                                    {
                                        switch (CPUDownBy())
                                        {
                                            case 5:
                                            case 10:
                                            case 12:
                                            case 18:
                                            case 19:
                                            case 26:
                                                {
                                                    CPUGoFor2();
                                                    return;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        //CPU is winning
                                        if (settings.VisitorScore != settings.HomeScore)
                                        {
                                            switch (this.CPUUpBy())
                                            {
                                                case 1:
                                                case 5:
                                                case 8:
                                                case 12:
                                                case 19:
                                                    {
                                                        CPUGoFor2();
                                                        return;
                                                    }
                                            }
                                        }
                                    }
                                }

                                // The default conversion is the kick, which AttemptXP makes on a
                                // draw up to 95.
                                this.AttemptXP("SpecialXPKick");
                                return;
                            }
                        }
                        break;
                    }
               
                case "FG":
                    {
                        gui.UpdateAnnounce("FIELD GOAL");
                        gui.UpdateScoreboard(settings.TeamWithBall, 3, ref settings);

                        if (settings.InOvertime)
                        {
                            GameOver("FG");
                            return;
                        }
                        else if (UserHasBall())
                        {
                            //if the user has the ball, they must select the kickoff options
                            gui.UpdateStatus("  Select a Kickoff from the menu.", true);
                        }
                        else
                        {
                            gui.UpdateStatus("  Select Receive Kick from the menu.", true);
                        }

                        // The scoring team kicks off, so TeamWithBall stays the kicker.
                        PrepareForKickoff(settings.TeamWithBall);

                        break;
                    }

                case "XP1":
                    {
                        gui.UpdateScoreboard(settings.TeamWithBall, 1, ref settings);
                        break;
                    }

                case "XP2":
                    {
                        gui.UpdateScoreboard(settings.TeamWithBall, 2, ref settings);
                        break;
                    }

                case "SAFETY":
                    {
                        gui.UpdateAnnounce("SAFETY");

                        //the team that did NOT have the ball gets the 2 points                    
                        if (settings.TeamWithBall == settings.HOME)
                        {
                            gui.UpdateScoreboard(settings.VISITOR, 2, ref settings);
                        }
                        else
                        {
                            gui.UpdateScoreboard(settings.HOME, 2, ref settings);
                        }
                        
                        if (settings.InOvertime)
                        {
                            GameOver("Safety");
                            return;
                        }
                        else if (UserHasBall())
                        {
                            //if the user has the ball, they must select the kickoff options
                            gui.UpdateStatus("  Select a Kickoff from the menu.", true);
                        }
                        else
                        {
                            gui.UpdateStatus("  Select Receive Kick from the menu.", true);
                        }

                        // Set before PrepareForKickoff so the free kick is spotted at the 20.
                        // Kickoff clears it.
                        afterSafety = true;

                        // TeamWithBall still names the team that gave up the safety, so that team
                        // kicks.
                        PrepareForKickoff(settings.TeamWithBall);

                        break;
                    }
            }
        }

        /// <summary>
        /// Picks the two-point play with a draw: below 40 it runs, otherwise it passes. AttemptXP
        /// then decides success and sets up the kickoff.
        /// </summary>
        private void CPUGoFor2()
        {
            Int32 a = Common.GetRandomNo(1, 100);

            if (a < 40)
            {
                //perform the run for 2 across the field
                this.AttemptXP("SpecialXP2Run");
            }
            else
            {
                //perform the pass for 2
                this.AttemptXP("SpecialXP2Pass");
            }
        }

        /// <summary>
        /// Points the CPU trails by, computed as the user's score minus the CPU's; it is negative
        /// when the CPU leads. Example: a home user at 21 against a visiting CPU at 14 gives 7.
        /// </summary>
        private Int32 CPUDownBy()
        {
            if (settings.User == settings.HOME)
            {
                return settings.HomeScore - settings.VisitorScore;
            }
            else
            {
                return settings.VisitorScore - settings.HomeScore;
            }
        }

        /// <summary>
        /// The reverse of CPUDownBy: the CPU's score minus the user's, negative when the CPU is
        /// behind.
        /// </summary>
        private Int32 CPUUpBy()
        {
            if (settings.User == settings.HOME)
            {
                return settings.VisitorScore - settings.HomeScore;
            }
            else
            {
                return settings.HomeScore - settings.VisitorScore;
            }
        }

        /// <summary>
        /// True only for a strict CPU lead. A tie returns false.
        /// </summary>
        private Boolean CPUWinning()
        {
            if (settings.VisitorScore == settings.HomeScore)
            {
                return false;
            }

            if (settings.User == settings.HOME)
            {
                if ((settings.VisitorScore - settings.HomeScore) > 0)
                {
                    return true;
                }
            }
            else
            {
                if ((settings.HomeScore - settings.VisitorScore) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only when the user leads, so on a tie CPULosing and CPUWinning are both false.
        /// </summary>
        private Boolean CPULosing()
        {
            if (settings.User == settings.HOME)
            {
                if ((settings.VisitorScore) < (settings.HomeScore))
                {
                    return true;
                }
            }
            else
            {
                if (settings.HomeScore < (settings.VisitorScore))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Spots the ball for a kickoff by kickoffTeam. The clock stops and the series is cleared.
        /// The ball then goes on the kicker's own 35 with 65 to the far goal, or its own 20 with 80
        /// after a safety. TeamWithBall and SideOfField both become the kicker, so Kickoff measures
        /// the kick from the kicker's goal line. Kickoff itself runs later, from the menu shown
        /// here or directly from ExecuteSpecialTeams.
        /// </summary>
        private void PrepareForKickoff(Int32 kickoffTeam)
        {
            clock.Stop(ref settings);

            Reset();
            gui.ClearSituation();
            
            if (this.afterSafety == true)
            {
                //safety kickoffs are from the 20
                settings.YardsToTD = 80;
                settings.BallPosition = 20;
            }
            else
            {
                settings.YardsToTD = 65;
                settings.BallPosition = 35;
            }

            if (kickoffTeam == settings.User)
            {
                settings.UserHasBall = true;
            }
            else
            {
                settings.UserHasBall = false;
            }
            
            settings.TeamWithBall = kickoffTeam;
            settings.SideOfField = kickoffTeam;

            gui.ShowTeamWithBall(settings);
            ball.RedrawBall(kickoffTeam, kickoffTeam, settings.BallPosition);
            gui.ShowKickoffMenu(settings);
        }

        /// <summary>
        /// Hands the ball to the other team at the current spot. MadeFirstDown runs after the owner
        /// switch, so goal-to-go is judged from the new offense's view. YardsToTD is then rebuilt
        /// from the unchanged spot. If the old offense lost the ball on the opponent's 30, the new
        /// offense is on its own 30 with 70 to go.
        /// </summary>
        private void Turnover()
        {
                clock.Stop(ref settings);
                SwitchBallOwner();
                MadeFirstDown();
                gui.UpdateGameSituation(false, settings);

                //update YardsToTD correctly
                if (settings.TeamWithBall == settings.SideOfField)
                {
                    settings.YardsToTD = 100 - settings.BallPosition;
                }
                else
                {
                    settings.YardsToTD = settings.BallPosition;
                }
                
                ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
        }

        /// <summary>
        /// One draw between 1 and 100 turns the ball over when it lands on 38 or 56, whatever the
        /// play.
        /// </summary>
        private Boolean IsTurnover()
        {
			Int32 r = Common.GetRandomNo(1,100);
			
			if (r == 38 || r == 56)
			{
				return true;
			}

			return false;
        }

        /// <summary>
        /// One draw between 1 and 100 breaks the play for a score when it lands on 4 or 77.
        /// </summary>
        private Boolean BrokenForTD()
        {
			Int32 r = Common.GetRandomNo(1,100);
			
			if (r == 4 || r == 77)
			{
				return true;
			}

			return false;
        }

        /// <summary>
        /// True when the gain reaches or passes the goal line: with 12 to go, a 12-yard gain gives
        /// 0. It reads the spot before UpdateBallPosition moves it.
        /// </summary>
        private Boolean IsTouchdown()
        {
            if ((settings.YardsToTD - settings.YardsGained) <= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Judged, as the sack rule is, on where the play leaves the ball: a position below 1 on
        /// the offense's own side means the ball is behind its own goal line.
        /// </summary>
        private Boolean IsSafety()
        {
            if (settings.BallPosition + settings.YardsGained < 1 && settings.YardsToTD > 50)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Draws between 1 and 100. Any value above 7 means a clean snap. Values 1 to 7 each pick
        /// one penalty, with negative yards against the offense, positive yards against the
        /// defense, and the seconds it takes. A true result means the penalty has already been
        /// applied.
        /// </summary>
        private Boolean IsPenalty()
        {
            Int32 n = Common.GetRandomNo(1, 100);

            if (n > 7)
            {
                return false;
            }

            switch (n)
            {
                case 1: Penalty(-5, 3, "5 yd False Start penalty on offense.", "OFFENSIVE PENALTY"); break;
                case 2: Penalty(5, 3, "5 yd Offsides penalty on defense.", "DEFENSIVE PENALTY"); break;
                case 3: Penalty(-10, 10, "10 yd Holding penalty on offense.", "OFFENSIVE PENALTY"); break;
                case 4: Penalty(-5, 3, "5 yd Illegal Procedure penalty on offense.", "OFFENSIVE PENALTY"); break;
                case 5: Penalty(-5, 3, "5 yd Illegal Motion penalty on offense.", "OFFENSIVE PENALTY"); break;
                case 6: Penalty(15, 10, "15 yd major Facemask penalty on defense.", "DEFENSIVE PENALTY"); break;
                case 7: Penalty(5, 10, "5 yd minor Facemask penalty on defense.", "DEFENSIVE PENALTY"); break;
            }    

            return true;
        }

        /// <summary>
        /// Executes the kick that PrepareForKickoff set up, with TeamWithBall as the kicker.
        /// BallPosition is 35, or 20 after a safety, which is how the branches below tell a free
        /// kick apart. It also clears the safety and halftime flags and re-enables timeouts outside
        /// overtime.
        /// </summary>
        private void Kickoff(String style)
        {
            afterSafety = false;
            if (settings.IsHalftime)
            {
                settings.IsHalftime = false;
            }
            if (!settings.InOvertime)
            {
                gui.EnableTimeouts();
            }

            // An onside kick stays with the kicker on a draw of 30 or less. Kicked from the 20, it
            // is recovered between the kicker's 30 and 35; otherwise between its 45 and 49, still
            // on its own half. When the kick fails, SideOfField follows the new owner, so the
            // receivers start at their own 45 to 49.
            if (style.IndexOf ("Onside") != -1)
            {
                gui.UpdateAnnounce("ONSIDE KICK");
               
                //theres only a 30% chance that the onside kick is successful
                
                Int32 n = Common.GetRandomNo(1, 100);

                if (n <= 30)
                {
                    //kicking team got possession
                    if (settings.BallPosition == 20)
                    {
                        settings.BallPosition = Common.GetRandomNo(30, 35);
                    }
                    else
                    {
                        settings.BallPosition = Common.GetRandomNo(45,49);
                    }

                    if (settings.TeamWithBall == settings.HOME)
                    {
                        gui.UpdateStatus("Onside kick was successful.  " + settings.HomeLongName + " has the ball.", false);
                    }
                    else
                    {
                        gui.UpdateStatus("Onside kick was successful.  " + settings.VisitorLongName + " has the ball.", false);
                    }
                }
                else
                {
                    //receiving team recovers the kick
                    SwitchBallOwner();
                    
                    settings.BallPosition = Common.GetRandomNo(45,49);
                    settings.SideOfField = settings.TeamWithBall;

                    if (settings.TeamWithBall == settings.HOME)
                    {
                        gui.UpdateStatus("Onside kick was unsuccessful.  " + settings.HomeLongName + " has the ball.", false);
                    }
                    else
                    {
                        gui.UpdateStatus("Onside kick was unsuccessful.  " + settings.VisitorLongName + " has the ball.", false);
                    }
                }

                // Both outcomes leave the offense on its own half, so YardsToTD is 100 minus the
                // spot.
                settings.YardsToTD = 100 - settings.BallPosition;

                settings.Down = 1;
                settings.YardsToGo = 10;

                ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
                
                gui.ResetMenus(settings);
                gui.UpdateGameSituation(false, settings);

                KillTime(5);
            }
            else
            {
                Int32 touchback;
                Int32 ballPos;
                Int32 advanced;
                Int32 killSeconds = 0;

                touchback = Common.GetRandomNo(1, 100);

                ballPos = 0;
                advanced = 0;

                // A draw of 83 or 13 on a deep kick is a return touchdown. For other styles this
                // draw has no effect.
                if (touchback == 83 || touchback == 13)
                {
                    if (style == "SpecialKDeep")
                    {
                        settings.YardsGained = settings.YardsToTD;

                        gui.UpdateAnnounce("TOUCHDOWN!");
                        gui.UpdateStatus("Kickoff returned for a touchdown.", false);

                        //need to switch ball twice, because we 
                        //take it away and give it to the engine with Score()
                        //and Score gives it back to the user with the next
                        //kickoff.
                        SwitchBallOwner();

                        Score("TD");
                        gui.UpdateGameSituation(true, settings);

                        KillTime(12);
                        return;
                    }

                }

                // From here on, TeamWithBall is the receiving team, while SideOfField and
                // BallPosition still give the kick spot on the kicker's half.
                SwitchBallOwner();

                // Each style draws how far the kick travels (ballPos), how far it is run back
                // (advanced) and its game time, with shorter ranges when kicking from the 20. A
                // style that matches no case leaves both distances at zero, so the receivers take
                // over at the kick spot.
                switch (style)
                {
                    case "SpecialKDeep":
                        {
                            // From the usual 35, a draw over 60 is a touchback, giving the
                            // receivers the ball at their own 20.
                            if (settings.BallPosition == 35 && Common.GetRandomNo(1, 100) > 60)
                            {
                                TouchBack(ballPos, "Kickoff");
                                return;
                            }
                            else
                            {
                                // Deep kicks that are not touchbacks travel 58 to 64 yards and are
                                // returned 15 to 40.
                                ballPos = Common.GetRandomNo(58, 64);
                                advanced = Common.GetRandomNo(15, 40);
                                killSeconds = 8;
                            }
                            break;
                        }

                    case "SpecialKMiddle":
                        {
                            if (settings.BallPosition == 35)
                            {
                                ballPos = Common.GetRandomNo(40, 54);
                                advanced = Common.GetRandomNo(10, 18);
                            }
                            else
                            {
                                ballPos = Common.GetRandomNo(45, 50);
                                advanced = Common.GetRandomNo(3, 7);
                            }

                            killSeconds = 7;
                            break;
                        }

                    case "SpecialKShort":
                        {
                            if (settings.BallPosition == 35)
                            {
                                ballPos = Common.GetRandomNo(25, 45);
                                advanced = Common.GetRandomNo(5, 12);
                            }
                            else
                            {
                                ballPos = Common.GetRandomNo(35, 40);
                                advanced = Common.GetRandomNo(1, 4);
                            }

                            killSeconds = 5;
                            break;
                        }
                }

                // The landing spot is measured from the kicker's goal line as spot plus kick minus
                // return. At 50 or more it lies on the receivers' half and is mirrored. From the
                // 35, a 60-yard kick returned 25 gives 70, so the receivers start at their own 30
                // with 70 to go.
                if (settings.BallPosition + ballPos - advanced >= 50)
                {
                    settings.BallPosition = 100 - ((settings.BallPosition + ballPos) - advanced);
                    settings.YardsToTD = 100 - settings.BallPosition;
                    settings.SideOfField = settings.TeamWithBall;
                }
                else
                {
                    // Below 50 the ball is still on the kicking team's half, which is the
                    // receivers' attacking side, so SideOfField stays the kicking team.
                    settings.BallPosition = (settings.BallPosition + ballPos) - advanced;
                    settings.YardsToTD = settings.BallPosition;
                }


                settings.Down = 1;
                settings.YardsToGo = 10;

                ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);

                gui.UpdateAnnounce("Kickoff");
                gui.UpdateStatus("Kickoff returned to the " + settings.BallPosition + " yd line.", false);

                gui.ResetMenus(settings);
                gui.UpdateGameSituation(false, settings);

                KillTime(killSeconds);
            }
        }
        /// <summary>
        /// Punts for TeamWithBall from the current spot. A fake changes nothing on the field and
        /// only spends 8 seconds. Otherwise a block is drawn, except under max protection. Then
        /// come a gross punt of 36 to 46 yards and a return sized by the formation, with occasional
        /// return touchdowns. The receivers end with a first down at the new spot, or at their own
        /// 20 after a touchback.
        /// </summary>
        private void Punt(String playCalled)
        {
            Int32 punt = 0;
            Int32 advanced = 0;

            //fake punt
            if (playCalled.IndexOf("Fake") != -1)
            {
                gui.UpdateAnnounce("FAKE PUNT");
                gui.UpdateStatus(settings.YardsGained + " yd gain on fake punt.", false);
                KillTime(8);
                return;
            }

            //punt was not a fake
            //before punting, determine if it is blocked
            if (playCalled != "SpecialPMaxProtection" && IsPuntBlocked(playCalled))
            {
                ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
                // A blocked punt leaves the ball at the line of scrimmage. A draw of 7 between 1
                // and 25 means the defense returns it for a score; Turnover makes the defense the
                // scoring team before Score runs.
                Int32 r = Common.GetRandomNo(1, 25);

                //default blocked punts to 1/25 times returned for a TD
                if (r == 7)
                {
                    gui.UpdateAnnounce("TOUCHDOWN!");
                    gui.UpdateStatus("Punt blocked and returned for a TD.", false);
                    gui.UpdateGameSituation(true, settings);

                    Turnover();
                    Score("TD");
                    KillTime(8);
                }
                else
                {
                    gui.UpdateAnnounce("PUNT BLOCKED");
                    gui.UpdateStatus("Punt attempt was blocked.", false);

                    //update YardsToTD correctly
                    if (settings.YardsToTD < 50)
                    {
                        settings.YardsToTD = 100 - settings.BallPosition;
                    }
                    else
                    {
                        settings.YardsToTD = settings.BallPosition;
                    }
                    
                    Turnover();
                    
                    ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
                    gui.UpdateGameSituation(false, settings);
                    KillTime(8);
                }

                return;
            }

            //normal punt kept
            punt = Common.GetRandomNo(36,46);

            // Returns by formation: max protection runs back 0 to 15 yards and scores on a draw of
            // 12 between 1 and 20. Max coverage runs back 0 to 8. Normal runs back 0 to 12 and
            // scores on a draw of 22 between 1 and 28. Any other code gets no return.
            switch (playCalled)
            {
                case "SpecialPMaxProtection":
                {
                    Int32 n = Common.GetRandomNo(1, 20);
                    
                    //determine if the play was returned for a TD
                    if (n == 12)
                    {
                        SwitchBallOwner();
                        gui.ShowPlayResult("TOUCHDOWN!");
                        gui.UpdateStatus("Punt was returned for a touchdown.", false);
                        Score("TD");
                        KillTime(8);
                        return;
                    }
                
                    advanced = Common.GetRandomNo(0,15);
                    break;
                }
                case "SpecialPMaxCoverage":
                	advanced = Common.GetRandomNo(0,8);
                    break;
                    
                case "SpecialPNormal":
                    advanced = Common.GetRandomNo(0,12);
                    Int32 x = Common.GetRandomNo(1,28);
                    
                    if (x == 22)
                    {
                       SwitchBallOwner();
                       gui.ShowPlayResult("TOUCHDOWN!");
                       gui.UpdateStatus("Punt was returned for a touchdown.", false);
                       Score("TD");
                       KillTime(8);
                       return;
                    }
                    
                    break;

            }

            // YardsGained holds the net punt, which is what moves the ball. The touchback tests
            // below use the gross distance.
            settings.YardsGained = punt - advanced;
            
            if (settings.TeamWithBall == settings.SideOfField)
            {
                if (settings.BallPosition + punt >= 100)
                {
                    SwitchBallOwner();
                    TouchBack(punt, "PUNT");
                    KillTime(8);
                    return;
                }
            }
            else
            {
                // From the opponent's half, the punt is a touchback when the gross distance
                // reaches the goal line. From their 40, a 42-yard punt gives -2, so the receivers
                // take over at their own 20.
                if (settings.BallPosition - punt < 1)
                {
                    SwitchBallOwner();
                    TouchBack(punt, "PUNT");
                    KillTime(8);
                    return;
                }
            }

            // Moves the ball by the net punt in the kicker's frame, then writes YardsToTD for the
            // receivers, who get the ball below. From the kicker's own 30, a net 40 reaches 70,
            // past midfield, so the side flips and the receivers are on their own 30 with 70 to
            // go. A landing at 50 or less keeps the kicker's side and leaves the receivers that
            // many yards out.
            if (settings.TeamWithBall == settings.SideOfField)
            {
                settings.BallPosition = settings.BallPosition + settings.YardsGained;

                if (settings.BallPosition > 50)
                {
                    SwitchSideOfField();
                    settings.YardsToTD = settings.BallPosition;
                    settings.BallPosition = 100 - settings.BallPosition;
                }
                else
                {
                    settings.YardsToTD = settings.BallPosition;
                }
            }
            else
            {
                // From the opponent's half, the ball moves toward the receivers' own goal. From
                // their 45, a net 35 leaves it at 10, so they have 90 to go.
                settings.BallPosition = settings.BallPosition - settings.YardsGained;
                settings.YardsToTD = 100 - settings.BallPosition;
            }

            // Possession changes only after the spot is final, so MadeFirstDown judges goal-to-go
            // from the receivers' view.
            SwitchBallOwner();
            MadeFirstDown();

            ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
            gui.UpdateGameSituation(false, settings);

            gui.UpdateAnnounce("PUNT");
            gui.UpdateStatus(punt + " yd punt with a " + advanced + " yd return", false);
            KillTime(8);
        }

        /// <summary>
        /// Applies a penalty in place of a play. YardsGained is the yardage, negative against the
        /// offense, and the down is not advanced. Game time runs first, then the clock is stopped.
        /// An offensive penalty that would reach the offense's own goal is cut to half the
        /// distance, using integer division: at its own 6, 10 yards become -3. A defensive penalty
        /// that would reach the goal is halved and gives a first down; 15 yards with 8 to go
        /// becomes 4.
        /// </summary>
        private void Penalty(Int32 yardsGained, Int32 killSecs, String penalty, String announce)
        {
            settings.YardsGained = yardsGained;
            KillTime(killSecs);

            clock.Stop(ref settings);

            gui.UpdateStatus(penalty, false);
            
            if (announce == "OFFENSIVE PENALTY")
            {
                //if back into own end zone, half the distance to goal
                if (yardsGained * -1 >= (100 - settings.YardsToTD))
                {
                    settings.YardsGained = (100 - settings.YardsToTD) / 2;
                    settings.YardsGained = settings.YardsGained * -1;
                    gui.UpdateStatus("  Half the distance to the goal.", true);
                }

                // A loss lengthens the distance: 2nd and 7 after a 5-yard false start becomes 2nd
                // and 12.
                if (settings.YardsToGo != settings.GOALTOGO)
                {
                    settings.YardsToGo = settings.YardsToGo - settings.YardsGained;
                }

                stats.Update(settings, "O_PENALTY", 1);
                stats.Update(settings, "O_PENALTYYDS", settings.YardsGained * -1);
            }
            else
            {
                //defensive penalty
               
                if (settings.YardsToTD <= settings.YardsGained)
                {
                    //offense is in the end zone, half the distance
                    settings.YardsGained = settings.YardsToTD / 2;
                    gui.UpdateStatus("  Half the distance to the goal - First Down", true);

                    MadeFirstDown();

                }
                else
                {
                    // Reaching the line to gain gives a first down. In goal-to-go, YardsToGo holds
                    // the negative sentinel, so any defensive penalty short of the goal lands here
                    // and restarts the series.
                    if (settings.YardsGained >= settings.YardsToGo)
                    {
                        settings.YardsToGo = -1;
                        MadeFirstDown();
                        gui.UpdateStatus(" - First Down", true);
                    }
                    else
                    {
                        settings.YardsToGo = settings.YardsToGo - settings.YardsGained;
                    }
                }

                stats.Update(settings, "D_PENALTY", 1);
                stats.Update(settings, "D_PENALTYYDS", settings.YardsGained);
            }

            // The spot then moves through the same routine as a play, crossing midfield and
            // flipping the side when needed.
            UpdateBallPosition();
            ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
            gui.UpdateGameSituation(false, settings);
            gui.UpdateAnnounce(announce);
        }

        /// <summary>
        /// Spends secs of game time through the clock and reacts to the new state. Quarter 5 is
        /// overtime, where no time is kept. The halftime, game-over and overtime flags hand off to
        /// their routines. Otherwise, in the fourth quarter with under three minutes left, the
        /// clock running, cpu.CPULosing reporting a deficit and CPUDownBy at 16 or less, the CPU
        /// spends its timeouts one per call. Once they are gone, it queues a spike when it has the
        /// ball inside the last 45 seconds on first to third down.
        /// </summary>
        public void KillTime (Int32 secs) 
        {
            if (settings.Quarter == 5)
            {
                return;
            }
            
            clock.KillTime(ref settings, secs);

            if (settings.IsHalftime)
            {
                Halftime();
            }
            else if (settings.IsGameOver)
            {
                GameOver("");
            }
            else if (settings.InOvertime)
            {
                //it all goes back to sudden death
                Overtime();
            }
            else if (settings.Quarter == 4 && cpu.CPULosing(settings) && CPUDownBy() <= 16 && settings.MinutesLeft < 3 && clock.IsRunning())
            {
                if (settings.CPUTimeouts > 0)
                {
                    clock.Stop(ref settings);
                    settings.CPUTimeouts = settings.CPUTimeouts - 1;
                    MessageBox.Show("Timeout has been called.  " + settings.CPUTimeouts.ToString() + " timeout(s) remaining.", "AI Football");
                }
                else
                {
                    //more advanced cpu
                    if (settings.SecondsLeft <= 45 && settings.MinutesLeft < 1 && settings.Down < 4 && !settings.UserHasBall)
                    {
                        // P1 is the prefix ExecutePlay routes to SpikeBall.
                        cpu.NextPlay = "P1";
                    }
                }
            }
        }

        //called every second by the clock timer
        public void TimerFired()
        {
            // The state flags are checked on every tick before any time is spent, so the first
            // tick after one of them is set goes straight to its handler.
            if (settings.IsHalftime)
            {
                Halftime();
            }
            else if (settings.IsGameOver)
            {
                GameOver("");
            }
            else if (settings.InOvertime)
            {
                //since the game is in overtime, its back to sudden death
                Overtime();
            }
            else
            {
                // SecondsPassed is the play clock since the last snap. Game time also runs one
                // second per tick through KillTime.
                settings.SecondsPassed = settings.SecondsPassed + 1;

                if (settings.UserHasBall)
                {
                    // The user gets 25 seconds. After 20 a warning is shown, and on the 26th tick
                    // a 5-yard delay penalty is called with zero seconds, instead of spending the
                    // second.
                    if (settings.SecondsPassed > 25)
                    {
                        Penalty(-5, 0, "The :25 play clock expired.  5 yd penalty on offense.", "OFFENSIVE PENALTY");
                    }
                    else
                    {
                        //let player select a time out if they need it
                        if (settings.SecondsPassed > 20)
                        {
                            gui.UpdateAnnounce("Play clock is about to expire!");
                        }

                        KillTime(1);

                    }
                }
                else
                {
                    // While the CPU has the ball, game time runs for at most 20 play-clock ticks,
                    // or 11 when the CPU trails in the last four minutes of the fourth quarter.
                    // After that the clock is stopped.
                    if (settings.Quarter == 4 && CPULosing() && settings.MinutesLeft < 4)
                    {
                        if (settings.SecondsPassed <= 11)
                        {
                            KillTime(1);
                        }
                        else
                        {
                            clock.Stop(ref settings);
                        }
                    }
                    else
                    {
                        if (settings.SecondsPassed <= 20)
                        {
                            KillTime(1);
                        }
                        else
                        {
                            clock.Stop(ref settings);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Marks the game finished and shuts the display down: the clock is stopped and hidden, the
        /// field is cleared, and a final message is shown. how names the scoring play for overtime
        /// endings and is empty when time runs out. Any score other than a visitor lead names the
        /// home team as the winner.
        /// </summary>
        private void GameOver(String how)
        {
            settings.IsGameOver = true;
            
            String message = "";
            String winner = "";

            if (settings.VisitorScore > settings.HomeScore)
            {
                winner = " - " + settings.VisitorLongName + " wins!";
            }
            else
            {
                winner = " - " + settings.HomeLongName + " wins!";
            }
            
            if (how != "")
            {
                message = "Game over on " + how + winner + " - View the game stats or start a new game.";
            }
            else
            {
                message = "Game over" + winner + " - View the game stats or start a new game.";
            }

            gui.UpdateAnnounce("GAME OVER");
            gui.ResetMenus(settings);

            Reset();

            gui.ShowClock(false);
            clock.Stop(ref settings);

            gui.ShowQuarter(false);
            gui.ClearSituation();

            MessageBox.Show(message, "AI Football");
        }

        /// <summary>
        /// Starts the second half. The CPU's play state, the two-minute warning, the timeouts and
        /// the clock are reset for the third quarter. The team that received the opening kick now
        /// kicks, which is why StartGame stored FirstReceivingTeam.
        /// </summary>
        private void Halftime()
        {
            gui.ResetMenus(settings);

            //reset the cpu
            cpu.NextPlay = "";
            cpu.InTwoMinuteOffense = false;
            clock.Stop(ref settings);
            settings.TwoMinuteWarningFired = false;

            settings.Quarter = 3;
            settings.UserTimeouts = 3;
            settings.CPUTimeouts = 3;
            settings.SecondsLeft = 0;
            settings.MinutesLeft = settings.MinutesPerQtr;

            gui.UpdateQuarter(settings.Quarter);
            gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);
            gui.UpdateAnnounce("HALFTIME");

            // In demo mode the application exits here, so the second-half kickoff is not reached.
            if (settings.IsDemo)
            {
                MessageBox.Show("Thank you for trying out AI Football.  Please purchase the full version from where you downloaded the trial or from www.gamevendor.example.", "AI Football");
                Application.Exit();
                return;
            }

            PrepareForKickoff(settings.FirstReceivingTeam);
        }

        /// <summary>
        /// Moves to quarter 5 with no visible clock and no timeouts, then runs a fresh coin toss
        /// through StartGame. While InOvertime is set, Score ends the game on the first touchdown,
        /// field goal or safety, and KillTime spends no time.
        /// </summary>
        private void Overtime()
        {
            settings.PenaltiesEnabled = true;

            //reset the cpu
            cpu.NextPlay = "";
            cpu.InTwoMinuteOffense = false;
            settings.TwoMinuteWarningFired = false;

            settings.Quarter = 5;
            gui.UpdateQuarter(settings.Quarter);
            gui.ShowClock(false);

            ball.ShowBall(false);
            gui.DisableTimeouts();
            gui.ResetMenus(settings);
            clock.Stop(ref settings);

            gui.UpdateAnnounce("OVERTIME");
            gui.ClearSituation();

            MessageBox.Show("OVERTIME", "AI Football");

            StartGame();
        }
        /// <summary>
        /// Makes one draw whose range depends on the formation; a draw of 18 blocks the punt. A
        /// code not listed leaves n at 0, so it is never blocked.
        /// </summary>
        private Boolean IsPuntBlocked(String playCalled)
        {
            Int32 n = 0;

            //default for maxproteciton to 1 in 80
            //default for normal to 1 in 50
            //default for maxcoverage to 1 in 30

            switch (playCalled)
            {
                case "SpecialPMaxProtection": n = Common.GetRandomNo(1, 80); break;
                case "SpecialPMaxCoverage": n= Common.GetRandomNo(1, 30); break;
                case "SpecialPNormal": n = Common.GetRandomNo(1, 50); break;
            }
            if (n == 18) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// A draw of 50 or less gives HOME, otherwise VISITOR, so the result is always one of the
        /// two team codes that StartGame compares against.
        /// </summary>
        private Int32 CoinToss()
        {
            if (Common.GetRandomNo(1, 100) <= 50) {
                return settings.HOME;
            }
            return settings.VISITOR;
        }

        /// <summary>
        /// Tries a field goal for TeamWithBall. The fake flag chooses the fake branch. The real
        /// kick sets its success chance by distance and ends in points, a miss or a block, and a
        /// miss or block gives the ball to the defense. A try from 44 or more yards to the goal
        /// line is refused before any stats or time are recorded.
        /// </summary>
        private void AttemptFG(Boolean fake)
        {
            Int32 f = Common.GetRandomNo(1, 100);

            if (fake == true)
            {
                // On a fake, short yardage, including goal-to-go whose sentinel is negative, is a
                // touchdown on a draw over 60. Longer yardage converts on a draw over 80 by moving
                // the ball exactly to the line to gain. Anything else is a turnover on downs at
                // the spot.
                if (settings.YardsToGo < 10)
                {
                    //gaining less than the full first down
                    if (f > 60)
                    {
                        gui.UpdateAnnounce("TOUCHDOWN!");
                        gui.UpdateStatus("TD scored on FG fake", false);
                        gui.UpdateGameSituation(true, settings);
                        Score("TD");
                    }
                    else
                    {
                        Turnover();
                        gui.UpdateAnnounce("TURNOVER ON DOWNS");
                        gui.UpdateStatus("Unable to gain first down on FG fake", false);
                    }
                }
                else if (f> 80)
                    {
                        if (settings.TeamWithBall == settings.SideOfField)
                        {
                            settings.BallPosition = settings.BallPosition + settings.YardsToGo;
                            settings.YardsToTD = 100 - settings.BallPosition;
                        }
                        else
                        {
                            settings.BallPosition = settings.BallPosition - settings.YardsToGo;
                            settings.YardsToTD = settings.BallPosition;
                        }

                        MadeFirstDown();
                        gui.UpdateAnnounce("FIRST DOWN");
                        gui.UpdateStatus("First down gained on FG fake", false);
                    
                }
                else
                {
                    Turnover();
                    gui.UpdateAnnounce("TURNOVER ON DOWNS");
                    gui.UpdateStatus("Unable to gain first down on FG fake", false);
                }

                ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
                gui.UpdateGameSituation(false, settings);
            }
            else
            {
                //its a real FG

                Int32 goodballrange;

                // The success chance depends on yards to the goal line, and the kick length shown
                // is YardsToTD plus 17. Example: 25 yards out is a 42-yard try, made on a draw of
                // 65 or less.
                if (settings.YardsToTD < 13)
                {
                    goodballrange = 95;
                }
                else if (settings.YardsToTD < 20)
                {
                    goodballrange = 80;
                }
                else if (settings.YardsToTD < 28)
                {
                    goodballrange = 65;
                }
                else if (settings.YardsToTD < 33)
                {
                    goodballrange = 50;
                }
                else if (settings.YardsToTD < 38)
                {
                    goodballrange = 35;
                }
                else if (settings.YardsToTD < 44)
                {
                    goodballrange = 15;
                }
                else
                {
                    MessageBox.Show("You are too far away for a FG attempt.", "AI Football");
                    return;
                }

                stats.Update(settings, "FGATT", 1);

                if (f <= goodballrange)
                {
                    //its good

                    stats.Update(settings, "FGMADE", 1);

                    gui.UpdateAnnounce("FG GOOD");
                    gui.UpdateStatus((settings.YardsToTD + 17).ToString() +  " yd FG is good.", false);
                    Score("FG");
                }
                else
                {
                    // A block is only possible after the kick has already missed.
                    if (!this.IsFGBlocked())
                    {
                        gui.UpdateAnnounce("MISSED FG");
                        gui.UpdateStatus((settings.YardsToTD + 17).ToString() + " yd FG is no good", false);
                        // A miss is spotted 7 yards back, in the kicker's frame on the opponent's
                        // half. From their 25 the spot becomes 32, so after Turnover the defense
                        // starts at its own 32 with 68 to go.
                        settings.BallPosition = settings.BallPosition + 7;
                    }
                    else
                    {
                        gui.UpdateAnnounce("BLOCKED FG");
                        
                        Int32 n = Common.GetRandomNo(1, 10);
                    
                        //determine if the play was returned 1 in 10 times for a TD
                        if (n == 7)
                        {
                            gui.UpdateAnnounce("TOUCHDOWN!");
                            gui.UpdateStatus("FG blocked and returned for a TD.", false);
                            gui.UpdateGameSituation(true, settings);
                            Turnover();
                            Score("TD");
                            KillTime(12);
                            return;
                        }

                        // Recovered behind the kick, a loss to the kicking team.
                        settings.YardsGained = -Common.GetRandomNo(0, 12);
                        // YardsGained is negative, and on the opponent's half UpdateBallPosition
                        // subtracts it, moving the spot away from their goal before the turnover.
                        UpdateBallPosition();
                    }

                    settings.YardsToTD = settings.BallPosition;
                    Turnover();

                    ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
                    gui.UpdateGameSituation(false, settings);
                }
            }
            
            // Reached after a good kick, a miss, a block that is not returned, and both fake
            // outcomes. The too-far case and the blocked-kick return touchdown exit earlier.
            KillTime (5);
        }
        /// <summary>
        /// One draw between 1 and 20 blocks the kick when it lands on 17.
        /// </summary>
        private Boolean IsFGBlocked()
        {
            Int32 n = Common.GetRandomNo(1, 20);
            
            //return true if FG block
            
            if (n == 17)
            {
                return true;
            }
            return false;
        }

        private Boolean VisitorHasBall()
        {
            if (settings.TeamWithBall == settings.VISITOR)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs a conversion try for TeamWithBall, then sets up the kickoff by the same team. The
        /// kick is good on a draw up to 95, missed up to 97 and blocked above that. The run is good
        /// on 40 or less, and the pass on 60 or more. Only a success calls Score, which adds the
        /// points. An unknown code scores nothing and shows an empty status.
        /// </summary>
        private void AttemptXP(String playSelected)
        {
            String status = "";
            Int32 result = Common.GetRandomNo(1, 100);

            switch (playSelected)
            {
                case "SpecialXPKick":
                    {
                        if (result <= 95)
                        {
                            Score("XP1");
                            status = "XP conversion is good.";
                        }
                        else if (result < 98)
                        {
                            status = "XP conversion is no good.";
                        }
                        else
                        {
                            status = "XP kick was blocked.";
                        }
                        break;
                    }

                case "SpecialXP2Run":
                    {
                        if (result <= 40)
                        {
                            Score("XP2");
                            status = "Run for 2pt conversion is good.";
                        }
                        else
                        {
                            status = "XP conversion is no good.";
                        }
                        break;
                    }

                case "SpecialXP2Pass":
                    {
                        if (result >= 60)
                        {
                            Score("XP2");
                            status = "Pass for 2pt conversion is good.";
                        }
                        else
                        {
                            status = "XP conversion is no good.";
                        }
                        break;
                    }
            }

            // The result is appended to the status line, with two leading spaces when the CPU
            // converted.
            if (settings.UserHasBall)
            {
                gui.UpdateStatus(status, true);
            }
            else
            {
                gui.UpdateStatus("  " + status, true);

            }
            gui.DisableXP();
            
            //this just calls kickoff
            if (UserHasBall())
            {
                gui.UpdateStatus("  Select a Kickoff from the menu.", true);
            }
            else
            {
                gui.UpdateStatus("  Select Receive Kick from the menu.", true);
            }

            // Runs for every outcome, so a failed try still leads to the kickoff.
            PrepareForKickoff(settings.TeamWithBall);
        }

        /// <summary>
        /// Gives the ball to TeamWithBall at its own 20, first and 10, so callers switch possession
        /// before calling. style picks the status text and is shown as the announcement.
        /// </summary>
        private void TouchBack(Int32 distance, String style)
        {
            clock.Stop(ref settings);

            if (style == "PUNT")
            {
                gui.UpdateStatus(settings.YardsToTD.ToString() + " yd punt for a touchback.", false);
            }
            else 
            {
                gui.UpdateStatus("65 yd Kickoff for a touchback.", false);
            }
            
            settings.YardsToTD = 80;
            settings.BallPosition = 20;
            settings.Down = 1;
            settings.YardsToGo = 10;
            settings.SideOfField = settings.TeamWithBall;

            ball.RedrawBall(settings.TeamWithBall, settings.SideOfField, settings.BallPosition);
            gui.UpdateGameSituation(false, settings);
            gui.UpdateAnnounce(style);
        }

        /// <summary>
        /// Adds a flat 5 to the chance, then completes when a draw between 1 and 100 is at or below
        /// it. A chance of 55 completes on draws up to 60.
        /// </summary>
        private Boolean PassIsComplete(Int32 percentage)
        {
            percentage = percentage + 5;
            if (Common.GetRandomNo(1, 100) <= percentage)
            {
                return true;
            }
            return false;
        }
    }
}
