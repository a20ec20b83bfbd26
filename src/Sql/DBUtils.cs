using System.Configuration;
using System.Data;
using MySqlConnector;

namespace Sql
{
	public static class DBUtils
	{
		/// <summary>
		/// A new open connection to the database of App.config.
		/// </summary>
		public static IDbConnection OpenConnection
		{
			get
			{
				MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["DayCare"].ConnectionString);
				conn.Open();
				return conn;
			}
		}

		public static IDbTransaction BeginTransaction(IDbConnection conn)
		{
			return conn.BeginTransaction();
		}
	}
}
