// Stand-in for the framework's schema classes (Welririx.Core.Data): the table and column
// descriptions that the generated components build, read by Component to persist them.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	[Flags]
	public enum TableType : ushort
	{
		None = 0, Component = 1, ApplicationTable = 2, Local = 4, Required = 8, Code = 16, CODE = 16, Codes = 16,
		Reference = 32, Log = 64, Master = 128, BusinessTableType = 256, UpgradeableFromOldVersion = 512,
		GeneratedComponentCode = 1024, Proper = 2048, UserTable = 4096, Table = 8192,
		CodeTableStandardCheck = 16, CodeValueTable = 16, SingleValueTable = 16, CanControlEffdates = 16, BaseTable = 8192, TransactionChild = 1, WhseCntlTable = 128,
		BusinessComponent = 1, Base = 8192, ApplicationData = 2, DataTable = 8192, Data = 8192, Link = 16384, tableLINK = 16384,
		Regular = 1, BUSINESSCOMPONENT = 1, Transaction = 1, JoinTable = 16384, UnderlayerOriginal = 8192, NonVersionTab = 1, Standard = 1,
		Generic = 1, CDRBased = 1
	}

	/// <summary>A column's place in the search and display order (0 = not used).</summary>
	public enum SearchOrder : short
	{
		None = 0
	}

	public partial class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public string DefaultValue;
		public bool HasCheckConstraint;
		public bool IsRequired;
		public string Key;
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
	}

	public partial class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public List<string> PrimaryKeyColl = new List<string>();
		/// <summary>The common ids of the columns that together form the table's unique (natural) key.</summary>
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>The schema-qualified name used in SQL.</summary>
		public string FullName { get { return string.IsNullOrEmpty(Owner) ? Name : Owner + "." + Name; } }

		public SchemaColumn ColumnByCommonID(string commonId)
		{
			foreach (SchemaColumn c in Columns.Values)
				if (string.Equals(c.CommonID, commonId, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}
	}

	public class DBRef
	{
		public string Table;
		public string Column;
		public DBRef(string table, string column) { Table = table; Column = column; }
	}

	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
