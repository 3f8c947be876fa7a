namespace AIFootball
{
    /// <summary>
    /// Settings is a struct, so assigning or passing it copies every field, and changes made to a
    /// copy never reach the original.
    /// </summary>
    public struct Settings
    {
        //the Yardage structure contains game info related to game yardage and gain/loss.
        public bool UserHasBall;
        public int YardsGained, YardsToGo, YardsToTD, BallPosition, Down, TeamWithBall, SideOfField;


        //this structure contains general game settings, such as is the game in overtime, game quarter, random yardage, etc.
        //game difficulty is also stored in the Settings data structure, as well as other program options, sxuch as auto show
        //replays after game and so on.

        public int User, VisitorScore, HomeScore, Quarter;
        /// <summary>
        /// These codes are plain fields, not constants, so in a new Settings they all start at zero
        /// and match each other until assigned distinct values.
        /// </summary>
        public int VISITOR, HOME, GOALTOGO, INCOMPLETE_PASS, QB_SACKED; //coded values
        public bool IsDemo, InOvertime;
        public int MinutesPerQtr;

        //timing game variables
        public int MinutesPassed, SecondsPassed, SecondsLeft, MinutesLeft;


        //difficulty
        public int GameLevel, ROOKIE, PRO, ALLSTAR;

        //ranking
        public int VisitorRanking, HomeRanking;

        //game status variables
        public bool TeamsRanked, IsGameOver, IsHalftime, TwoMinuteWarningFired;
        public bool ClockIsDead;

        //timeouts
        public int UserTimeouts, CPUTimeouts;

        //this structure contains team variables, such as team strings etc. !
        public string HomeShortName, VisitorShortName;
        public string HomeLongName, VisitorLongName;
        public string VersionName;
        public bool PenaltiesEnabled;
        public string UserPlay, CPUPlay;

        //string specific game descriptions
        public string PlayDescription, OffPlay, DefPlay;

        public int FirstReceivingTeam;
    }
}
