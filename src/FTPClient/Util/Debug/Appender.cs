namespace Emerald.FTPClient.Util.Debug
{
	using System;

	/// <summary>
	/// Summary description for Appender.
	/// </summary>
	public interface Appender
	{
		/// <summary>
		/// Implementations receive every message and exception until Close is called.
		/// </summary>
		void Log(String msg);

		void Log(Exception t);

		void Close();
	}
}
