/*
 * Holds one shared Random; a Common must be constructed before GetRandomNo draws.
 */
using System;

namespace AIFootball
{
	/// <summary>
	/// Initializes pseudo random number generator.
	/// </summary>
	public class Common
	{
		private static Random random;

		public Common()
		{
			int timeInSeconds = System.DateTime.Now.TimeOfDay.Seconds;
     		random = new System.Random(timeInSeconds);
		}

		public static int GetRandomNo(int minValue, int maxValue)
		{
			// Makes maxValue inclusive: (1, 100) returns 1 to 100.
			maxValue++;
			return  random.Next(minValue, maxValue);
		}
	}
}
