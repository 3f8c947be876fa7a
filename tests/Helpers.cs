using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AIFootball;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AIFootball.Tests
{
	/// <summary>
	/// Makes every roll known: Common.GetRandomNo takes the given values in order, each held
	/// inside the roll's range (999 is the top, -999 the bottom); the top once they run out.
	/// </summary>
	internal class Rolls : Random
	{
		private readonly Queue<int> values;

		private Rolls(int[] v)
		{
			values = new Queue<int>(v);
		}

		public static void Use(params int[] values)
		{
			typeof(Common).GetField("random", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Rolls(values));
		}

		public override int Next(int minValue, int maxValue)
		{
			int v = values.Count > 0 ? values.Dequeue() : int.MaxValue;
			return Math.Max(minValue, Math.Min(maxValue - 1, v));
		}
	}

	/// <summary>
	/// Answers the modal windows a test opens on its thread: records each message box, calls
	/// OnMessage while it is up and clicks its Answer (or its only button), and hands any other
	/// dialog to OnDialog before closing it.
	/// </summary>
	internal sealed class Dialogs : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		public string Answer = "Yes";
		public Action OnMessage;
		public Action<Form> OnDialog;
		private readonly Timer timer = new Timer();
		private readonly HashSet<Form> answered = new HashSet<Form>();

		public Dialogs()
		{
			timer.Interval = 50;
			timer.Tick += delegate { Tick(); };
			timer.Start();
		}

		private void Tick()
		{
			List<Form> open = Application.OpenForms.Cast<Form>().Where(f => !answered.Contains(f)).ToList();
			Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");

			if (box != null)
			{
				answered.Add(box);
				Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				if (OnMessage != null)
				{
					OnMessage();
				}
				List<Button> buttons = box.Controls.OfType<Button>().ToList();
				(buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons[0]).PerformClick();
			}
			else
			{
				foreach (Form f in open.Where(f => f.Modal && f.Visible))
				{
					answered.Add(f);
					if (OnDialog != null)
					{
						OnDialog(f);
					}
					f.Close();
				}
			}
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}

	internal static class Reflect
	{
		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
		}
	}

	/// <summary>
	/// A game on frmField as the start opens it, with the trial's Settings (the coin toss is
	/// answered by Dialogs), and its GamePlay's Settings read and changed between plays.
	/// </summary>
	internal sealed class Game : IDisposable
	{
		public const int VISITOR = 1, HOME = 2;
		public readonly frmField Field;
		public readonly Dialogs Dialogs = new Dialogs();

		public Game(int user)
		{
			Settings s = new Settings();
			s.VisitorLongName = "Buffalo Bills";
			s.VisitorShortName = "Bills";
			s.HomeLongName = "Miami Dolphins";
			s.HomeShortName = "Dolphins";
			s.User = user;
			s.MinutesPerQtr = 15;
			s.IsDemo = true;
			s.VersionName = "Trial Version 1.0";
			Field = new frmField(s);
			Field.Show();
			Application.DoEvents();
		}

		public GamePlay Play
		{
			get { return Reflect.Get<GamePlay>(Field, "gamePlay"); }
		}

		public Settings Settings
		{
			get { return Reflect.Get<Settings>(Play, "settings"); }
			set { Reflect.Set(Play, "settings", value); }
		}

		public Stats Stats
		{
			get { return Reflect.Get<Stats>(Field, "stats"); }
		}

		/// <summary>
		/// Puts the ball with the team named, on the given side of the field.
		/// </summary>
		public void Ball(int team, int side, int position, int yardsToTD, int yardsToGo)
		{
			Settings s = Settings;
			s.TeamWithBall = team;
			s.UserHasBall = team == s.User;
			s.SideOfField = side;
			s.BallPosition = position;
			s.YardsToTD = yardsToTD;
			s.Down = 1;
			s.YardsToGo = yardsToGo;
			Settings = s;
		}

		public void Click(string menuItem)
		{
			Reflect.Get<MenuItem>(Field, menuItem).PerformClick();
		}

		public void Dispose()
		{
			Field.timer1.Enabled = false;
			Field.Close();
			Dialogs.Dispose();
		}
	}
}
