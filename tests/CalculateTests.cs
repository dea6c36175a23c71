/*
 * Checks Calculate through its public members: Init keeps the caller's tables by reference and
 * raises OnInitialize with them, Output raises OnFinished and returns the instance's own OutHash,
 * and both run with no handlers attached.
 */
namespace Emerald.Tests
{
	using System.Collections;
	using Emerald.Operation;
	using Xunit;

	/// <summary>
	/// Init, Output and their events on the real Calculate form
	/// </summary>
	public class CalculateTests
	{
		[Fact]
		public void InitKeepsCallerTablesAndFiresOnInitialize()
		{
			using (Calculate calculate = new Calculate())
			{
				Hashtable inPublic = new Hashtable();
				Hashtable inBusiness = new Hashtable();
				object[] seen = null;
				calculate.OnInitialize += delegate(object sender, Hashtable p, Hashtable b) { seen = new object[] { sender, p, b }; };

				calculate.Init(inPublic, inBusiness);
				// Changing the table after Init and reading it back through InPublicHash shows the
				// table was stored by reference.
				inPublic["year"] = "2026";

				// Assert.Equal compares the arrays element by element, so sender and both tables
				// must match in order.
				Assert.Equal(new object[] { calculate, inPublic, inBusiness }, seen);
				Assert.Same(inPublic, calculate.InPublicHash);
				Assert.Same(inBusiness, calculate.InBusinessHash);
				Assert.Equal("2026", calculate.InPublicHash["year"]);
			}
		}

		[Fact]
		public void OutputFiresOnFinishedAndReturnsHandlersChange()
		{
			using (Calculate calculate = new Calculate())
			{
				calculate.OnFinished += delegate(object sender, Hashtable outHash) { outHash["count"] = 1; };

				Hashtable result = calculate.Output();

				Assert.Same(calculate.OutHash, result);
				Assert.Equal(1, result["count"]);
			}
		}

		[Fact]
		public void WithoutHandlersInitAndOutputStillRun()
		{
			using (Calculate calculate = new Calculate())
			{
				// OutHash is captured before Init, so Assert.Same proves Output returns the table
				// the instance already held, and Assert.Empty shows nothing was added.
				Hashtable made = calculate.OutHash;
				calculate.Init(new Hashtable(), new Hashtable());
				calculate.Compute();

				Hashtable result = calculate.Output();

				Assert.Same(made, result);
				Assert.Empty(result);
			}
		}
	}
}
