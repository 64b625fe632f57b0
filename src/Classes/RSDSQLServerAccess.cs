using System;
using System.Data.SqlClient;

namespace Garranix.Classes
{
	public class RSDSQLServerVersion
	{
		public bool ConnectionSucceeded { get; set; }
		public int SqlSPLevel { get; set; }
		public string Version { get; set; }

		/// <summary>
		/// The release of the product version, e.g. "2008 R2" for 10.50.1600.1.
		/// </summary>
		public string ProductName
		{
			get
			{
				switch (Version.Split('.')[0])
				{
					case "8": return "2000";
					case "9": return "2005";
					case "10": return Version.StartsWith("10.50.") ? "2008 R2" : "2008";
					case "11": return "2012";
					case "12": return "2014";
					case "13": return "2016";
					case "14": return "2017";
					case "15": return "2019";
					case "16": return "2022";
					case "17": return "2025";
					default: return "Unknown";
				}
			}
		}
	}

	public static class RSDSQLServerAccess
	{
		/// <summary>
		/// Reads the version and service pack of a SQL Server. An empty user logs in with the
		/// Windows account. Without a connection ConnectionSucceeded stays false.
		/// </summary>
		public static RSDSQLServerVersion GetSQLVersion(string server, string user, string password)
		{
			var builder = new SqlConnectionStringBuilder();
			builder.DataSource = server;

			if (string.IsNullOrEmpty(user))
			{
				builder.IntegratedSecurity = true;
			}
			else
			{
				builder.UserID = user;
				builder.Password = password ?? "";
			}

			var result = new RSDSQLServerVersion();

			try
			{
				using (var connection = new SqlConnection(builder.ConnectionString))
				using (var command = new SqlCommand("SELECT SERVERPROPERTY('ProductVersion'), SERVERPROPERTY('ProductLevel')", connection))
				{
					connection.Open();

					using (var reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							result.Version = Convert.ToString(reader.GetValue(0));
							result.SqlSPLevel = GetSPLevel(Convert.ToString(reader.GetValue(1)));
							result.ConnectionSucceeded = true;
						}
					}
				}
			}
			catch (SqlException)
			{
			}

			return result;
		}

		/// <summary>
		/// "SP4" gives 4, "RTM" or anything else 0.
		/// </summary>
		public static int GetSPLevel(string productLevel)
		{
			int level;

			if (productLevel != null && productLevel.StartsWith("SP", StringComparison.OrdinalIgnoreCase) && int.TryParse(productLevel.Substring(2), out level))
			{
				return level;
			}

			return 0;
		}
	}
}
