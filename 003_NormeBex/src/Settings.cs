using System;
using System.Data;

namespace IND780_SD_Server
{
	/// <summary>
	/// Typed DataSet of the terminal IP addresses the user has entered, kept as XML in
	/// "&lt;exe&gt;.Settings". Table Main has one row per address; IPaddress is its primary key, so
	/// adding an address twice throws ConstraintException.
	/// </summary>
	public class Settings : DataSet
	{
		private MainDataTable tableMain;

		public Settings()
		{
			this.DataSetName = "Settings";
			this.tableMain = new MainDataTable();
			this.Tables.Add(this.tableMain);
		}

		public MainDataTable Main
		{
			get { return this.tableMain; }
		}

		public class MainDataTable : DataTable
		{
			private DataColumn columnIPaddress;

			public MainDataTable() : base("Main")
			{
				this.columnIPaddress = new DataColumn("IPaddress", typeof(string));
				this.Columns.Add(this.columnIPaddress);
				this.columnIPaddress.AllowDBNull = false;
				this.PrimaryKey = new DataColumn[] { this.columnIPaddress };
			}

			public DataColumn IPaddressColumn
			{
				get { return this.columnIPaddress; }
			}

			public MainRow NewMainRow()
			{
				return (MainRow)this.NewRow();
			}

			public void AddMainRow(MainRow row)
			{
				this.Rows.Add(row);
			}

			protected override DataTable CreateInstance()
			{
				return new MainDataTable();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new MainRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(MainRow);
			}
		}

		public class MainRow : DataRow
		{
			private MainDataTable tableMain;

			internal MainRow(DataRowBuilder rb) : base(rb)
			{
				this.tableMain = (MainDataTable)this.Table;
			}

			public string IPaddress
			{
				get { return (string)this[this.tableMain.IPaddressColumn]; }
				set { this[this.tableMain.IPaddressColumn] = value; }
			}
		}
	}
}
