using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DBMapper;
using Sql;
using TELBELIA.DomainModel.Common;
using TELBELIA.Persistence.Facade.Common;

namespace ADH
{
	public class Visit
	{
		public enum Statuses
		{
			Planed,
			Visited,
			Canceled
		}

		public int Id { get; set; }
		public uint ClientId { get; set; }
		public DateTime Date { get; set; }
		/// <summary>The shift, or the cancel reason's code of a canceled visit.</summary>
		public string Code { get; set; }
		public Statuses Status { get; set; }

		public Visit(DateTime date, uint clientId, string code)
		{
			Date = date.Date;
			ClientId = clientId;
			Code = code;
			Status = Statuses.Planed;
		}

		/// <summary>
		/// Runs a save; false with err set to the error's message when it fails.
		/// </summary>
		internal static bool Save(Action save, ref string err)
		{
			try
			{
				save();
				return true;
			}
			catch (Exception ex)
			{
				err = ex.Message;
				return false;
			}
		}

		public bool DBCreate(IDbConnection conn, IDbTransaction tr, ref string err)
		{
			return Save(() => Id = BaseFacade<int>.Query("INSERT INTO visits (client_id, date, code, status) VALUES (@p0, @p1, @p2, @p3); SELECT LAST_INSERT_ID()", r => Convert.ToInt32(r[0]), conn, tr, ClientId, Date, Code, (int)Status).Single(), ref err);
		}

		public bool UpdateCancel(CancelReason reason, IDbConnection conn, IDbTransaction tr, ref string err)
		{
			return UpdateStatus(reason.Code, Statuses.Canceled, conn, tr, ref err);
		}

		public bool UpdateStatus(string code, Statuses status, IDbConnection conn, IDbTransaction tr, ref string err)
		{
			return Save(() =>
			{
				BaseFacade<object>.Query("UPDATE visits SET code = @p0, status = @p1 WHERE id = @p2", r => null, conn, tr, code, (int)status, Id);
				Code = code;
				Status = status;
			}, ref err);
		}

		public static bool Delete(int id, IDbConnection conn, IDbTransaction tr, ref string err)
		{
			return Save(() => BaseFacade<object>.Query("DELETE FROM visits WHERE id = @p0", r => null, conn, tr, id), ref err);
		}

		public static List<Visit> LoadList(DateTime from, DateTime to, Adapt adapt, List<int> clientIds)
		{
			return BaseFacade<Visit>.Query("SELECT id, client_id, date, code, status FROM visits WHERE date BETWEEN @p0 AND @p1 AND FIND_IN_SET(client_id, @p2) ORDER BY date", r => new Visit(Convert.ToDateTime(r["date"]), Convert.ToUInt32(r["client_id"]), r["code"].ToString())
			{
				Id = Convert.ToInt32(r["id"]),
				Status = (Statuses)Convert.ToInt32(r["status"])
			}, null, null, from.Date, to.Date, string.Join(",", clientIds));
		}

		/// <summary>
		/// Plans a visit on each day of the month from from that a client's activity schedules
		/// and that has no visit, and deletes the planned visits of days that no schedule covers
		/// any more. Days marked as set by hand are left as they are.
		/// </summary>
		public static void ReprocessVisits(DateTime from, List<Visit> visits, List<CustomVisit> customs, List<ADHClientInfo> clients)
		{
			using (IDbConnection conn = DBUtils.OpenConnection)
			{
				IDbTransaction tr = DBUtils.BeginTransaction(conn);
				string err = "";
				foreach (ADHClientInfo c in clients)
				{
					for (DateTime dt = from.Date; dt < from.Date.AddMonths(1); dt = dt.AddDays(1))
					{
						if (customs.Any(x => x.ClientId == c.ClientId && x.Date == dt))
							continue;
						ADHClientActivity a = c.Activities.FirstOrDefault(x => x.From <= dt && (x.To == null || x.To >= dt) && x.Schedule.Days.Contains(((int)dt.DayOfWeek).ToString()));
						Visit v = visits.FirstOrDefault(x => x.ClientId == c.ClientId && x.Date == dt);
						if (v == null && a != null)
						{
							v = new Visit(dt, (uint)c.ClientId, a.Schedule.Shift);
							if (!v.DBCreate(conn, tr, ref err))
								throw new DataException(err);
							visits.Add(v);
						}
						else if (v != null && a == null && v.Status == Statuses.Planed)
						{
							if (!Delete(v.Id, conn, tr, ref err))
								throw new DataException(err);
							visits.Remove(v);
						}
					}
				}
				tr.Commit();
			}
		}

		public class Statistic
		{
			/// <summary>Every day of the range, in order: its visits not canceled.</summary>
			public Dictionary<DateTime, int> DaySum { get; } = new Dictionary<DateTime, int>();
			/// <summary>The days' sums by week, each week closing on Saturday.</summary>
			public Dictionary<int, int> WeekSum { get; } = new Dictionary<int, int>();
			public int Total { get; set; }
			public int Allow { get; set; }

			public static Statistic Calculate(DateTime from, DateTime to, List<Visit> visits)
			{
				Statistic s = new Statistic();
				int week = 1;
				for (DateTime dt = from.Date; dt <= to.Date; dt = dt.AddDays(1))
				{
					int sum = visits.Count(v => v.Date == dt && v.Status != Statuses.Canceled);
					s.DaySum[dt] = sum;
					s.WeekSum[week] = (s.WeekSum.ContainsKey(week) ? s.WeekSum[week] : 0) + sum;
					s.Total += sum;
					s.Allow += visits.Count(v => v.Date == dt && v.Status == Statuses.Visited);
					if (dt.DayOfWeek == DayOfWeek.Saturday)
						week++;
				}
				return s;
			}
		}
	}
}
