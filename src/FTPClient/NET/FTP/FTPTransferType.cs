namespace Emerald.FTPClient.NET.FTP
{
	using System;

	/// <summary>
	/// Type of FTP file transfer
	/// </summary>
	public enum FTPTransferType
	{
		/// <summary>
		/// Ascii file transfer
		/// </summary>
		ASCII	= 1,
		/// <summary>
		/// Binary file transfer
		/// </summary>
		BINARY	= 2
	}
}
