using System;
using Microsoft.VisualBasic.CompilerServices;

namespace LorsaRix.Common
{
	// ====================================================================================================================
	// =========================================== Conversion routines ====================================================
	// ====================================================================================================================
	public static class ConvertUtil
	{
		/// <summary>
		/// Converts as VB's CDate does.
		/// </summary>
		public static DateTime cDate(object value)
		{
			return Conversions.ToDate(value);
		}

		/// <summary>
		/// Converts as VB's CInt does, rounding halves to even.
		/// </summary>
		public static int cInt(object value)
		{
			return Conversions.ToInteger(value);
		}
	}
}
