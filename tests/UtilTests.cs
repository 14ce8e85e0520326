/*
 * Tests the Util path helpers, the folder write probe and the Visual Basic style conversions,
 * including rounding and date parsing.
 */
using System;
using System.IO;
using LorsaRix.Licensing;
using Xunit;

namespace OstFileExporter.Tests
{
	public class UtilTests
	{
		private static readonly string Slash = Path.DirectorySeparatorChar.ToString();

		[Fact]
		public void PathsEndInOneSeparator()
		{
			Assert.Equal("dir" + Slash, Util.PathSlash("dir"));
			Assert.Equal("dir" + Slash, Util.PathSlash("dir" + Slash));
			// An empty path stays empty instead of becoming a lone separator.
			Assert.Equal("", Util.PathSlash(""));
			Assert.EndsWith(Slash, Util.GetCurrentDirectory());
		}

		[Fact]
		public void ExtractPathKeepsTheFolderAndItsSeparator()
		{
			string folder = Slash + "a" + Slash + "b" + Slash;
			Assert.Equal(folder, Util.ExtractPath(folder + "c.lic"));
			Assert.Equal("", Util.ExtractPath("c.lic"));
		}

		[Fact]
		public void WritableOnlyWhereAFileCanBeCreated()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			// A folder that does not exist yet counts as not writable, because the probe file
			// cannot be created there.
			Assert.False(Util.Writable(folder));
			Directory.CreateDirectory(folder);
			try
			{
				Assert.True(Util.Writable(folder));
				// The probe must delete its temporary file, so the folder is still empty
				// afterwards.
				Assert.Empty(Directory.GetFiles(folder));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void ConvertsAsVisualBasicDoes()
		{
			Assert.Equal(42, Util.cInt("42"));
			// "12.6" rounds up to 13, but 12.5 gives 12 because halves round to the even
			// neighbour.
			Assert.Equal(13, Util.cInt("12.6"));
			Assert.Equal(12, Util.cInt(12.5));
			DateTime date = new DateTime(2024, 5, 6, 7, 8, 9);
			Assert.Equal(date, Util.cDate("2024-05-06 07:08:09"));
			Assert.Equal(date, Util.cDate(date));
		}
	}
}
