namespace Emerald.FTPClient.NET.FTP
{
	using System;

	/// <summary>
	/// Event args for reporting the number of bytes transferred
	/// </summary>
	public class BytesTransferredEventArgs : EventArgs
	{
		/// <summary>
		/// The number of bytes transferred
		/// </summary>
		private long byteCount;

		/// <summary>
		/// Holds the given count of bytes
		/// </summary>
		/// <param name="byteCount">The number of bytes transferred</param>
		public BytesTransferredEventArgs(long byteCount)
		{
			this.byteCount = byteCount;
		}

		/// <summary>
		/// The number of bytes transferred
		/// </summary>
		public long ByteCount
		{
			get
			{
				return byteCount;
			}
		}
	}
}
