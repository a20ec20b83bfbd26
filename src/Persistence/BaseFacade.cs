using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Sql;

namespace TELBELIA.Persistence.Facade.Common
{
	public class BaseFacade<T>
	{
		/// <summary>
		/// Copies every public read/write property of from into to.
		/// </summary>
		public static void Copy(T from, T to)
		{
			foreach (var p in typeof(T).GetProperties().Where(x => x.CanRead && x.CanWrite))
				p.SetValue(to, p.GetValue(from));
		}

		/// <summary>
		/// Runs sql with args as @p0, @p1, ... and reads each row with read. Without a
		/// connection it opens and closes its own.
		/// </summary>
		public static List<T> Query(string sql, Func<IDataRecord, T> read, IDbConnection conn, IDbTransaction tr, params object[] args)
		{
			bool own = conn == null;
			if (own) conn = DBUtils.OpenConnection;
			try
			{
				using (IDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = sql;
					cmd.Transaction = tr;
					for (int i = 0; i < args.Length; i++)
					{
						IDbDataParameter p = cmd.CreateParameter();
						p.ParameterName = "@p" + i;
						p.Value = args[i] ?? DBNull.Value;
						cmd.Parameters.Add(p);
					}
					List<T> list = new List<T>();
					using (IDataReader r = cmd.ExecuteReader())
					{
						do
						{
							while (r.Read())
								list.Add(read(r));
						}
						while (r.NextResult());
					}
					return list;
				}
			}
			finally
			{
				if (own) conn.Dispose();
			}
		}
	}
}
