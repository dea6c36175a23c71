namespace Emerald.FTPClient.NET.FTP
{
	/// <summary>
	/// Handler for getting reports about the number of bytes transferred
	/// </summary>
	public delegate void BytesTransferredHandler(object ftpClient, BytesTransferredEventArgs bytesTransferred);
}
