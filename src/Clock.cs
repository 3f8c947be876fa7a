/*
 * Keeps the game clock held in Settings and drives a WinForms timer. Start and Stop toggle the
 * timer and zero SecondsPassed, and Pause wraps them around a modal message. KillTime subtracts
 * elapsed seconds, handles the two-minute warning, minute borrow and quarter ends, then redraws
 * through the GUI.
 */
using System.Windows.Forms;

namespace AIFootball
{
	public class Clock
	{
		private System.Windows.Forms.Timer timer1;
		private GUI gui;

		public Clock(System.Windows.Forms.Timer t, GUI g)
		{
			timer1 = t;
			gui = g;
			
		}

		#region Public Methods


		public void Pause(ref Settings settings)
		{
			bool wasEnabled = timer1.Enabled;
			
			this.Stop(ref settings);

			MessageBox.Show("Game is paused.  Click OK to resume.", "AI Football");

			// Restarts only if the clock was running before the pause.
			if (wasEnabled)
			{
				this.Start(ref settings);
			}
			
		}

		public void Stop(ref Settings settings)
		{
			timer1.Enabled = false;
			settings.SecondsPassed = 0;
			
		}

		public void Start(ref Settings settings)
		{

			// Once regulation ends with ClockIsDead set, Start does nothing.
			if (settings.ClockIsDead)
			{
				return;
			}
			
			// SecondsPassed is zeroed only when the timer actually starts, not on repeat calls.
			if (timer1.Enabled == false)
			{
				timer1.Enabled = true;
				settings.SecondsPassed = 0;
			}
		}

		public bool IsRunning()
		{
			return timer1.Enabled;
		}


		public void KillTime(ref Settings settings, int secs)
		{
			settings.SecondsLeft -= secs;
			
			// Check for two-minute warning
			if (settings.MinutesPerQtr > 2 && !settings.TwoMinuteWarningFired && settings.SecondsLeft <= 0 && settings.MinutesLeft <= 2 && (settings.Quarter == 2 || settings.Quarter == 4))
			{
				// Fires once, when the seconds run out at two minutes or less in quarter 2 or 4,
				// and snaps the clock to 2:00; e.g. 2:05 minus 10 gives -5 and shows 2:00.
				settings.TwoMinuteWarningFired = true;
				settings.MinutesLeft = 2;
				settings.SecondsLeft = 0;
				
				// Redraw the clock
				gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);

				Stop(ref settings);
				// Penalties are dead
				settings.PenaltiesEnabled = false;

				MessageBox.Show("Two Minute Warning", "AI Football");
				return;
			}

			if (settings.SecondsLeft <= 0)
			{
				if (settings.MinutesLeft > 0)
				{
					if (settings.SecondsLeft < 0)
					{
						// Borrows a minute: 3 minutes and -4 seconds becomes 2:56.
						settings.SecondsLeft += 60;
						settings.MinutesLeft--;
					}
					gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);
					return;
				}
				// Reached only when both fields are exhausted, so the quarter is over.
				switch (settings.Quarter)
				{
					case 1:
					case 3:
						settings.MinutesLeft = settings.MinutesPerQtr;
						settings.SecondsLeft = 0;
						settings.Quarter++;
						// Change the quarter label
						gui.UpdateQuarter(settings.Quarter);
						gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);
						break;
					case 2:
						settings.IsHalftime = true;
						break;
					case 4:
						if (settings.VisitorScore == settings.HomeScore)
						{
							settings.InOvertime = true;
						}
						else
						{
							settings.IsGameOver = true;
						}
						
						settings.ClockIsDead = true;
						break;
				}
				
				this.Stop(ref settings);
				return;
			}

			// Redraw the clock
			gui.UpdateClock(settings.Quarter, settings.MinutesLeft, settings.SecondsLeft);
		}

	
      
		#endregion
    
    
    
   
	}
}
