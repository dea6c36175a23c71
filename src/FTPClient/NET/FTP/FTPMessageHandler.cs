namespace Emerald.FTPClient.NET.FTP
{
	/// <summary>
	/// Handler delegate for getting FTP messages
	/// </summary>
	public delegate void FTPMessageHandler(object ftpClient, FTPMessageEventArgs message);
}
