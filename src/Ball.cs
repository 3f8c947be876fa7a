namespace AIFootball
{
	/// <summary>
	/// Summary description for Ball.
	/// </summary>
	public class Ball
	{
		private System.Windows.Forms.PictureBox picBall;
		private int VISITOR = 1;
		private int HOME = 2;

		public Ball(System.Windows.Forms.PictureBox pb)
		{
			picBall = pb;
		}

		/// <summary>
		/// Maps yards to pixels at 1.8 per yard. Home drives count from x=13 and visitor drives are
		/// mirrored from x=203. A home drive at its own 20 gives 20 + 13 + 16 = 49.
		/// </summary>
		public void RedrawBall( int teamWithBall, int sideOfField
			, int ballPosition)
		{
			ShowBall(true);

			// Need to redraw the ball where it is on the field; test to see 
			// if drive is on home or visitor side
			if (teamWithBall == HOME)
			{

				if (sideOfField == HOME)
				{
					picBall.Left = ballPosition + 13 + System.Convert.ToInt32(ballPosition * .8);
				}
				else
				{
					// On the far side the yard line becomes distance from the team's own goal as
					// 100 - ballPosition, so the 30 becomes 70 and x = 70 + 13 + 56 = 139.
					picBall.Left = ((50 - ballPosition) + 50) + 13 + System.Convert.ToInt32(((50- ballPosition) + 50) * .8);
				}
			}
			else
			{
				if (sideOfField == VISITOR)
				{
					picBall.Left = 203 -   ballPosition - System.Convert.ToInt32(ballPosition * .8);
				}
				else
				{
					picBall.Left = 203 - ((50 - ballPosition) + 50) - System.Convert.ToInt32(((50- ballPosition) + 50) * .8);
				}
			}
		}
	
  
		public void ShowBall(bool showIt)
		{
			picBall.Visible = showIt;
		}
	}
}
