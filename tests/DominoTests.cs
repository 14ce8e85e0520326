/*
 * Checks that several Domino binding enum members keep fixed numeric values, so a changed member
 * value fails this test.
 */
using Domino;
using Xunit;

namespace OstFileExporter.Tests
{
	public class DominoTests
	{
		[Fact]
		public void EnumsHoldTheNumbersTheComLibraryExpects()
		{
			Assert.Equal(0x5AC, (int)EMBED_TYPE.EMBED_OBJECTLINK);
			Assert.Equal(0x5AE, (int)EMBED_TYPE.EMBED_ATTACHMENT);
			Assert.Equal(0x6BE, (int)MIME_ENCODING.ENC_QUOTED_PRINTABLE);
			Assert.Equal(0x6C3, (int)MIME_ENCODING.ENC_EXTENSION);
			Assert.Equal(5, (int)EOL_TYPE.EOL_NONE);
		}
	}
}
