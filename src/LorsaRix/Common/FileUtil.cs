using System;
using System.IO;

namespace LorsaRix.Common
{
	// ====================================================================================================================
	// ============================================== File routines =======================================================
	// ====================================================================================================================
	public static class FileUtil
	{
		/// <summary>
		/// True when a file can be created in the folder: one is created there and deleted again.
		/// </summary>
		public static bool Writable(string path)
		{
			try
			{
				string probe = Path.Combine(path, Guid.NewGuid().ToString("N") + ".tmp");
				File.WriteAllText(probe, "");
				File.Delete(probe);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the folder part of a full file name up to and including its last separator, or ""
		/// for a bare file name.
		/// </summary>
		public static string ExtractPath(string fullPath)
		{
			int last = fullPath.LastIndexOfAny(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
			return fullPath.Substring(0, last + 1);
		}
	}
}
