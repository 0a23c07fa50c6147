// Stand-in for the data layer of the business-object framework (MicroFour.StrataFrame.Data) and for
// SQL Server, which SQLite plays here: SqlDataSourceItem opens the SQLite file named after the connection
// string's Initial Catalog in |DataDirectory| (App_Data when hosted) through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MicroFour.StrataFrame.Data
{
	public static class DataLayer
	{
		/// <summary>
		/// The registered data sources; business objects use the one with the "" key.
		/// </summary>
		public static readonly List<SqlDataSourceItem> DataSources = new List<SqlDataSourceItem>();
	}

	public class SqlDataSourceItem
	{
		public SqlDataSourceItem(string DataSourceKey, string ConnectionString)
		{
			this.DataSourceKey = DataSourceKey;
			this.ConnectionString = ConnectionString;
		}

		public string DataSourceKey { get; private set; }
		public string ConnectionString { get; private set; }

		/// <summary>
		/// Loads the rows of a T-SQL query into the table; SQLite has no top(n), so it becomes LIMIT n.
		/// </summary>
		public void FillDataTable(DataTable Table, string Sql)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = ConnectionString;
			Match top = Regex.Match(Sql, @"\btop\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
			if (top.Success)
				Sql = Sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
			using (SqliteConnection connection = new SqliteConnection("Data Source=|DataDirectory|/" + builder["Initial Catalog"] + ".db;FailIfMissing=True"))
			using (SqliteCommand command = new SqliteCommand(Sql, connection))
			{
				connection.Open();
				using (IDataReader reader = command.ExecuteReader())
					Table.Load(reader);
			}
		}
	}
}
