/*
 * Parses key=value command-line arguments into a Hashtable, runs a Calculate on them with an empty
 * second table, prints what OnInitialize saw and what Output returns, then invokes an FTP message
 * handler and a byte-count handler directly with sample args.
 */
namespace Emerald.Example
{
	using System;
	using System.Collections;
	using Emerald.FTPClient.NET.FTP;
	using Emerald.Operation;

	/// <summary>
	/// Runs a Calculate module on key=value arguments, then raises the FTP handlers
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			Hashtable inPublicHash = new Hashtable();
			foreach (string arg in args)
			{
				// The limit of 2 keeps later '=' in the value, so "a=b=c" gives key "a" and value
				// "b=c"; an argument without '=' maps to "", and a repeated key keeps its last
				// value.
				string[] pair = arg.Split(new char[] { '=' }, 2);
				inPublicHash[pair[0]] = pair.Length > 1 ? pair[1] : "";
			}

			using (Calculate calculate = new Calculate())
			{
				calculate.OnInitialize += delegate(object sender, Hashtable inPublic, Hashtable inBusiness)
				{
					foreach (DictionaryEntry entry in inPublic)
					{
						Console.WriteLine("OnInitialize saw {0}={1}", entry.Key, entry.Value);
					}
				};
				calculate.OnFinished += delegate(object sender, Hashtable outHash)
				{
					// The sender is cast to ICalculate to read back the public table, so "count"
					// equals the number of distinct parsed keys.
					outHash["count"] = ((ICalculate)sender).InPublicHash.Count;
				};
				calculate.Init(inPublicHash, new Hashtable());
				calculate.Compute();
				foreach (DictionaryEntry entry in calculate.Output())
				{
					Console.WriteLine("Output {0}={1}", entry.Key, entry.Value);
				}
			}

			FTPMessageHandler messageHandler = delegate(object ftpClient, FTPMessageEventArgs e)
			{
				Console.WriteLine("FTP message: {0}", e.Message);
			};
			BytesTransferredHandler bytesHandler = delegate(object ftpClient, BytesTransferredEventArgs e)
			{
				Console.WriteLine("Bytes transferred: {0}", e.ByteCount);
			};
			// The handlers are called directly with a null sender, so no FTP client is involved.
			messageHandler(null, new FTPMessageEventArgs("226 Transfer complete"));
			bytesHandler(null, new BytesTransferredEventArgs(4096));
		}
	}
}
