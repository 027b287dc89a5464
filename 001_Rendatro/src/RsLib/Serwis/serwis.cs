using System;

namespace RsLib.Serwis
{
	public static class serwis
	{
		/// <summary>
		/// Service design mode: on when the environment variable RSLIB_DESIGN_SERWIS is "1".
		/// </summary>
		public static bool isDesignSerwis()
		{
			return Environment.GetEnvironmentVariable("RSLIB_DESIGN_SERWIS") == "1";
		}
	}
}
