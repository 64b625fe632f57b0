/*
 * Checks three detection rules with xUnit theories: a SQL Server service pack read from its
 * product level, a Visual C++ redistributable service pack judged by its display version against
 * an RTM build, and .NET 4.5 judged by the Release value under the v4 Full key.
 */
using System;
using System.Linq;
using Garranix.Classes;
using Xunit;

namespace Garranix.Tests
{
	/// <summary>
	/// The rules that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		[Theory]
		[InlineData("SP4", 4)]
		[InlineData("RTM", 0)]
		public void SqlServicePackComesFromProductLevel(string productLevel, int level)
		{
			Assert.Equal(level, RSDSQLServerAccess.GetSPLevel(productLevel));
		}

		/// <summary>
		/// Here "8.0.56336" counts as service pack 1 because build 56336 is later than 50727, while
		/// an empty version yields 0.
		/// </summary>
		[Theory]
		[InlineData("8.0.50727.42", 50727, 0)]
		[InlineData("8.0.56336", 50727, 1)]
		[InlineData("9.0.30729.6161", 21022, 1)]
		[InlineData("", 21022, 0)]
		public void VcServicePackIsABuildLaterThanRtm(string displayVersion, int rtmBuild, int level)
		{
			Assert.Equal(level, VcRedistributablesDetection.GetSPLevel(displayVersion, rtmBuild));
		}

		/// <summary>
		/// The boundary is 378389: one below it gives only 4.0.
		/// </summary>
		[Theory]
		[InlineData(378388, false)]
		[InlineData(378389, true)]
		public void FullReleaseFrom378389Is45(int release, bool is45)
		{
			using (var machine = new Machine())
			{
				machine.Key(@"NET Framework Setup\NDP\v4\Full", "Install", 1);
				machine.Key(@"NET Framework Setup\NDP\v4\Full", "Release", release);

				var versions = FrameworkVersionDetection.GetInstalledNetFrameworks().Select(f => f.Version).ToList();

				// With Install set to 1, 4.0 is expected whatever Release holds.
				Assert.Contains(new Version(4, 0), versions);
				Assert.Equal(is45, versions.Contains(new Version(4, 5)));
			}
		}
	}
}
