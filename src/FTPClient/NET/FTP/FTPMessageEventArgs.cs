namespace Emerald.FTPClient.NET.FTP
{
	using System;

	/// <summary>
	/// Event args for an FTP message
	/// </summary>
	public class FTPMessageEventArgs : EventArgs
	{
		/// <summary>
		/// The message text
		/// </summary>
		private string message;

		/// <summary>
		/// Holds the given message text
		/// </summary>
		/// <param name="message">The message text</param>
		public FTPMessageEventArgs(string message)
		{
			this.message = message;
		}

		/// <summary>
		/// The message text
		/// </summary>
		public string Message
		{
			get
			{
				return message;
			}
		}
	}
}
