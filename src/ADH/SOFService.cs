/*
 * Fills a four-column DataTable from the sofs rows joined to their clients, and exposes one shared
 * service instance.
 */
using System;
using System.Data;

using TELBELIA.Persistence.Facade.Common;

namespace ADH
{
	public class SOFService
	{
		/// <summary>The sofs rows, newest first: Id, Date, Client, Note.</summary>
		public DataTable LoadList()
		{
			DataTable t = new DataTable("SOF");
			t.Columns.Add("Id", typeof(int));
			t.Columns.Add("Date", typeof(DateTime));
			t.Columns.Add("Client", typeof(string));
			t.Columns.Add("Note", typeof(string));
			// The read lambda adds each record to t; the LEFT JOIN keeps rows that have no
			// matching client.
			BaseFacade<DataRow>.Query("SELECT s.id, s.date, CONCAT(c.last_name, ', ', c.first_mid_name), s.note FROM sofs s LEFT JOIN clients c ON c.id = s.client_id ORDER BY s.date DESC", r => t.Rows.Add(r[0], r[1], r[2], r[3]), null, null);
			return t;
		}
	}

	public class ADHApplicationService
	{
		public static SOFService SOFService { get; } = new SOFService();
	}
}
