namespace Emerald.FTPClient.NET.FTP
{
	/// <summary>
	/// Specifies FTP connect modes
	/// </summary>
	public enum FTPConnectMode
	{
		/// <summary>
		/// Active mode: server connects to client
		/// </summary>
		ACTIVE		= 1,
		/// <summary>
		/// Passive mode: client connects to server
		/// </summary>
		PASV		= 2
	}
}
