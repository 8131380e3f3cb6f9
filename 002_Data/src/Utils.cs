/*
 * Picks between two strings by the current thread's culture.
 */
using System.Threading;

namespace Data
{
	public static class Utils
	{
		public static string Localize(string defaultString, string localizedString)
		{
			// The match is exact, so "ar-SA" or plain "ar" still gets the default string.
			if (Thread.CurrentThread.CurrentCulture.Name == "ar-AE")
				return localizedString;

			return defaultString;
		}
	}
}
