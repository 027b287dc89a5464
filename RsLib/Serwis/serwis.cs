using System;

namespace RsLib.Serwis
{
	public static class serwis
	{
		/// <summary>
		/// Service design mode (grid menus and layout customization) is off in this program.
		/// </summary>
		public static bool isDesignSerwis()
		{
			return false;
		}
	}
}
