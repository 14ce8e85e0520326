/*
 * Static helpers for file paths and conversions; most forward to LorsaRix.Common, and only the two
 * directory helpers hold their own logic.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Net.Sockets;
using LorsaRix.Common;
using System.Net.NetworkInformation;

namespace LorsaRix.Licensing
{
	// ====================================================================================================================
	// ============================================= Utility routines =====================================================
	// ====================================================================================================================
	internal static class Util
	{
		public static string GetCurrentDirectory()
		{
			// Uses the app domain's base directory, where the application loads from, rather than
			// the process working directory, and runs it through PathSlash so callers can append a
			// file name directly.
			return PathSlash(AppDomain.CurrentDomain.BaseDirectory);
		}

		public static string PathSlash(string path)

		{
			string endChar = Convert.ToString(System.IO.Path.DirectorySeparatorChar);
			// Empty input is returned as is instead of becoming a bare separator, and a null path
			// throws at Length.
			if (path.Length == 0)
			{
				return path;
			}
			else
			{
				// For example, on Windows C:\app becomes C:\app\, while C:\app\ is returned
				// unchanged.
				if (path.EndsWith(endChar))
				{
					return path;
				}
				else
				{
					return path + endChar;
				}
			}
		}

		public static bool Writable(string path)

		{
			return LorsaRix.Common.FileUtil.Writable(path);
		}

		public static DateTime cDate(object value)
		{
			return LorsaRix.Common.ConvertUtil.cDate(value);
		}

		public static int cInt(object value)
		{
			return LorsaRix.Common.ConvertUtil.cInt(value);
		}

		public static string ExtractPath(string fullPath)
		{
			return LorsaRix.Common.FileUtil.ExtractPath(fullPath);
		}
	}
}
