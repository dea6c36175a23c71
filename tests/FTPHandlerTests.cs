/*
 * Builds a message handler and a byte-count handler that copy their args into locals, invokes each
 * directly, and checks that the text and count arrive unchanged.
 */
namespace Emerald.Tests
{
	using Emerald.FTPClient.NET.FTP;
	using Xunit;

	/// <summary>
	/// The FTP handler delegates carry their event args to the handler
	/// </summary>
	public class FTPHandlerTests
	{
		[Fact]
		public void HandlersReceiveMessageAndByteCount()
		{
			string message = null;
			long count = 0;
			FTPMessageHandler messageHandler = delegate(object ftpClient, FTPMessageEventArgs e) { message = e.Message; };
			BytesTransferredHandler bytesHandler = delegate(object ftpClient, BytesTransferredEventArgs e) { count = e.ByteCount; };

			messageHandler(this, new FTPMessageEventArgs("226 Transfer complete"));
			bytesHandler(this, new BytesTransferredEventArgs(4096));

			Assert.Equal("226 Transfer complete", message);
			// The int literal widens to long, so both sides compare as long.
			Assert.Equal(4096, count);
		}
	}
}
