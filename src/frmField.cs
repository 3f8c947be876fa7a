/*
 * Runs the main game window: it lays out a scoreboard, status and down-and-distance labels, the
 * field picture with the ball sprite on top, and a menu tree whose leaf items all share one Click
 * handler. That handler runs game-level commands itself (help, pause, timeout, about, new game,
 * stats) and turns any other clicked item into a play code string that goes to
 * GamePlay.ExecutePlay. On Load the form builds one GUI wrapper around itself, then a Clock driven
 * by timer1, a Stats object and a GamePlay, and all four share this form and its Settings. Each
 * timer tick is passed to GamePlay.TimerFired, and the three small icons at the bottom repeat the
 * hints, pause and timeout commands.
 */
namespace AIFootball
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Main playing field form.
	/// </summary>
	public class frmField : System.Windows.Forms.Form
	{
		/// <summary>
		/// The public labels are written from outside this class, since GUI and GamePlay are given
		/// a reference to the form; nothing in this form sets their text after layout.
		/// </summary>
		public System.Windows.Forms.Label lblBallAt;
		public System.Windows.Forms.Label lblYdsToGo;
		public System.Windows.Forms.Label lblDown;
		/// <summary>
		/// These captions are fixed text set once in InitializeComponent ("Ball At:", "Yds To Go:",
		/// "Down:", "Status") and never change.
		/// </summary>
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label lblStatus;
		public System.Windows.Forms.Label lblAlert;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The scoreboard is a grid: the V labels sit on the row at y=6 next to lblVisitor, and the
		/// H labels on the row at y=22 next to lblHome. Quarter columns step by 20 pixels from x=97
		/// to x=157, with the totals at x=181; every cell starts at "0".
		/// </summary>
		public System.Windows.Forms.Label lblTotalH;
		public System.Windows.Forms.Label lblTotalV;
		public System.Windows.Forms.Label lblQ4H;
		public System.Windows.Forms.Label lblQ4V;
		public System.Windows.Forms.Label lblQ3H;
		public System.Windows.Forms.Label lblQ3V;
		public System.Windows.Forms.Label lblQ2H;
		public System.Windows.Forms.Label lblQ2V;
		public System.Windows.Forms.Label lblQ1H;
		public System.Windows.Forms.Label lblQ1V;
		public System.Windows.Forms.Label lblHome;
		public System.Windows.Forms.Label lblVisitor;
		/// <summary>
		/// picField holds the static field image. picBall is added to Controls before picField, and
		/// earlier-added controls sit on top in WinForms, so the ball draws over the field.
		/// </summary>
		private System.Windows.Forms.PictureBox picField;
		/// <summary>
		/// These numbered items are submenu headers (FB, HB Left, 3-4, Run, Pass, Short and so on)
		/// that only hold child items; the leaf items carry the Click handlers.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem34;
		private System.Windows.Forms.MenuItem menuItem35;
		private System.Windows.Forms.MenuItem menuItem36;
		private System.Windows.Forms.MenuItem menuItem37;
		private System.Windows.Forms.MenuItem menuItem38;
		private System.Windows.Forms.MenuItem menuItem46;
		private System.Windows.Forms.MenuItem menuItem58;
		private System.Windows.Forms.MenuItem menuItem53;
		private System.Windows.Forms.MenuItem menuItem72;
		private System.Windows.Forms.MenuItem menuItem47;
		private System.Windows.Forms.MenuItem menuItem52;
		private System.Windows.Forms.MenuItem menuItem63;
		private System.Windows.Forms.MenuItem menuItem86;
		private System.Windows.Forms.MenuItem menuItem114;
		private System.Windows.Forms.MenuItem menuItem119;
		private System.Windows.Forms.MenuItem menuItem128;
		private System.Windows.Forms.MenuItem menuItem129;
		private System.Windows.Forms.MenuItem menuItem130;
		private System.Windows.Forms.MenuItem menuItem138;
		private System.Windows.Forms.MenuItem menuItem139;
		private System.Windows.Forms.MenuItem menuItem137;
		private System.Windows.Forms.MenuItem menuItem169;
		private System.Windows.Forms.MenuItem menuItem171;
		private System.Windows.Forms.MenuItem menuItem184;
		private System.Windows.Forms.MenuItem menuItem170;
		private System.Windows.Forms.MenuItem menuItem172;
		private System.Windows.Forms.MenuItem mnuGameNew;
		/// <summary>
		/// Public so code outside the form can enable or disable it; mnuGameTimeout starts
		/// disabled.
		/// </summary>
		public System.Windows.Forms.MenuItem mnuGameStats;
		public System.Windows.Forms.MenuItem mnuGameTimeout;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem191;
		private System.Windows.Forms.MenuItem mnuRunFBLeft;
		private System.Windows.Forms.MenuItem mnuRunFBMiddle;
		private System.Windows.Forms.MenuItem mnuRunFBRight;
		private System.Windows.Forms.MenuItem mnuRunHBLToss;
		private System.Windows.Forms.MenuItem mnuRunHBLFollowFB;
		private System.Windows.Forms.MenuItem mnuRunHBLDelayedDraw;
		private System.Windows.Forms.MenuItem mnuRunHBLIsolation;
		private System.Windows.Forms.MenuItem mnuRunHBMFollowFB;
		private System.Windows.Forms.MenuItem mnuRunHBMDraw;
		private System.Windows.Forms.MenuItem mnuRunHBMIsolation;
		private System.Windows.Forms.MenuItem mnuRunHBRToss;
		private System.Windows.Forms.MenuItem mnuRunHBRFollowFB;
		private System.Windows.Forms.MenuItem mnuRunHBRDelayedDraw;
		private System.Windows.Forms.MenuItem mnuRunHBRIsolation;
		private System.Windows.Forms.MenuItem mnuRunQBDraw;
		private System.Windows.Forms.MenuItem mnuRunQBSneak;
		private System.Windows.Forms.MenuItem mnuRunOptionLeft;
		private System.Windows.Forms.MenuItem mnuRunOptionRight;
		private System.Windows.Forms.MenuItem mnuPassHBScreenLeft;
		private System.Windows.Forms.MenuItem mnuPassHBScreenRight;
		private System.Windows.Forms.MenuItem mnuPassHBOverMiddle;
		private System.Windows.Forms.MenuItem mnuPassTEDoubleShort;
		private System.Windows.Forms.MenuItem mnuPassTEDoubleMiddle;
		private System.Windows.Forms.MenuItem mnuPassTEDoubleDeep;
		private System.Windows.Forms.MenuItem mnuPassTESingleDeep;
		private System.Windows.Forms.MenuItem mnuWRS4QuickInOuts;
		private System.Windows.Forms.MenuItem mnuWRS3CrossMiddle;
		private System.Windows.Forms.MenuItem mnuWRS3Corners;
		private System.Windows.Forms.MenuItem mnuWRS2DoubleBack;
		private System.Windows.Forms.MenuItem mnuWRS2QuickOuts;
		private System.Windows.Forms.MenuItem mnuWRM4InOuts;
		private System.Windows.Forms.MenuItem mnuWRM4CutBack;
		private System.Windows.Forms.MenuItem mnuWRM3Cross;
		private System.Windows.Forms.MenuItem mnuWRM3MidPost;
		private System.Windows.Forms.MenuItem mnuWRM3Mix;
		private System.Windows.Forms.MenuItem mnuWRM2Cross;
		private System.Windows.Forms.MenuItem mnuWRM2Corners;
		private System.Windows.Forms.MenuItem mnuWRM2DoubleBack;
		private System.Windows.Forms.MenuItem mnuWRM2Outs;
		private System.Windows.Forms.MenuItem mnuWRD4HailMary;
		private System.Windows.Forms.MenuItem mnuWRD2DoubleBack;
		private System.Windows.Forms.MenuItem mnuWRD2Outs;
		private System.Windows.Forms.MenuItem mnuPassTESingleShort;
		private System.Windows.Forms.MenuItem mnuPassTESingleMiddle;
		private System.Windows.Forms.MenuItem mnuWRD4InOuts;
		private System.Windows.Forms.MenuItem mnuWRD3Cross;
		private System.Windows.Forms.MenuItem mnuWRD3DeepPost;
		private System.Windows.Forms.MenuItem mnuWRD3Mix;
		private System.Windows.Forms.MenuItem mnuWRD2Cross;
		private System.Windows.Forms.MenuItem mnuWRD2Corners;
		private System.Windows.Forms.MenuItem mnuDef34RBase;
		private System.Windows.Forms.MenuItem mnuDef34RLBRunLeft;
		private System.Windows.Forms.MenuItem mnuDef34RLBRunPinch;
		private System.Windows.Forms.MenuItem mnuDef34RLBRunRight;
		private System.Windows.Forms.MenuItem mnuDef34PBumpRun;
		private System.Windows.Forms.MenuItem mnuDef34PCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDef34PCover2;
		private System.Windows.Forms.MenuItem mnuDef34PDoubleTE;
		private System.Windows.Forms.MenuItem mnuDef34PFullZone;
		private System.Windows.Forms.MenuItem mnuDef34PLBBlitz;
		private System.Windows.Forms.MenuItem mnuDef34PManToMan;
		private System.Windows.Forms.MenuItem mnuDef34PManZone;
		private System.Windows.Forms.MenuItem mnuDef34PSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuDef43RBase;
		private System.Windows.Forms.MenuItem mnuDef43RLBRunLeft;
		private System.Windows.Forms.MenuItem mnuDef43RLBRunPinch;
		private System.Windows.Forms.MenuItem mnuDef43RLBRunRight;
		private System.Windows.Forms.MenuItem mnuDef43PBumpRun;
		private System.Windows.Forms.MenuItem mnuDef43PCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDef43PCover2;
		private System.Windows.Forms.MenuItem mnuDef43PDoubleTE;
		private System.Windows.Forms.MenuItem mnuDef43PFullZone;
		private System.Windows.Forms.MenuItem mnuDef43PLBBlitz;
		private System.Windows.Forms.MenuItem mnuDef43PManToMan;
		private System.Windows.Forms.MenuItem mnuDef43PManZone;
		private System.Windows.Forms.MenuItem mnuDef43PSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuDef44RBase;
		private System.Windows.Forms.MenuItem mnuDef44RLBRunLeft;
		private System.Windows.Forms.MenuItem mnuDef44RLBRunPinch;
		private System.Windows.Forms.MenuItem mnuDef44RLBRunRight;
		private System.Windows.Forms.MenuItem mnuDef44PBumpRun;
		private System.Windows.Forms.MenuItem mnuDef44PCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDef44PCover2;
		private System.Windows.Forms.MenuItem mnuDef44PDoubleTE;
		private System.Windows.Forms.MenuItem mnuDef44PFullZone;
		private System.Windows.Forms.MenuItem mnuDef44PLBBlitz;
		private System.Windows.Forms.MenuItem mnuDef44PManToMan;
		private System.Windows.Forms.MenuItem mnuDef44PManZone;
		private System.Windows.Forms.MenuItem mnuDef44PSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuDef52RBase;
		private System.Windows.Forms.MenuItem mnuDef52RLBRunLeft;
		private System.Windows.Forms.MenuItem mnuDef52RLBRunPinch;
		private System.Windows.Forms.MenuItem mnuDef52RLBRunRight;
		private System.Windows.Forms.MenuItem mnuDef52PBumpRun;
		private System.Windows.Forms.MenuItem mnuDef52PCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDef52PCover2;
		private System.Windows.Forms.MenuItem mnuDef52PFullZone;
		private System.Windows.Forms.MenuItem mnuDef52PLBBlitz;
		private System.Windows.Forms.MenuItem mnuDef52PManToMan;
		private System.Windows.Forms.MenuItem mnuDef52PManZone;
		private System.Windows.Forms.MenuItem mnuDef52PSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuDefDimeBumpRun;
		private System.Windows.Forms.MenuItem mnuDefDimeCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDefDimeCover2;
		private System.Windows.Forms.MenuItem mnuDefDimeDoubleSlot;
		private System.Windows.Forms.MenuItem mnuDefDimeDoubleWR;
		private System.Windows.Forms.MenuItem mnuDefDimeFullZone;
		private System.Windows.Forms.MenuItem mnuDefDimeManToMan;
		private System.Windows.Forms.MenuItem mnuDefDimeManZone;
		private System.Windows.Forms.MenuItem mnuDefDimePrevent;
		private System.Windows.Forms.MenuItem mnuDefDimeSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuDefGoalLineBlitzAll;
		private System.Windows.Forms.MenuItem mnuDefGoalLineBlitzCover2;
		private System.Windows.Forms.MenuItem mnuDefGoalLinePinch;
		private System.Windows.Forms.MenuItem mnuDefGoalLineRushCenter;
		private System.Windows.Forms.MenuItem mnuDefGoalLineRushLeft;
		private System.Windows.Forms.MenuItem mnuDefGoalLineRushRight;
		private System.Windows.Forms.MenuItem mnuDefNickelRBase;
		private System.Windows.Forms.MenuItem mnuDefNickelRLBRunLeft;
		private System.Windows.Forms.MenuItem mnuDefNickelRLBRunPinch;
		private System.Windows.Forms.MenuItem mnuDefNickelRLBRunRight;
		private System.Windows.Forms.MenuItem mnuDefNickelPBumpRun;
		private System.Windows.Forms.MenuItem mnuDefNickelPCornerBlitz;
		private System.Windows.Forms.MenuItem mnuDefNickelPCover2;
		private System.Windows.Forms.MenuItem mnuDefNickelPFullZone;
		private System.Windows.Forms.MenuItem mnuDefNickelPLBBlitz;
		private System.Windows.Forms.MenuItem mnuDefNickelPManToMan;
		private System.Windows.Forms.MenuItem mnuDefNickelPManZone;
		private System.Windows.Forms.MenuItem mnuDefNickelPSafetyBlitz;
		private System.Windows.Forms.MenuItem mnuSpecialPMaxProtection;
		private System.Windows.Forms.MenuItem mnuSpecialPMaxCoverage;
		private System.Windows.Forms.MenuItem mnuSpecialPNormal;
		private System.Windows.Forms.MenuItem mnuHelpContents;
		private System.Windows.Forms.MenuItem mnuHelpAbout;
		/// <summary>
		/// Public because GamePlay.DefaultSetup is given this PictureBox and positions the ball
		/// with it.
		/// </summary>
		public System.Windows.Forms.PictureBox picBall;
		/// <summary>
		/// menuRun, menuPass and menuDefense are fully built with handlers but are not added to
		/// mainMenu1 in InitializeComponent, which starts with only Game, Special and Help.
		/// </summary>
		public System.Windows.Forms.MenuItem menuGame;
		public System.Windows.Forms.MenuItem menuRun;
		public System.Windows.Forms.MenuItem menuPass;
		public System.Windows.Forms.MenuItem menuDefense;
		public System.Windows.Forms.MenuItem menuSpecial;
		public System.Windows.Forms.MenuItem menuHelp;
		public System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnuSpecialXPKick;
		private System.Windows.Forms.MenuItem mnuSpecialXP2Pass;
		private System.Windows.Forms.MenuItem mnuSpecialXP2Run;
		/// <summary>
		/// Created in NewGame during Load; menuSelected and the timer and icon handlers all
		/// dereference it.
		/// </summary>
		private GamePlay gamePlay;
		public System.Windows.Forms.Label lblQuarter;
		public System.Windows.Forms.Label lblClock;
		public System.Windows.Forms.MenuItem mnuSpecialKDeep;
		public System.Windows.Forms.MenuItem mnuSpecialKMiddle;
		public System.Windows.Forms.MenuItem mnuSpecialKShort;
		private System.Windows.Forms.MenuItem menuItem3;
		public System.Windows.Forms.MenuItem mnuSpecialRK;
		/// <summary>
		/// Ticks every 1000 ms into timer1_Tick. Its Enabled flag is also what the stats handler
		/// checks to decide whether the clock is running.
		/// </summary>
		public System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MenuItem mnuPassSpikeBall;
		public System.Windows.Forms.MenuItem mnuSpecialKick;
		public System.Windows.Forms.MenuItem menuSpecialPunt;
		public System.Windows.Forms.MenuItem menuSpecialFG;
		public System.Windows.Forms.MenuItem menuSpecialXP;
		/// <summary>
		/// Passed by ref to Clock.Pause, Stop and Start, so those calls can change what this field
		/// holds. Later reads, such as the about box's VersionName, see that value.
		/// </summary>
		private Settings settings;
		public System.Windows.Forms.MenuItem mnuSpecialKOnside;
		private System.Windows.Forms.MenuItem mnuGamePause;
		private Stats stats;
		/// <summary>
		/// A plain Label placed along the bottom edge, despite its name.
		/// </summary>
		public System.Windows.Forms.Label statusBar1;
		public System.Windows.Forms.Label lblQtrLabel;
		public System.Windows.Forms.PictureBox picTimeout;
		private System.Windows.Forms.PictureBox picPause;
		private System.Windows.Forms.PictureBox picHints;
		/// <summary>
		/// Built in NewGame around timer1 and the GUI wrapper; pause, stats and timeout all go
		/// through it.
		/// </summary>
		private Clock clock;

		/// <summary>
		/// settings is stored after InitializeComponent but before the form is shown. That order
		/// matters because frmField_Load passes it on to GamePlay.
		/// </summary>
		public frmField(Settings s)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
      settings = s;
      // With the form maximized, the minimize box is turned off.
      MinimizeBox = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// No extra resources are released here; the components are left to the base Form
			// disposal.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmField));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuGame = new System.Windows.Forms.MenuItem();
			this.mnuGameNew = new System.Windows.Forms.MenuItem();
			this.mnuGameStats = new System.Windows.Forms.MenuItem();
			this.mnuGamePause = new System.Windows.Forms.MenuItem();
			this.mnuGameTimeout = new System.Windows.Forms.MenuItem();
			this.menuSpecial = new System.Windows.Forms.MenuItem();
			this.mnuSpecialKick = new System.Windows.Forms.MenuItem();
			this.mnuSpecialKDeep = new System.Windows.Forms.MenuItem();
			this.mnuSpecialKMiddle = new System.Windows.Forms.MenuItem();
			this.mnuSpecialKShort = new System.Windows.Forms.MenuItem();
			this.mnuSpecialKOnside = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuSpecialRK = new System.Windows.Forms.MenuItem();
			this.menuSpecialPunt = new System.Windows.Forms.MenuItem();
			this.mnuSpecialPMaxProtection = new System.Windows.Forms.MenuItem();
			this.mnuSpecialPMaxCoverage = new System.Windows.Forms.MenuItem();
			this.mnuSpecialPNormal = new System.Windows.Forms.MenuItem();
			this.menuSpecialFG = new System.Windows.Forms.MenuItem();
			this.menuSpecialXP = new System.Windows.Forms.MenuItem();
			this.mnuSpecialXPKick = new System.Windows.Forms.MenuItem();
			this.mnuSpecialXP2Pass = new System.Windows.Forms.MenuItem();
			this.mnuSpecialXP2Run = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpContents = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.menuRun = new System.Windows.Forms.MenuItem();
			this.menuItem184 = new System.Windows.Forms.MenuItem();
			this.mnuRunFBLeft = new System.Windows.Forms.MenuItem();
			this.mnuRunFBMiddle = new System.Windows.Forms.MenuItem();
			this.mnuRunFBRight = new System.Windows.Forms.MenuItem();
			this.menuItem169 = new System.Windows.Forms.MenuItem();
			this.mnuRunHBLToss = new System.Windows.Forms.MenuItem();
			this.mnuRunHBLFollowFB = new System.Windows.Forms.MenuItem();
			this.mnuRunHBLDelayedDraw = new System.Windows.Forms.MenuItem();
			this.mnuRunHBLIsolation = new System.Windows.Forms.MenuItem();
			this.menuItem172 = new System.Windows.Forms.MenuItem();
			this.mnuRunHBMFollowFB = new System.Windows.Forms.MenuItem();
			this.mnuRunHBMDraw = new System.Windows.Forms.MenuItem();
			this.mnuRunHBMIsolation = new System.Windows.Forms.MenuItem();
			this.menuItem171 = new System.Windows.Forms.MenuItem();
			this.mnuRunHBRToss = new System.Windows.Forms.MenuItem();
			this.mnuRunHBRFollowFB = new System.Windows.Forms.MenuItem();
			this.mnuRunHBRDelayedDraw = new System.Windows.Forms.MenuItem();
			this.mnuRunHBRIsolation = new System.Windows.Forms.MenuItem();
			this.menuItem137 = new System.Windows.Forms.MenuItem();
			this.mnuRunQBDraw = new System.Windows.Forms.MenuItem();
			this.mnuRunQBSneak = new System.Windows.Forms.MenuItem();
			this.menuItem170 = new System.Windows.Forms.MenuItem();
			this.mnuRunOptionLeft = new System.Windows.Forms.MenuItem();
			this.mnuRunOptionRight = new System.Windows.Forms.MenuItem();
			this.menuPass = new System.Windows.Forms.MenuItem();
			this.mnuPassSpikeBall = new System.Windows.Forms.MenuItem();
			this.menuItem128 = new System.Windows.Forms.MenuItem();
			this.mnuPassHBScreenLeft = new System.Windows.Forms.MenuItem();
			this.mnuPassHBScreenRight = new System.Windows.Forms.MenuItem();
			this.mnuPassHBOverMiddle = new System.Windows.Forms.MenuItem();
			this.menuItem129 = new System.Windows.Forms.MenuItem();
			this.mnuPassTEDoubleShort = new System.Windows.Forms.MenuItem();
			this.mnuPassTEDoubleMiddle = new System.Windows.Forms.MenuItem();
			this.mnuPassTEDoubleDeep = new System.Windows.Forms.MenuItem();
			this.mnuPassTESingleShort = new System.Windows.Forms.MenuItem();
			this.mnuPassTESingleMiddle = new System.Windows.Forms.MenuItem();
			this.mnuPassTESingleDeep = new System.Windows.Forms.MenuItem();
			this.menuItem130 = new System.Windows.Forms.MenuItem();
			this.menuItem138 = new System.Windows.Forms.MenuItem();
			this.mnuWRS4QuickInOuts = new System.Windows.Forms.MenuItem();
			this.mnuWRS3CrossMiddle = new System.Windows.Forms.MenuItem();
			this.mnuWRS3Corners = new System.Windows.Forms.MenuItem();
			this.mnuWRS2DoubleBack = new System.Windows.Forms.MenuItem();
			this.mnuWRS2QuickOuts = new System.Windows.Forms.MenuItem();
			this.menuItem139 = new System.Windows.Forms.MenuItem();
			this.mnuWRM4InOuts = new System.Windows.Forms.MenuItem();
			this.mnuWRM4CutBack = new System.Windows.Forms.MenuItem();
			this.mnuWRM3Cross = new System.Windows.Forms.MenuItem();
			this.mnuWRM3MidPost = new System.Windows.Forms.MenuItem();
			this.mnuWRM3Mix = new System.Windows.Forms.MenuItem();
			this.mnuWRM2Cross = new System.Windows.Forms.MenuItem();
			this.mnuWRM2Corners = new System.Windows.Forms.MenuItem();
			this.mnuWRM2DoubleBack = new System.Windows.Forms.MenuItem();
			this.mnuWRM2Outs = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuWRD4HailMary = new System.Windows.Forms.MenuItem();
			this.mnuWRD4InOuts = new System.Windows.Forms.MenuItem();
			this.mnuWRD3Cross = new System.Windows.Forms.MenuItem();
			this.mnuWRD3DeepPost = new System.Windows.Forms.MenuItem();
			this.mnuWRD3Mix = new System.Windows.Forms.MenuItem();
			this.mnuWRD2Cross = new System.Windows.Forms.MenuItem();
			this.mnuWRD2Corners = new System.Windows.Forms.MenuItem();
			this.mnuWRD2DoubleBack = new System.Windows.Forms.MenuItem();
			this.mnuWRD2Outs = new System.Windows.Forms.MenuItem();
			this.menuDefense = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem46 = new System.Windows.Forms.MenuItem();
			this.mnuDef34RBase = new System.Windows.Forms.MenuItem();
			this.mnuDef34RLBRunLeft = new System.Windows.Forms.MenuItem();
			this.mnuDef34RLBRunPinch = new System.Windows.Forms.MenuItem();
			this.mnuDef34RLBRunRight = new System.Windows.Forms.MenuItem();
			this.menuItem58 = new System.Windows.Forms.MenuItem();
			this.mnuDef34PBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDef34PCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef34PCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDef34PDoubleTE = new System.Windows.Forms.MenuItem();
			this.mnuDef34PFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDef34PLBBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef34PManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDef34PManZone = new System.Windows.Forms.MenuItem();
			this.mnuDef34PSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.menuItem37 = new System.Windows.Forms.MenuItem();
			this.menuItem53 = new System.Windows.Forms.MenuItem();
			this.mnuDef43RBase = new System.Windows.Forms.MenuItem();
			this.mnuDef43RLBRunLeft = new System.Windows.Forms.MenuItem();
			this.mnuDef43RLBRunPinch = new System.Windows.Forms.MenuItem();
			this.mnuDef43RLBRunRight = new System.Windows.Forms.MenuItem();
			this.menuItem72 = new System.Windows.Forms.MenuItem();
			this.mnuDef43PBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDef43PCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef43PCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDef43PDoubleTE = new System.Windows.Forms.MenuItem();
			this.mnuDef43PFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDef43PLBBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef43PManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDef43PManZone = new System.Windows.Forms.MenuItem();
			this.mnuDef43PSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem47 = new System.Windows.Forms.MenuItem();
			this.mnuDef44RBase = new System.Windows.Forms.MenuItem();
			this.mnuDef44RLBRunLeft = new System.Windows.Forms.MenuItem();
			this.mnuDef44RLBRunPinch = new System.Windows.Forms.MenuItem();
			this.mnuDef44RLBRunRight = new System.Windows.Forms.MenuItem();
			this.menuItem52 = new System.Windows.Forms.MenuItem();
			this.mnuDef44PBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDef44PCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef44PCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDef44PDoubleTE = new System.Windows.Forms.MenuItem();
			this.mnuDef44PFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDef44PLBBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef44PManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDef44PManZone = new System.Windows.Forms.MenuItem();
			this.mnuDef44PSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.menuItem34 = new System.Windows.Forms.MenuItem();
			this.menuItem63 = new System.Windows.Forms.MenuItem();
			this.mnuDef52RBase = new System.Windows.Forms.MenuItem();
			this.mnuDef52RLBRunLeft = new System.Windows.Forms.MenuItem();
			this.mnuDef52RLBRunPinch = new System.Windows.Forms.MenuItem();
			this.mnuDef52RLBRunRight = new System.Windows.Forms.MenuItem();
			this.menuItem86 = new System.Windows.Forms.MenuItem();
			this.mnuDef52PBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDef52PCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef52PCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDef52PFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDef52PLBBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDef52PManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDef52PManZone = new System.Windows.Forms.MenuItem();
			this.mnuDef52PSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.menuItem36 = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeDoubleSlot = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeDoubleWR = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeManZone = new System.Windows.Forms.MenuItem();
			this.mnuDefDimePrevent = new System.Windows.Forms.MenuItem();
			this.mnuDefDimeSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.menuItem38 = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLineBlitzAll = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLineBlitzCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLinePinch = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLineRushCenter = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLineRushLeft = new System.Windows.Forms.MenuItem();
			this.mnuDefGoalLineRushRight = new System.Windows.Forms.MenuItem();
			this.menuItem35 = new System.Windows.Forms.MenuItem();
			this.menuItem114 = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelRBase = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelRLBRunLeft = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelRLBRunPinch = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelRLBRunRight = new System.Windows.Forms.MenuItem();
			this.menuItem119 = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPBumpRun = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPCornerBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPCover2 = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPFullZone = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPLBBlitz = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPManToMan = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPManZone = new System.Windows.Forms.MenuItem();
			this.mnuDefNickelPSafetyBlitz = new System.Windows.Forms.MenuItem();
			this.lblBallAt = new System.Windows.Forms.Label();
			this.lblYdsToGo = new System.Windows.Forms.Label();
			this.lblDown = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblAlert = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTotalH = new System.Windows.Forms.Label();
			this.lblTotalV = new System.Windows.Forms.Label();
			this.lblQ4H = new System.Windows.Forms.Label();
			this.lblQ4V = new System.Windows.Forms.Label();
			this.lblQ3H = new System.Windows.Forms.Label();
			this.lblQ3V = new System.Windows.Forms.Label();
			this.lblQ2H = new System.Windows.Forms.Label();
			this.lblQ2V = new System.Windows.Forms.Label();
			this.lblQ1H = new System.Windows.Forms.Label();
			this.lblQ1V = new System.Windows.Forms.Label();
			this.lblHome = new System.Windows.Forms.Label();
			this.lblVisitor = new System.Windows.Forms.Label();
			this.picField = new System.Windows.Forms.PictureBox();
			this.menuItem191 = new System.Windows.Forms.MenuItem();
			this.picBall = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer();
			this.lblQtrLabel = new System.Windows.Forms.Label();
			this.lblQuarter = new System.Windows.Forms.Label();
			this.lblClock = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.Label();
			this.picTimeout = new System.Windows.Forms.PictureBox();
			this.picPause = new System.Windows.Forms.PictureBox();
			this.picHints = new System.Windows.Forms.PictureBox();
			this.mainMenu1.MenuItems.Add(this.menuGame);
			this.mainMenu1.MenuItems.Add(this.menuSpecial);
			this.mainMenu1.MenuItems.Add(this.menuHelp);
			// 
			// menuGame
			// 
			this.menuGame.MenuItems.Add(this.mnuGameNew);
			this.menuGame.MenuItems.Add(this.mnuGameStats);
			this.menuGame.MenuItems.Add(this.mnuGamePause);
			this.menuGame.MenuItems.Add(this.mnuGameTimeout);
			this.menuGame.Text = "Game";
			// 
			// mnuGameNew
			// 
			this.mnuGameNew.Text = "New";
			this.mnuGameNew.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuGameStats
			// 
			this.mnuGameStats.Text = "Stats";
			this.mnuGameStats.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuGamePause
			// 
			this.mnuGamePause.Text = "Pause";
			this.mnuGamePause.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuGameTimeout
			// 
			this.mnuGameTimeout.Enabled = false;
			this.mnuGameTimeout.Text = "Timeout";
			this.mnuGameTimeout.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuSpecial
			// 
			this.menuSpecial.MenuItems.Add(this.mnuSpecialKick);
			this.menuSpecial.MenuItems.Add(this.menuSpecialPunt);
			this.menuSpecial.MenuItems.Add(this.menuSpecialFG);
			this.menuSpecial.MenuItems.Add(this.menuSpecialXP);
			this.menuSpecial.Text = "Special";
			// 
			// mnuSpecialKick
			// 
			this.mnuSpecialKick.MenuItems.Add(this.mnuSpecialKDeep);
			this.mnuSpecialKick.MenuItems.Add(this.mnuSpecialKMiddle);
			this.mnuSpecialKick.MenuItems.Add(this.mnuSpecialKShort);
			this.mnuSpecialKick.MenuItems.Add(this.mnuSpecialKOnside);
			this.mnuSpecialKick.MenuItems.Add(this.menuItem3);
			this.mnuSpecialKick.MenuItems.Add(this.mnuSpecialRK);
			this.mnuSpecialKick.Text = "Kick";
			// 
			// mnuSpecialKDeep
			// 
			this.mnuSpecialKDeep.Text = "Deep";
			this.mnuSpecialKDeep.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialKMiddle
			// 
			this.mnuSpecialKMiddle.Text = "Middle";
			this.mnuSpecialKMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialKShort
			// 
			this.mnuSpecialKShort.Text = "Short";
			this.mnuSpecialKShort.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialKOnside
			// 
			this.mnuSpecialKOnside.Text = "Onside";
			this.mnuSpecialKOnside.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// mnuSpecialRK
			// 
			this.mnuSpecialRK.Text = "Receive Kick";
			this.mnuSpecialRK.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuSpecialPunt
			// 
			this.menuSpecialPunt.Enabled = false;
			this.menuSpecialPunt.MenuItems.Add(this.mnuSpecialPMaxProtection);
			this.menuSpecialPunt.MenuItems.Add(this.mnuSpecialPMaxCoverage);
			this.menuSpecialPunt.MenuItems.Add(this.mnuSpecialPNormal);
			this.menuSpecialPunt.Text = "Punt";
			// 
			// mnuSpecialPMaxProtection
			// 
			this.mnuSpecialPMaxProtection.Text = "Max Protection";
			this.mnuSpecialPMaxProtection.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialPMaxCoverage
			// 
			this.mnuSpecialPMaxCoverage.Text = "Max Coverage";
			this.mnuSpecialPMaxCoverage.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialPNormal
			// 
			this.mnuSpecialPNormal.Text = "Normal";
			this.mnuSpecialPNormal.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuSpecialFG
			// 
			this.menuSpecialFG.Enabled = false;
			this.menuSpecialFG.Text = "Attempt FG";
			this.menuSpecialFG.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuSpecialXP
			// 
			this.menuSpecialXP.Enabled = false;
			this.menuSpecialXP.MenuItems.Add(this.mnuSpecialXPKick);
			this.menuSpecialXP.MenuItems.Add(this.mnuSpecialXP2Pass);
			this.menuSpecialXP.MenuItems.Add(this.mnuSpecialXP2Run);
			this.menuSpecialXP.Text = "XP";
			// 
			// mnuSpecialXPKick
			// 
			this.mnuSpecialXPKick.Text = "Kick XP";
			this.mnuSpecialXPKick.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialXP2Pass
			// 
			this.mnuSpecialXP2Pass.Text = "2 Pt Pass";
			this.mnuSpecialXP2Pass.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuSpecialXP2Run
			// 
			this.mnuSpecialXP2Run.Text = "2 pt Run";
			this.mnuSpecialXP2Run.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuHelp
			// 
			this.menuHelp.MenuItems.Add(this.mnuHelpContents);
			this.menuHelp.MenuItems.Add(this.mnuHelpAbout);
			this.menuHelp.Text = "Help";
			// 
			// mnuHelpContents
			// 
			this.mnuHelpContents.Text = "Contents";
			this.mnuHelpContents.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Text = "About...";
			this.mnuHelpAbout.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuRun
			// 
			this.menuRun.MenuItems.Add(this.menuItem184);
			this.menuRun.MenuItems.Add(this.menuItem169);
			this.menuRun.MenuItems.Add(this.menuItem172);
			this.menuRun.MenuItems.Add(this.menuItem171);
			this.menuRun.MenuItems.Add(this.menuItem137);
			this.menuRun.MenuItems.Add(this.menuItem170);
			this.menuRun.Text = "Run";
			// 
			// menuItem184
			// 
			this.menuItem184.MenuItems.Add(this.mnuRunFBLeft);
			this.menuItem184.MenuItems.Add(this.mnuRunFBMiddle);
			this.menuItem184.MenuItems.Add(this.mnuRunFBRight);
			this.menuItem184.Text = "FB";
			// 
			// mnuRunFBLeft
			// 
			this.mnuRunFBLeft.Text = "Left";
			this.mnuRunFBLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunFBMiddle
			// 
			this.mnuRunFBMiddle.Text = "Middle";
			this.mnuRunFBMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunFBRight
			// 
			this.mnuRunFBRight.Text = "Right";
			this.mnuRunFBRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem169
			// 
			this.menuItem169.MenuItems.Add(this.mnuRunHBLToss);
			this.menuItem169.MenuItems.Add(this.mnuRunHBLFollowFB);
			this.menuItem169.MenuItems.Add(this.mnuRunHBLDelayedDraw);
			this.menuItem169.MenuItems.Add(this.mnuRunHBLIsolation);
			this.menuItem169.Text = "HB Left";
			// 
			// mnuRunHBLToss
			// 
			this.mnuRunHBLToss.Text = "Toss";
			this.mnuRunHBLToss.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBLFollowFB
			// 
			this.mnuRunHBLFollowFB.Text = "Follow FB";
			this.mnuRunHBLFollowFB.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBLDelayedDraw
			// 
			this.mnuRunHBLDelayedDraw.Text = "Delayed Draw";
			this.mnuRunHBLDelayedDraw.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBLIsolation
			// 
			this.mnuRunHBLIsolation.Text = "Isolation";
			this.mnuRunHBLIsolation.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem172
			// 
			this.menuItem172.MenuItems.Add(this.mnuRunHBMFollowFB);
			this.menuItem172.MenuItems.Add(this.mnuRunHBMDraw);
			this.menuItem172.MenuItems.Add(this.mnuRunHBMIsolation);
			this.menuItem172.Text = "HB Middle";
			// 
			// mnuRunHBMFollowFB
			// 
			this.mnuRunHBMFollowFB.Text = "Follow FB";
			this.mnuRunHBMFollowFB.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBMDraw
			// 
			this.mnuRunHBMDraw.Text = "Draw";
			this.mnuRunHBMDraw.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBMIsolation
			// 
			this.mnuRunHBMIsolation.Text = "Isolation";
			this.mnuRunHBMIsolation.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem171
			// 
			this.menuItem171.MenuItems.Add(this.mnuRunHBRToss);
			this.menuItem171.MenuItems.Add(this.mnuRunHBRFollowFB);
			this.menuItem171.MenuItems.Add(this.mnuRunHBRDelayedDraw);
			this.menuItem171.MenuItems.Add(this.mnuRunHBRIsolation);
			this.menuItem171.Text = "HB Right";
			// 
			// mnuRunHBRToss
			// 
			this.mnuRunHBRToss.Text = "Toss";
			this.mnuRunHBRToss.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBRFollowFB
			// 
			this.mnuRunHBRFollowFB.Text = "Follow FB";
			this.mnuRunHBRFollowFB.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBRDelayedDraw
			// 
			this.mnuRunHBRDelayedDraw.Text = "Delayed Draw";
			this.mnuRunHBRDelayedDraw.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunHBRIsolation
			// 
			this.mnuRunHBRIsolation.Text = "Isolation";
			this.mnuRunHBRIsolation.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem137
			// 
			this.menuItem137.MenuItems.Add(this.mnuRunQBDraw);
			this.menuItem137.MenuItems.Add(this.mnuRunQBSneak);
			this.menuItem137.Text = "QB";
			// 
			// mnuRunQBDraw
			// 
			this.mnuRunQBDraw.Text = "Draw";
			this.mnuRunQBDraw.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunQBSneak
			// 
			this.mnuRunQBSneak.Text = "Sneak";
			this.mnuRunQBSneak.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem170
			// 
			this.menuItem170.MenuItems.Add(this.mnuRunOptionLeft);
			this.menuItem170.MenuItems.Add(this.mnuRunOptionRight);
			this.menuItem170.Text = "Option";
			// 
			// mnuRunOptionLeft
			// 
			this.mnuRunOptionLeft.Text = "Left";
			this.mnuRunOptionLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuRunOptionRight
			// 
			this.mnuRunOptionRight.Text = "Right";
			this.mnuRunOptionRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuPass
			// 
			this.menuPass.MenuItems.Add(this.mnuPassSpikeBall);
			this.menuPass.MenuItems.Add(this.menuItem128);
			this.menuPass.MenuItems.Add(this.menuItem129);
			this.menuPass.MenuItems.Add(this.menuItem130);
			this.menuPass.Text = "Pass";
			// 
			// mnuPassSpikeBall
			// 
			this.mnuPassSpikeBall.Text = "Spike Ball";
			this.mnuPassSpikeBall.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem128
			// 
			this.menuItem128.MenuItems.Add(this.mnuPassHBScreenLeft);
			this.menuItem128.MenuItems.Add(this.mnuPassHBScreenRight);
			this.menuItem128.MenuItems.Add(this.mnuPassHBOverMiddle);
			this.menuItem128.Text = "HB";
			// 
			// mnuPassHBScreenLeft
			// 
			this.mnuPassHBScreenLeft.Text = "Screen Left";
			this.mnuPassHBScreenLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassHBScreenRight
			// 
			this.mnuPassHBScreenRight.Text = "Screen Right";
			this.mnuPassHBScreenRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassHBOverMiddle
			// 
			this.mnuPassHBOverMiddle.Text = "Over Middle";
			this.mnuPassHBOverMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem129
			// 
			this.menuItem129.MenuItems.Add(this.mnuPassTEDoubleShort);
			this.menuItem129.MenuItems.Add(this.mnuPassTEDoubleMiddle);
			this.menuItem129.MenuItems.Add(this.mnuPassTEDoubleDeep);
			this.menuItem129.MenuItems.Add(this.mnuPassTESingleShort);
			this.menuItem129.MenuItems.Add(this.mnuPassTESingleMiddle);
			this.menuItem129.MenuItems.Add(this.mnuPassTESingleDeep);
			this.menuItem129.Text = "TE";
			// 
			// mnuPassTEDoubleShort
			// 
			this.mnuPassTEDoubleShort.Text = "Double TE Short";
			this.mnuPassTEDoubleShort.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassTEDoubleMiddle
			// 
			this.mnuPassTEDoubleMiddle.Text = "Double TE Medium";
			this.mnuPassTEDoubleMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassTEDoubleDeep
			// 
			this.mnuPassTEDoubleDeep.Text = "Double TE Deep";
			this.mnuPassTEDoubleDeep.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassTESingleShort
			// 
			this.mnuPassTESingleShort.Text = "Single TE Short";
			this.mnuPassTESingleShort.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassTESingleMiddle
			// 
			this.mnuPassTESingleMiddle.Text = "Single TE Medium";
			this.mnuPassTESingleMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuPassTESingleDeep
			// 
			this.mnuPassTESingleDeep.Text = "Single TE Deep";
			this.mnuPassTESingleDeep.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem130
			// 
			this.menuItem130.MenuItems.Add(this.menuItem138);
			this.menuItem130.MenuItems.Add(this.menuItem139);
			this.menuItem130.MenuItems.Add(this.menuItem2);
			this.menuItem130.Text = "WR";
			// 
			// menuItem138
			// 
			this.menuItem138.MenuItems.Add(this.mnuWRS4QuickInOuts);
			this.menuItem138.MenuItems.Add(this.mnuWRS3CrossMiddle);
			this.menuItem138.MenuItems.Add(this.mnuWRS3Corners);
			this.menuItem138.MenuItems.Add(this.mnuWRS2DoubleBack);
			this.menuItem138.MenuItems.Add(this.mnuWRS2QuickOuts);
			this.menuItem138.Text = "Short";
			// 
			// mnuWRS4QuickInOuts
			// 
			this.mnuWRS4QuickInOuts.Text = "4 WRs Quick In/Outs";
			this.mnuWRS4QuickInOuts.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRS3CrossMiddle
			// 
			this.mnuWRS3CrossMiddle.Text = "3 WRs Cross Middle";
			this.mnuWRS3CrossMiddle.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRS3Corners
			// 
			this.mnuWRS3Corners.Text = "3 WRs Corners";
			this.mnuWRS3Corners.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRS2DoubleBack
			// 
			this.mnuWRS2DoubleBack.Text = "2 WRs Double Back";
			this.mnuWRS2DoubleBack.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRS2QuickOuts
			// 
			this.mnuWRS2QuickOuts.Text = "2 WRs Quick Outs";
			this.mnuWRS2QuickOuts.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem139
			// 
			this.menuItem139.MenuItems.Add(this.mnuWRM4InOuts);
			this.menuItem139.MenuItems.Add(this.mnuWRM4CutBack);
			this.menuItem139.MenuItems.Add(this.mnuWRM3Cross);
			this.menuItem139.MenuItems.Add(this.mnuWRM3MidPost);
			this.menuItem139.MenuItems.Add(this.mnuWRM3Mix);
			this.menuItem139.MenuItems.Add(this.mnuWRM2Cross);
			this.menuItem139.MenuItems.Add(this.mnuWRM2Corners);
			this.menuItem139.MenuItems.Add(this.mnuWRM2DoubleBack);
			this.menuItem139.MenuItems.Add(this.mnuWRM2Outs);
			this.menuItem139.Text = "Medium";
			// 
			// mnuWRM4InOuts
			// 
			this.mnuWRM4InOuts.Text = "4 WRs In/Outs";
			this.mnuWRM4InOuts.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM4CutBack
			// 
			this.mnuWRM4CutBack.Text = "4 WRs Cut Back";
			this.mnuWRM4CutBack.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM3Cross
			// 
			this.mnuWRM3Cross.Text = "3 WRs Cross";
			this.mnuWRM3Cross.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM3MidPost
			// 
			this.mnuWRM3MidPost.Text = "3 WRs Mid Post";
			this.mnuWRM3MidPost.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM3Mix
			// 
			this.mnuWRM3Mix.Text = "3 WRs Mix";
			this.mnuWRM3Mix.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM2Cross
			// 
			this.mnuWRM2Cross.Text = "2 WRs Cross";
			this.mnuWRM2Cross.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM2Corners
			// 
			this.mnuWRM2Corners.Text = "2 WRs Corners";
			this.mnuWRM2Corners.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM2DoubleBack
			// 
			this.mnuWRM2DoubleBack.Text = "2 WRs Double Back";
			this.mnuWRM2DoubleBack.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRM2Outs
			// 
			this.mnuWRM2Outs.Text = "2 WRs Outs";
			this.mnuWRM2Outs.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem2
			// 
			this.menuItem2.MenuItems.Add(this.mnuWRD4HailMary);
			this.menuItem2.MenuItems.Add(this.mnuWRD4InOuts);
			this.menuItem2.MenuItems.Add(this.mnuWRD3Cross);
			this.menuItem2.MenuItems.Add(this.mnuWRD3DeepPost);
			this.menuItem2.MenuItems.Add(this.mnuWRD3Mix);
			this.menuItem2.MenuItems.Add(this.mnuWRD2Cross);
			this.menuItem2.MenuItems.Add(this.mnuWRD2Corners);
			this.menuItem2.MenuItems.Add(this.mnuWRD2DoubleBack);
			this.menuItem2.MenuItems.Add(this.mnuWRD2Outs);
			this.menuItem2.Text = "Deep";
			this.menuItem2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD4HailMary
			// 
			this.mnuWRD4HailMary.Text = "4 WRs Hail Mary";
			this.mnuWRD4HailMary.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD4InOuts
			// 
			this.mnuWRD4InOuts.Text = "4 WRs In/Outs";
			this.mnuWRD4InOuts.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD3Cross
			// 
			this.mnuWRD3Cross.Text = "3 WRs Cross";
			this.mnuWRD3Cross.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD3DeepPost
			// 
			this.mnuWRD3DeepPost.Text = "3 WRs Deep Post";
			this.mnuWRD3DeepPost.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD3Mix
			// 
			this.mnuWRD3Mix.Text = "3 WRs Mix";
			this.mnuWRD3Mix.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD2Cross
			// 
			this.mnuWRD2Cross.Text = "2 WRs Cross";
			this.mnuWRD2Cross.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD2Corners
			// 
			this.mnuWRD2Corners.Text = "2 WRs Corners";
			this.mnuWRD2Corners.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD2DoubleBack
			// 
			this.mnuWRD2DoubleBack.Text = "2 WRs Double Back";
			this.mnuWRD2DoubleBack.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuWRD2Outs
			// 
			this.mnuWRD2Outs.Text = "2 WRs Outs";
			this.mnuWRD2Outs.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuDefense
			// 
			this.menuDefense.MenuItems.Add(this.menuItem14);
			this.menuDefense.MenuItems.Add(this.menuItem37);
			this.menuDefense.MenuItems.Add(this.menuItem15);
			this.menuDefense.MenuItems.Add(this.menuItem34);
			this.menuDefense.MenuItems.Add(this.menuItem36);
			this.menuDefense.MenuItems.Add(this.menuItem38);
			this.menuDefense.MenuItems.Add(this.menuItem35);
			this.menuDefense.Text = "Defense";
			// 
			// menuItem14
			// 
			this.menuItem14.MenuItems.Add(this.menuItem46);
			this.menuItem14.MenuItems.Add(this.menuItem58);
			this.menuItem14.Text = "3-4";
			// 
			// menuItem46
			// 
			this.menuItem46.MenuItems.Add(this.mnuDef34RBase);
			this.menuItem46.MenuItems.Add(this.mnuDef34RLBRunLeft);
			this.menuItem46.MenuItems.Add(this.mnuDef34RLBRunPinch);
			this.menuItem46.MenuItems.Add(this.mnuDef34RLBRunRight);
			this.menuItem46.Text = "Run";
			// 
			// mnuDef34RBase
			// 
			this.mnuDef34RBase.Text = "Base";
			this.mnuDef34RBase.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34RLBRunLeft
			// 
			this.mnuDef34RLBRunLeft.Text = "LB Left";
			this.mnuDef34RLBRunLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34RLBRunPinch
			// 
			this.mnuDef34RLBRunPinch.Text = "LB Pinch";
			this.mnuDef34RLBRunPinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34RLBRunRight
			// 
			this.mnuDef34RLBRunRight.Text = "LB Right";
			this.mnuDef34RLBRunRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem58
			// 
			this.menuItem58.MenuItems.Add(this.mnuDef34PBumpRun);
			this.menuItem58.MenuItems.Add(this.mnuDef34PCornerBlitz);
			this.menuItem58.MenuItems.Add(this.mnuDef34PCover2);
			this.menuItem58.MenuItems.Add(this.mnuDef34PDoubleTE);
			this.menuItem58.MenuItems.Add(this.mnuDef34PFullZone);
			this.menuItem58.MenuItems.Add(this.mnuDef34PLBBlitz);
			this.menuItem58.MenuItems.Add(this.mnuDef34PManToMan);
			this.menuItem58.MenuItems.Add(this.mnuDef34PManZone);
			this.menuItem58.MenuItems.Add(this.mnuDef34PSafetyBlitz);
			this.menuItem58.Text = "Pass";
			// 
			// mnuDef34PBumpRun
			// 
			this.mnuDef34PBumpRun.Text = "Bump and Run";
			this.mnuDef34PBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PCornerBlitz
			// 
			this.mnuDef34PCornerBlitz.Text = "Corner Blitz";
			this.mnuDef34PCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PCover2
			// 
			this.mnuDef34PCover2.Text = "Cover 2";
			this.mnuDef34PCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PDoubleTE
			// 
			this.mnuDef34PDoubleTE.Text = "Double TE";
			this.mnuDef34PDoubleTE.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PFullZone
			// 
			this.mnuDef34PFullZone.Text = "Full Zone";
			this.mnuDef34PFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PLBBlitz
			// 
			this.mnuDef34PLBBlitz.Text = "LB Blitz";
			this.mnuDef34PLBBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PManToMan
			// 
			this.mnuDef34PManToMan.Text = "Man to Man";
			this.mnuDef34PManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PManZone
			// 
			this.mnuDef34PManZone.Text = "Man Zone";
			this.mnuDef34PManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef34PSafetyBlitz
			// 
			this.mnuDef34PSafetyBlitz.Text = "Safety Blitz";
			this.mnuDef34PSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem37
			// 
			this.menuItem37.MenuItems.Add(this.menuItem53);
			this.menuItem37.MenuItems.Add(this.menuItem72);
			this.menuItem37.Text = "4-3";
			// 
			// menuItem53
			// 
			this.menuItem53.MenuItems.Add(this.mnuDef43RBase);
			this.menuItem53.MenuItems.Add(this.mnuDef43RLBRunLeft);
			this.menuItem53.MenuItems.Add(this.mnuDef43RLBRunPinch);
			this.menuItem53.MenuItems.Add(this.mnuDef43RLBRunRight);
			this.menuItem53.Text = "Run";
			// 
			// mnuDef43RBase
			// 
			this.mnuDef43RBase.Text = "Base";
			this.mnuDef43RBase.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43RLBRunLeft
			// 
			this.mnuDef43RLBRunLeft.Text = "LB Left";
			this.mnuDef43RLBRunLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43RLBRunPinch
			// 
			this.mnuDef43RLBRunPinch.Text = "LB Pinch";
			this.mnuDef43RLBRunPinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43RLBRunRight
			// 
			this.mnuDef43RLBRunRight.Text = "LB Right";
			this.mnuDef43RLBRunRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem72
			// 
			this.menuItem72.MenuItems.Add(this.mnuDef43PBumpRun);
			this.menuItem72.MenuItems.Add(this.mnuDef43PCornerBlitz);
			this.menuItem72.MenuItems.Add(this.mnuDef43PCover2);
			this.menuItem72.MenuItems.Add(this.mnuDef43PDoubleTE);
			this.menuItem72.MenuItems.Add(this.mnuDef43PFullZone);
			this.menuItem72.MenuItems.Add(this.mnuDef43PLBBlitz);
			this.menuItem72.MenuItems.Add(this.mnuDef43PManToMan);
			this.menuItem72.MenuItems.Add(this.mnuDef43PManZone);
			this.menuItem72.MenuItems.Add(this.mnuDef43PSafetyBlitz);
			this.menuItem72.Text = "Pass";
			// 
			// mnuDef43PBumpRun
			// 
			this.mnuDef43PBumpRun.Text = "Bump and Run";
			this.mnuDef43PBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PCornerBlitz
			// 
			this.mnuDef43PCornerBlitz.Text = "Corner Blitz";
			this.mnuDef43PCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PCover2
			// 
			this.mnuDef43PCover2.Text = "Cover 2";
			this.mnuDef43PCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PDoubleTE
			// 
			this.mnuDef43PDoubleTE.Text = "Double TE";
			this.mnuDef43PDoubleTE.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PFullZone
			// 
			this.mnuDef43PFullZone.Text = "Full Zone";
			this.mnuDef43PFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PLBBlitz
			// 
			this.mnuDef43PLBBlitz.Text = "LB Blitz";
			this.mnuDef43PLBBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PManToMan
			// 
			this.mnuDef43PManToMan.Text = "Man to Man";
			this.mnuDef43PManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PManZone
			// 
			this.mnuDef43PManZone.Text = "Man Zone";
			this.mnuDef43PManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef43PSafetyBlitz
			// 
			this.mnuDef43PSafetyBlitz.Text = "Safety Blitz";
			this.mnuDef43PSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem15
			// 
			this.menuItem15.MenuItems.Add(this.menuItem47);
			this.menuItem15.MenuItems.Add(this.menuItem52);
			this.menuItem15.Text = "4-4";
			// 
			// menuItem47
			// 
			this.menuItem47.MenuItems.Add(this.mnuDef44RBase);
			this.menuItem47.MenuItems.Add(this.mnuDef44RLBRunLeft);
			this.menuItem47.MenuItems.Add(this.mnuDef44RLBRunPinch);
			this.menuItem47.MenuItems.Add(this.mnuDef44RLBRunRight);
			this.menuItem47.Text = "Run";
			// 
			// mnuDef44RBase
			// 
			this.mnuDef44RBase.Text = "Base";
			this.mnuDef44RBase.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44RLBRunLeft
			// 
			this.mnuDef44RLBRunLeft.Text = "LB Left";
			this.mnuDef44RLBRunLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44RLBRunPinch
			// 
			this.mnuDef44RLBRunPinch.Text = "LB Pinch";
			this.mnuDef44RLBRunPinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44RLBRunRight
			// 
			this.mnuDef44RLBRunRight.Text = "LB Right";
			this.mnuDef44RLBRunRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem52
			// 
			this.menuItem52.MenuItems.Add(this.mnuDef44PBumpRun);
			this.menuItem52.MenuItems.Add(this.mnuDef44PCornerBlitz);
			this.menuItem52.MenuItems.Add(this.mnuDef44PCover2);
			this.menuItem52.MenuItems.Add(this.mnuDef44PDoubleTE);
			this.menuItem52.MenuItems.Add(this.mnuDef44PFullZone);
			this.menuItem52.MenuItems.Add(this.mnuDef44PLBBlitz);
			this.menuItem52.MenuItems.Add(this.mnuDef44PManToMan);
			this.menuItem52.MenuItems.Add(this.mnuDef44PManZone);
			this.menuItem52.MenuItems.Add(this.mnuDef44PSafetyBlitz);
			this.menuItem52.Text = "Pass";
			// 
			// mnuDef44PBumpRun
			// 
			this.mnuDef44PBumpRun.Text = "Bump and Run";
			this.mnuDef44PBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PCornerBlitz
			// 
			this.mnuDef44PCornerBlitz.Text = "Corner Blitz";
			this.mnuDef44PCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PCover2
			// 
			this.mnuDef44PCover2.Text = "Cover 2";
			this.mnuDef44PCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PDoubleTE
			// 
			this.mnuDef44PDoubleTE.Text = "Double TE";
			this.mnuDef44PDoubleTE.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PFullZone
			// 
			this.mnuDef44PFullZone.Text = "Full Zone";
			this.mnuDef44PFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PLBBlitz
			// 
			this.mnuDef44PLBBlitz.Text = "LB Blitz";
			this.mnuDef44PLBBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PManToMan
			// 
			this.mnuDef44PManToMan.Text = "Man to Man";
			this.mnuDef44PManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PManZone
			// 
			this.mnuDef44PManZone.Text = "Man Zone";
			this.mnuDef44PManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef44PSafetyBlitz
			// 
			this.mnuDef44PSafetyBlitz.Text = "Safety Blitz";
			this.mnuDef44PSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem34
			// 
			this.menuItem34.MenuItems.Add(this.menuItem63);
			this.menuItem34.MenuItems.Add(this.menuItem86);
			this.menuItem34.Text = "5-2";
			// 
			// menuItem63
			// 
			this.menuItem63.MenuItems.Add(this.mnuDef52RBase);
			this.menuItem63.MenuItems.Add(this.mnuDef52RLBRunLeft);
			this.menuItem63.MenuItems.Add(this.mnuDef52RLBRunPinch);
			this.menuItem63.MenuItems.Add(this.mnuDef52RLBRunRight);
			this.menuItem63.Text = "Run";
			// 
			// mnuDef52RBase
			// 
			this.mnuDef52RBase.Text = "Base";
			this.mnuDef52RBase.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52RLBRunLeft
			// 
			this.mnuDef52RLBRunLeft.Text = "LB Left";
			this.mnuDef52RLBRunLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52RLBRunPinch
			// 
			this.mnuDef52RLBRunPinch.Text = "LB Pinch";
			this.mnuDef52RLBRunPinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52RLBRunRight
			// 
			this.mnuDef52RLBRunRight.Text = "LB Right";
			this.mnuDef52RLBRunRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem86
			// 
			this.menuItem86.MenuItems.Add(this.mnuDef52PBumpRun);
			this.menuItem86.MenuItems.Add(this.mnuDef52PCornerBlitz);
			this.menuItem86.MenuItems.Add(this.mnuDef52PCover2);
			this.menuItem86.MenuItems.Add(this.mnuDef52PFullZone);
			this.menuItem86.MenuItems.Add(this.mnuDef52PLBBlitz);
			this.menuItem86.MenuItems.Add(this.mnuDef52PManToMan);
			this.menuItem86.MenuItems.Add(this.mnuDef52PManZone);
			this.menuItem86.MenuItems.Add(this.mnuDef52PSafetyBlitz);
			this.menuItem86.Text = "Pass";
			// 
			// mnuDef52PBumpRun
			// 
			this.mnuDef52PBumpRun.Text = "Bump and Run";
			this.mnuDef52PBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PCornerBlitz
			// 
			this.mnuDef52PCornerBlitz.Text = "Corner Blitz";
			this.mnuDef52PCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PCover2
			// 
			this.mnuDef52PCover2.Text = "Cover 2";
			this.mnuDef52PCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PFullZone
			// 
			this.mnuDef52PFullZone.Text = "Full Zone";
			this.mnuDef52PFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PLBBlitz
			// 
			this.mnuDef52PLBBlitz.Text = "LB Blitz";
			this.mnuDef52PLBBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PManToMan
			// 
			this.mnuDef52PManToMan.Text = "Man to Man";
			this.mnuDef52PManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PManZone
			// 
			this.mnuDef52PManZone.Text = "Man Zone";
			this.mnuDef52PManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDef52PSafetyBlitz
			// 
			this.mnuDef52PSafetyBlitz.Text = "Safety Blitz";
			this.mnuDef52PSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem36
			// 
			this.menuItem36.MenuItems.Add(this.mnuDefDimeBumpRun);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeCornerBlitz);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeCover2);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeDoubleSlot);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeDoubleWR);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeFullZone);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeManToMan);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeManZone);
			this.menuItem36.MenuItems.Add(this.mnuDefDimePrevent);
			this.menuItem36.MenuItems.Add(this.mnuDefDimeSafetyBlitz);
			this.menuItem36.Text = "Dime";
			// 
			// mnuDefDimeBumpRun
			// 
			this.mnuDefDimeBumpRun.Text = "Bump and Run";
			this.mnuDefDimeBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeCornerBlitz
			// 
			this.mnuDefDimeCornerBlitz.Text = "Corner Blitz";
			this.mnuDefDimeCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeCover2
			// 
			this.mnuDefDimeCover2.Text = "Cover 2";
			this.mnuDefDimeCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeDoubleSlot
			// 
			this.mnuDefDimeDoubleSlot.Text = "Double Slot";
			this.mnuDefDimeDoubleSlot.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeDoubleWR
			// 
			this.mnuDefDimeDoubleWR.Text = "Double WR";
			this.mnuDefDimeDoubleWR.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeFullZone
			// 
			this.mnuDefDimeFullZone.Text = "Full Zone";
			this.mnuDefDimeFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeManToMan
			// 
			this.mnuDefDimeManToMan.Text = "Man to Man";
			this.mnuDefDimeManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeManZone
			// 
			this.mnuDefDimeManZone.Text = "Man Zone";
			this.mnuDefDimeManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimePrevent
			// 
			this.mnuDefDimePrevent.Text = "Prevent";
			this.mnuDefDimePrevent.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefDimeSafetyBlitz
			// 
			this.mnuDefDimeSafetyBlitz.Text = "Safety Blitz";
			this.mnuDefDimeSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem38
			// 
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLineBlitzAll);
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLineBlitzCover2);
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLinePinch);
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLineRushCenter);
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLineRushLeft);
			this.menuItem38.MenuItems.Add(this.mnuDefGoalLineRushRight);
			this.menuItem38.Text = "Goal Line";
			// 
			// mnuDefGoalLineBlitzAll
			// 
			this.mnuDefGoalLineBlitzAll.Text = "Blitz All";
			this.mnuDefGoalLineBlitzAll.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefGoalLineBlitzCover2
			// 
			this.mnuDefGoalLineBlitzCover2.Text = "Blitz Cover 2";
			this.mnuDefGoalLineBlitzCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefGoalLinePinch
			// 
			this.mnuDefGoalLinePinch.Text = "Pinch";
			this.mnuDefGoalLinePinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefGoalLineRushCenter
			// 
			this.mnuDefGoalLineRushCenter.Text = "Rush Center";
			this.mnuDefGoalLineRushCenter.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefGoalLineRushLeft
			// 
			this.mnuDefGoalLineRushLeft.Text = "Rush Left";
			this.mnuDefGoalLineRushLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefGoalLineRushRight
			// 
			this.mnuDefGoalLineRushRight.Text = "Rush Right";
			this.mnuDefGoalLineRushRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem35
			// 
			this.menuItem35.MenuItems.Add(this.menuItem114);
			this.menuItem35.MenuItems.Add(this.menuItem119);
			this.menuItem35.Text = "Nickel";
			// 
			// menuItem114
			// 
			this.menuItem114.MenuItems.Add(this.mnuDefNickelRBase);
			this.menuItem114.MenuItems.Add(this.mnuDefNickelRLBRunLeft);
			this.menuItem114.MenuItems.Add(this.mnuDefNickelRLBRunPinch);
			this.menuItem114.MenuItems.Add(this.mnuDefNickelRLBRunRight);
			this.menuItem114.Text = "Run";
			// 
			// mnuDefNickelRBase
			// 
			this.mnuDefNickelRBase.Text = "Base";
			this.mnuDefNickelRBase.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelRLBRunLeft
			// 
			this.mnuDefNickelRLBRunLeft.Text = "LB Left";
			this.mnuDefNickelRLBRunLeft.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelRLBRunPinch
			// 
			this.mnuDefNickelRLBRunPinch.Text = "LB Pinch";
			this.mnuDefNickelRLBRunPinch.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelRLBRunRight
			// 
			this.mnuDefNickelRLBRunRight.Text = "LB Right";
			this.mnuDefNickelRLBRunRight.Click += new System.EventHandler(this.menuSelected);
			// 
			// menuItem119
			// 
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPBumpRun);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPCornerBlitz);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPCover2);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPFullZone);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPLBBlitz);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPManToMan);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPManZone);
			this.menuItem119.MenuItems.Add(this.mnuDefNickelPSafetyBlitz);
			this.menuItem119.Text = "Pass";
			// 
			// mnuDefNickelPBumpRun
			// 
			this.mnuDefNickelPBumpRun.Text = "Bump and Run";
			this.mnuDefNickelPBumpRun.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPCornerBlitz
			// 
			this.mnuDefNickelPCornerBlitz.Text = "Corner Blitz";
			this.mnuDefNickelPCornerBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPCover2
			// 
			this.mnuDefNickelPCover2.Text = "Cover 2";
			this.mnuDefNickelPCover2.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPFullZone
			// 
			this.mnuDefNickelPFullZone.Text = "Full Zone";
			this.mnuDefNickelPFullZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPLBBlitz
			// 
			this.mnuDefNickelPLBBlitz.Text = "LB Blitz";
			this.mnuDefNickelPLBBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPManToMan
			// 
			this.mnuDefNickelPManToMan.Text = "Man to Man";
			this.mnuDefNickelPManToMan.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPManZone
			// 
			this.mnuDefNickelPManZone.Text = "Man Zone";
			this.mnuDefNickelPManZone.Click += new System.EventHandler(this.menuSelected);
			// 
			// mnuDefNickelPSafetyBlitz
			// 
			this.mnuDefNickelPSafetyBlitz.Text = "Safety Blitz";
			this.mnuDefNickelPSafetyBlitz.Click += new System.EventHandler(this.menuSelected);
			// 
			// lblBallAt
			// 
			this.lblBallAt.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblBallAt.Location = new System.Drawing.Point(208, 123);
			this.lblBallAt.Size = new System.Drawing.Size(16, 16);
			// 
			// lblYdsToGo
			// 
			this.lblYdsToGo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblYdsToGo.Location = new System.Drawing.Point(136, 123);
			this.lblYdsToGo.Size = new System.Drawing.Size(24, 16);
			// 
			// lblDown
			// 
			this.lblDown.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblDown.Location = new System.Drawing.Point(44, 123);
			this.lblDown.Size = new System.Drawing.Size(19, 16);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(160, 123);
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.Text = "Ball At:";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(72, 123);
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.Text = "Yds To Go:";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(4, 123);
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.Text = "Down:";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblStatus.Location = new System.Drawing.Point(12, 72);
			this.lblStatus.Size = new System.Drawing.Size(208, 42);
			// 
			// lblAlert
			// 
			this.lblAlert.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblAlert.ForeColor = System.Drawing.Color.Firebrick;
			this.lblAlert.Location = new System.Drawing.Point(64, 48);
			this.lblAlert.Size = new System.Drawing.Size(152, 16);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.Text = "Status";
			// 
			// lblTotalH
			// 
			this.lblTotalH.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalH.Location = new System.Drawing.Point(181, 22);
			this.lblTotalH.Size = new System.Drawing.Size(19, 16);
			this.lblTotalH.Text = "0";
			// 
			// lblTotalV
			// 
			this.lblTotalV.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblTotalV.Location = new System.Drawing.Point(181, 6);
			this.lblTotalV.Size = new System.Drawing.Size(19, 16);
			this.lblTotalV.Text = "0";
			// 
			// lblQ4H
			// 
			this.lblQ4H.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ4H.Location = new System.Drawing.Point(157, 22);
			this.lblQ4H.Size = new System.Drawing.Size(17, 16);
			this.lblQ4H.Text = "0";
			// 
			// lblQ4V
			// 
			this.lblQ4V.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ4V.Location = new System.Drawing.Point(157, 6);
			this.lblQ4V.Size = new System.Drawing.Size(17, 16);
			this.lblQ4V.Text = "0";
			// 
			// lblQ3H
			// 
			this.lblQ3H.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ3H.Location = new System.Drawing.Point(137, 22);
			this.lblQ3H.Size = new System.Drawing.Size(17, 16);
			this.lblQ3H.Text = "0";
			// 
			// lblQ3V
			// 
			this.lblQ3V.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ3V.Location = new System.Drawing.Point(137, 6);
			this.lblQ3V.Size = new System.Drawing.Size(17, 16);
			this.lblQ3V.Text = "0";
			// 
			// lblQ2H
			// 
			this.lblQ2H.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ2H.Location = new System.Drawing.Point(117, 22);
			this.lblQ2H.Size = new System.Drawing.Size(17, 16);
			this.lblQ2H.Text = "0";
			// 
			// lblQ2V
			// 
			this.lblQ2V.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ2V.Location = new System.Drawing.Point(117, 6);
			this.lblQ2V.Size = new System.Drawing.Size(17, 16);
			this.lblQ2V.Text = "0";
			// 
			// lblQ1H
			// 
			this.lblQ1H.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ1H.Location = new System.Drawing.Point(97, 22);
			this.lblQ1H.Size = new System.Drawing.Size(17, 16);
			this.lblQ1H.Text = "0";
			// 
			// lblQ1V
			// 
			this.lblQ1V.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.lblQ1V.Location = new System.Drawing.Point(97, 6);
			this.lblQ1V.Size = new System.Drawing.Size(17, 16);
			this.lblQ1V.Text = "0";
			// 
			// lblHome
			// 
			this.lblHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblHome.Location = new System.Drawing.Point(2, 22);
			this.lblHome.Size = new System.Drawing.Size(90, 16);
			// 
			// lblVisitor
			// 
			this.lblVisitor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblVisitor.Location = new System.Drawing.Point(2, 6);
			this.lblVisitor.Size = new System.Drawing.Size(90, 16);
			// 
			// picField
			// 
			this.picField.Image = ((System.Drawing.Image)(resources.GetObject("picField.Image")));
			this.picField.Location = new System.Drawing.Point(6, 144);
			this.picField.Size = new System.Drawing.Size(216, 98);
			// 
			// menuItem191
			// 
			this.menuItem191.Text = "";
			// 
			// picBall
			// 
			this.picBall.Image = ((System.Drawing.Image)(resources.GetObject("picBall.Image")));
			this.picBall.Location = new System.Drawing.Point(88, 190);
			this.picBall.Size = new System.Drawing.Size(11, 7);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblQtrLabel
			// 
			this.lblQtrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblQtrLabel.Location = new System.Drawing.Point(200, 6);
			this.lblQtrLabel.Size = new System.Drawing.Size(23, 16);
			this.lblQtrLabel.Text = "Qtr";
			// 
			// lblQuarter
			// 
			this.lblQuarter.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblQuarter.Location = new System.Drawing.Point(225, 6);
			this.lblQuarter.Size = new System.Drawing.Size(15, 16);
			// 
			// lblClock
			// 
			this.lblClock.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblClock.Location = new System.Drawing.Point(200, 22);
			this.lblClock.Size = new System.Drawing.Size(37, 16);
			this.lblClock.Text = "15:00";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(8, 248);
			this.statusBar1.Size = new System.Drawing.Size(144, 16);
			// 
			// picTimeout
			// 
			this.picTimeout.Image = ((System.Drawing.Image)(resources.GetObject("picTimeout.Image")));
			this.picTimeout.Location = new System.Drawing.Point(222, 247);
			this.picTimeout.Size = new System.Drawing.Size(16, 16);
			this.picTimeout.Visible = false;
			this.picTimeout.Click += new System.EventHandler(this.picTimeout_Click);
			// 
			// picPause
			// 
			this.picPause.Image = ((System.Drawing.Image)(resources.GetObject("picPause.Image")));
			this.picPause.Location = new System.Drawing.Point(202, 248);
			this.picPause.Size = new System.Drawing.Size(16, 16);
			this.picPause.Click += new System.EventHandler(this.picPause_Click);
			// 
			// picHints
			// 
			this.picHints.Image = ((System.Drawing.Image)(resources.GetObject("picHints.Image")));
			this.picHints.Location = new System.Drawing.Point(181, 248);
			this.picHints.Size = new System.Drawing.Size(16, 16);
			this.picHints.Click += new System.EventHandler(this.picHints_Click);
			// 
			// frmField
			// 
			this.ClientSize = new System.Drawing.Size(242, 265);
			this.Controls.Add(this.picHints);
			this.Controls.Add(this.picPause);
			this.Controls.Add(this.picTimeout);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.lblClock);
			this.Controls.Add(this.lblQuarter);
			this.Controls.Add(this.lblQtrLabel);
			this.Controls.Add(this.picBall);
			this.Controls.Add(this.lblBallAt);
			this.Controls.Add(this.lblYdsToGo);
			this.Controls.Add(this.lblDown);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblAlert);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblTotalH);
			this.Controls.Add(this.lblTotalV);
			this.Controls.Add(this.lblQ4H);
			this.Controls.Add(this.lblQ4V);
			this.Controls.Add(this.lblQ3H);
			this.Controls.Add(this.lblQ3V);
			this.Controls.Add(this.lblQ2H);
			this.Controls.Add(this.lblQ2V);
			this.Controls.Add(this.lblQ1H);
			this.Controls.Add(this.lblQ1V);
			this.Controls.Add(this.lblHome);
			this.Controls.Add(this.lblVisitor);
			this.Controls.Add(this.picField);
			this.Menu = this.mainMenu1;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmField_Load);
		}
		#endregion

		/// <summary>
		/// Dispatches on reference equality with the sending MenuItem. The named game and help
		/// items are tested first; anything else falls through to MenuToString, so one handler
		/// serves every menu leaf.
		/// </summary>
		private void menuSelected(object sender, System.EventArgs e)
		{
			if (sender == mnuHelpContents)
			{
				// Any failure while launching help is swallowed, leaving the game running with no
				// message to the user.
				try
				{
					Helper.LaunchHelp();
				}
				catch (Exception)
				{
				}
			}
			else if (sender == mnuGamePause)
			{
				// The same call as the pause icon. Settings is passed by ref so the clock can
				// update it.
				clock.Pause(ref settings);
			}
			else if (sender == mnuGameTimeout)
			{
				// "USER" is the same tag the timeout icon sends, so both entry points act the same
				// way.
				gamePlay.Timeout("USER");
			}
			else if (sender == mnuHelpAbout)
			{
				// A new about form is built on each click and shown modelessly, so several can be
				// open at once.
				frmAbout aboutForm = new frmAbout(settings.VersionName);
				aboutForm.Show();
			}
			else if (sender == mnuGameNew)
			{
				// Asks for confirmation first; Button1 (Yes) is the default button, and a No
				// answer leaves the game untouched.
				DialogResult answer = MessageBox.Show("Are you sure you want to start a new game?","AI Football", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (answer == DialogResult.Yes)
				{
					// Resets through the existing GamePlay, so the Clock and Stats objects made in
					// NewGame are reused rather than recreated.
					gamePlay.DefaultSetup(picBall);
				}
			}
			else if (sender == mnuGameStats)
			{
				frmStats statsForm = new frmStats(stats, settings);
				// Uses the timer's Enabled flag to tell a running clock from a stopped one. While
				// the modal dialog is open, a running clock is stopped and then restarted after
				// the dialog closes; a clock that was already stopped is never started here.
				if (timer1.Enabled)
				{
					clock.Stop(ref settings);
					statsForm.ShowDialog();
					clock.Start(ref settings);
				}
				else
				{
					statsForm.ShowDialog();
				}
			}
			else
			{
				// An empty string means MenuToString did not recognise the sender and has already
				// shown its message, so no play is run.
				string aPlay = MenuToString(sender);
				if(aPlay != "")
				{
					gamePlay.ExecutePlay(aPlay); 
				}
			}
		}

		/// <summary>
		/// Maps a clicked menu item to the play code that GamePlay understands by testing
		/// references one by one; the first match wins. A new play item needs both its Click wired
		/// to menuSelected and a line here, or it falls to the unknown-selection message.
		/// </summary>
		private string MenuToString(object sender)
		{
			// Defensive codes are "Def" plus a number from 2 to 80, counted in the order of this
			// list: 3-4, 4-4, 4-3, 5-2, Dime, Nickel, Goal Line. That differs from the menu order,
			// so for example 4-3 Run Base is Def28 while 4-4 Run Base is Def15.
			if (sender == mnuDef34RBase ) return "Def2";
			if (sender == mnuDef34RLBRunLeft ) return "Def3";
			if (sender == mnuDef34RLBRunPinch ) return "Def4";
			if (sender == mnuDef34RLBRunRight ) return "Def5";
			if (sender == mnuDef34PBumpRun ) return "Def6";
			if (sender == mnuDef34PCornerBlitz ) return "Def7";
			if (sender == mnuDef34PCover2 ) return "Def8";
			if (sender == mnuDef34PDoubleTE ) return "Def9";
			if (sender == mnuDef34PFullZone ) return "Def10";
			if (sender == mnuDef34PLBBlitz ) return "Def11";
			if (sender == mnuDef34PManToMan ) return "Def12";
			if (sender == mnuDef34PManZone ) return "Def13";
			if (sender == mnuDef34PSafetyBlitz ) return "Def14";
			if (sender == mnuDef44RBase ) return "Def15";
			if (sender == mnuDef44RLBRunLeft ) return "Def16";
			if (sender == mnuDef44RLBRunPinch ) return "Def17";
			if (sender == mnuDef44RLBRunRight ) return "Def18";
			if (sender == mnuDef44PBumpRun ) return "Def19";
			if (sender == mnuDef44PCornerBlitz ) return "Def20";
			if (sender == mnuDef44PCover2 ) return "Def21";
			if (sender == mnuDef44PDoubleTE ) return "Def22";
			if (sender == mnuDef44PFullZone ) return "Def23";
			if (sender == mnuDef44PLBBlitz ) return "Def24";
			if (sender == mnuDef44PManToMan ) return "Def25";
			if (sender == mnuDef44PManZone ) return "Def26";
			if (sender == mnuDef44PSafetyBlitz ) return "Def27";
			if (sender == mnuDef43RBase ) return "Def28";
			if (sender == mnuDef43RLBRunLeft ) return "Def29";
			if (sender == mnuDef43RLBRunPinch ) return "Def30";
			if (sender == mnuDef43RLBRunRight ) return "Def31";
			if (sender == mnuDef43PBumpRun ) return "Def32";
			if (sender == mnuDef43PCornerBlitz ) return "Def33";
			if (sender == mnuDef43PCover2 ) return "Def34";
			if (sender == mnuDef43PDoubleTE ) return "Def35";
			if (sender == mnuDef43PFullZone ) return "Def36";
			if (sender == mnuDef43PLBBlitz ) return "Def37";
			if (sender == mnuDef43PManToMan ) return "Def38";
			if (sender == mnuDef43PManZone ) return "Def39";
			if (sender == mnuDef43PSafetyBlitz ) return "Def40";
			if (sender == mnuDef52RBase ) return "Def41";
			if (sender == mnuDef52RLBRunLeft ) return "Def42";
			if (sender == mnuDef52RLBRunPinch ) return "Def43";
			if (sender == mnuDef52RLBRunRight ) return "Def44";
			if (sender == mnuDef52PBumpRun ) return "Def45";
			if (sender == mnuDef52PCornerBlitz ) return "Def46";
			if (sender == mnuDef52PCover2 ) return "Def47";
			if (sender == mnuDef52PFullZone ) return "Def48";
			if (sender == mnuDef52PLBBlitz ) return "Def49";
			if (sender == mnuDef52PManToMan ) return "Def50";
			if (sender == mnuDef52PManZone ) return "Def51";
			if (sender == mnuDef52PSafetyBlitz ) return "Def52";
			if (sender == mnuDefDimeBumpRun ) return "Def53";
			if (sender == mnuDefDimeCornerBlitz ) return "Def54";
			if (sender == mnuDefDimeCover2 ) return "Def55";
			if (sender == mnuDefDimeDoubleSlot ) return "Def56";
			if (sender == mnuDefDimeDoubleWR ) return "Def57";
			if (sender == mnuDefDimeFullZone ) return "Def58";
			if (sender == mnuDefDimeManToMan ) return "Def59";
			if (sender == mnuDefDimeManZone ) return "Def60";
			if (sender == mnuDefDimePrevent ) return "Def61";
			if (sender == mnuDefDimeSafetyBlitz ) return "Def62";
			if (sender == mnuDefNickelRBase ) return "Def63";
			if (sender == mnuDefNickelRLBRunLeft ) return "Def64";
			if (sender == mnuDefNickelRLBRunPinch ) return "Def65";
			if (sender == mnuDefNickelRLBRunRight ) return "Def66";
			if (sender == mnuDefNickelPBumpRun ) return "Def67";
			if (sender == mnuDefNickelPCornerBlitz ) return "Def68";
			if (sender == mnuDefNickelPCover2 ) return "Def69";
			if (sender == mnuDefNickelPFullZone ) return "Def70";
			if (sender == mnuDefNickelPLBBlitz ) return "Def71";
			if (sender == mnuDefNickelPManToMan ) return "Def72";
			if (sender == mnuDefNickelPManZone ) return "Def73";
			if (sender == mnuDefNickelPSafetyBlitz ) return "Def74";
			if (sender == mnuDefGoalLineBlitzAll ) return "Def75";
			if (sender == mnuDefGoalLineBlitzCover2 ) return "Def76";
			if (sender == mnuDefGoalLinePinch ) return "Def77";
			if (sender == mnuDefGoalLineRushCenter ) return "Def78";
			if (sender == mnuDefGoalLineRushLeft ) return "Def79";
			if (sender == mnuDefGoalLineRushRight ) return "Def80";
			// Run codes are "R" plus a letter running B through S in list order; for example FB
			// Left is RB and Option Right is RS.
			if (sender == mnuRunFBLeft ) return "RB";
			if (sender == mnuRunFBMiddle ) return "RC";
			if (sender == mnuRunFBRight ) return "RD";
			if (sender == mnuRunHBLToss ) return "RE";
			if (sender == mnuRunHBLFollowFB ) return "RF";
			if (sender == mnuRunHBLDelayedDraw ) return "RG";
			if (sender == mnuRunHBLIsolation ) return "RH";
			if (sender == mnuRunHBMFollowFB ) return "RI";
			if (sender == mnuRunHBMDraw ) return "RJ";
			if (sender == mnuRunHBMIsolation ) return "RK";
			if (sender == mnuRunHBRToss ) return "RL";
			if (sender == mnuRunHBRFollowFB ) return "RM";
			if (sender == mnuRunHBRDelayedDraw ) return "RN";
			if (sender == mnuRunHBRIsolation ) return "RO";
			if (sender == mnuRunQBDraw ) return "RP";
			if (sender == mnuRunQBSneak ) return "RQ";
			if (sender == mnuRunOptionLeft ) return "RR";
			if (sender == mnuRunOptionRight ) return "RS";
			// Spike Ball is the lone numbered pass code, P1. The remaining pass codes take letters
			// from B to Z and then carry on as AA to AG, so 4 WRs Deep In/Outs is PZ and the next
			// item, 3 WRs Deep Cross, is PAA.
			if (sender == mnuPassSpikeBall ) return "P1";
			if (sender == mnuPassHBScreenLeft ) return "PB";
			if (sender == mnuPassHBScreenRight ) return "PC";
			if (sender == mnuPassHBOverMiddle ) return "PD";
			if (sender == mnuPassTEDoubleShort ) return "PE";
			if (sender == mnuPassTEDoubleMiddle ) return "PF";
			if (sender == mnuPassTEDoubleDeep ) return "PG";
			if (sender == mnuPassTESingleShort ) return "PH";
			if (sender == mnuPassTESingleMiddle ) return "PI";
			if (sender == mnuPassTESingleDeep ) return "PJ";
			if (sender == mnuWRS4QuickInOuts ) return "PK";
			if (sender == mnuWRS3CrossMiddle ) return "PL";
			if (sender == mnuWRS3Corners ) return "PM";
			if (sender == mnuWRS2DoubleBack ) return "PN";
			if (sender == mnuWRS2QuickOuts ) return "PO";
			if (sender == mnuWRM4InOuts ) return "PP";
			if (sender == mnuWRM4CutBack ) return "PQ";
			if (sender == mnuWRM3Cross ) return "PR";
			if (sender == mnuWRM3MidPost ) return "PS";
			if (sender == mnuWRM3Mix ) return "PT";
			if (sender == mnuWRM2Cross ) return "PU";
			if (sender == mnuWRM2Corners ) return "PV";
			if (sender == mnuWRM2DoubleBack ) return "PW";
			if (sender == mnuWRM2Outs ) return "PX";
			if (sender == mnuWRD4HailMary ) return "PY";
			if (sender == mnuWRD4InOuts ) return "PZ";
			if (sender == mnuWRD3Cross ) return "PAA";
			if (sender == mnuWRD3DeepPost ) return "PAB";
			if (sender == mnuWRD3Mix ) return "PAC";
			if (sender == mnuWRD2Cross ) return "PAD";
			if (sender == mnuWRD2Corners ) return "PAE";
			if (sender == mnuWRD2DoubleBack ) return "PAF";
			if (sender == mnuWRD2Outs ) return "PAG";
			// Kick, punt, field goal and extra-point items use spelled-out codes instead of
			// letters. The receive-kick item maps to "SpecialReturnKick".
			if (sender == mnuSpecialKDeep ) return "SpecialKDeep";
			if (sender == mnuSpecialKMiddle ) return "SpecialKMiddle";
			if (sender == mnuSpecialKShort ) return "SpecialKShort";
			if (sender == mnuSpecialKOnside) return "SpecialKOnside";
			if (sender == mnuSpecialRK) return "SpecialReturnKick";
			if (sender == mnuSpecialPMaxProtection) return "SpecialPMaxProtection";
			if (sender == mnuSpecialPMaxCoverage) return "SpecialPMaxCoverage";
			if (sender == mnuSpecialPNormal) return "SpecialPNormal";
			// Attempt FG has no submenu, so its top-level Special item is itself the clickable
			// leaf.
			if (sender == menuSpecialFG) return "SpecialFGAttempt";
			if (sender == mnuSpecialXPKick) return "SpecialXPKick";
			if (sender == mnuSpecialXP2Pass) return "SpecialXP2Pass";
			if (sender == mnuSpecialXP2Run) return "SpecialXP2Run";

			// Reached for any sender not matched above, including any item wired to menuSelected
			// but left out of this list.
			MessageBox.Show("Unknown menu selection.  Please report to support@footballgame.example and select another option.");
			
			// The empty result is the signal that menuSelected checks before calling ExecutePlay.
			return "";
		}

		/// <summary>
		/// Sets the title, clears any wait cursor, then builds the game objects. Because this runs
		/// on Load, the constructor's Settings is already in place.
		/// </summary>
		private void frmField_Load(object sender, System.EventArgs e)
		{
			this.Text = "AI Football";
			Cursor.Current = Cursors.Default;
			NewGame();
		}

		/// <summary>
		/// Order matters here: the GUI wrapper is made first because Clock and GamePlay both take
		/// it, and Clock and Stats exist before GamePlay is constructed with them.
		/// </summary>
		private void NewGame()
		{
			GUI gui = new GUI(this);

			clock = new Clock(timer1, gui);
			stats = new Stats();
			// The XP, FG and Punt submenus and the whole Game menu are disabled before the first
			// DefaultSetup. Nothing in this form turns them back on; the fields are public.
			menuSpecialXP.Enabled = false;
			menuSpecialFG.Enabled = false;
			menuSpecialPunt.Enabled = false;
			menuGame.Enabled = false;
			gamePlay = new GamePlay(this, settings, stats, clock, gui);
			// Places the ball through the same call the New menu uses, so a fresh game and a
			// restart share one setup path.
			gamePlay.DefaultSetup(picBall);
      
    }

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Fires once per 1000 ms interval while timer1 is enabled, and leaves all game-time
			// handling to GamePlay.
			gamePlay.TimerFired();
		}

		private void picPause_Click(object sender, System.EventArgs e)
		{
			// Toolbar twin of Game > Pause.
			clock.Pause(ref settings);
		}

		private void picTimeout_Click(object sender, System.EventArgs e)
		{
			// Toolbar twin of Game > Timeout; this icon starts hidden.
			gamePlay.Timeout("USER");
		}

		private void picHints_Click(object sender, System.EventArgs e)
		{
			// As with help contents, any failure while launching hints is swallowed without a
			// message.
			try
			{
				Helper.LaunchHints();
			}
			catch (Exception)
			{
			}
		}
		
	}
}
