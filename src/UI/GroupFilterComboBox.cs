using System.Collections.Generic;
using System.Windows.Forms;

using TELBELIA.Persistence.Facade.Common;

namespace UI
{
	public enum GroupFilterItemType
	{
		Single,
		Exclude,
		ServiceGroup
	}

	/// <summary>
	/// Fills a combo box with the client and service groups the attendance grid filters on.
	/// </summary>
	public class GroupFilterComboBox
	{
		private ComboBox combo_;

		private class Item
		{
			public string Name;
			public GroupFilterItemType? Type;
			public int Id;

			public override string ToString()
			{
				return Name;
			}
		}

		public GroupFilterComboBox(ComboBox combo)
		{
			combo_ = combo;
		}

		/// <summary>The type of the selected item, null for "All".</summary>
		public GroupFilterItemType? Type
		{
			get { return combo_.SelectedItem is Item item ? item.Type : null; }
		}

		public int Id
		{
			get { return combo_.SelectedItem is Item item ? item.Id : 0; }
		}

		public void Load()
		{
			combo_.Items.Clear();
			combo_.Items.Add(new Item { Name = "All" });
			string sql = "SELECT id, name, 0 FROM client_groups UNION ALL SELECT id, CONCAT('All but ', name), 1 FROM client_groups UNION ALL SELECT id, name, 2 FROM service_groups";
			foreach (Item item in BaseFacade<Item>.Query(sql, r => new Item { Id = System.Convert.ToInt32(r[0]), Name = r[1].ToString(), Type = (GroupFilterItemType)System.Convert.ToInt32(r[2]) }, null, null))
				combo_.Items.Add(item);
			combo_.SelectedIndex = 0;
		}

		/// <summary>The remote ids of the clients of a service group.</summary>
		public List<int> GetAuditClientIds(int serviceGroupId)
		{
			return BaseFacade<int>.Query("SELECT remote_id FROM service_group_clients WHERE service_group_id = @p0", r => System.Convert.ToInt32(r[0]), null, null, serviceGroupId);
		}
	}
}
