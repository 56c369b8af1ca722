// Stands in for framework members that Application uses (Welririx.Core): Globals, Moniker,
// and on Component: CurrencyDecimal, DataSrc, PrimaryKey, CopyFrom; on collections MaxRecords and
// Load<T>(lambda); the session's Employee; the name enumerator of a schema's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Framework constants: keys of 1 or less are the null record; amounts carry two decimals.</summary>
	public static class Globals
	{
		public const decimal DecimalZeroAmount = 0.0M;
		/// <summary>The key of the null record; real records have keys above it.</summary>
		public const int IndexOfFirstRecord = 1;
		public const int CurrencyDecimal = 2;
	}

	/// <summary>Helpers over component monikers ("Welririx.CDR.Fee").</summary>
	public static class Moniker
	{
		/// <summary>The component name of a moniker: its last dotted part ("Fee" for "Welririx.CDR.Fee").</summary>
		public static string GetCompName(string moniker)
		{
			if (string.IsNullOrEmpty(moniker)) return "";
			int i = moniker.LastIndexOf('.');
			return i < 0 ? moniker : moniker.Substring(i + 1);
		}
	}

	public static class SchemaColumnsExtensions
	{
		/// <summary>Enumerates a schema's columns as (name, SchemaColumn) entries.</summary>
		public static IDictionaryEnumerator GetNameEnumerator(this Dictionary<string, SchemaColumn> columns)
		{
			return ((IDictionary)columns).GetEnumerator();
		}
	}
}

namespace Welririx.Core.AccessControl
{
	public partial interface IAccessUser
	{
		/// <summary>The employee record of the signed-in user.</summary>
		Welririx.Resources.IEmployee Employee { get; }
	}

	public partial class AccessUser
	{
		private Welririx.Resources.IEmployee _employee;

		/// <summary>
		/// The employee whose EMPID is the user's ID (Resources.Employee); set it to use another one.
		/// Created on first read, and loaded when the database holds it.
		/// </summary>
		public Welririx.Resources.IEmployee Employee
		{
			get
			{
				if (_employee == null)
				{
					Welririx.Resources.IEmployee e = ServerApplication.NewComponent("Welririx.Resources.Employee", this) as Welririx.Resources.IEmployee;
					if (e != null)
					{
						e.EmployeeID = UserID;
						e.LoadByKey();
					}
					_employee = e;
				}
				return _employee;
			}
			set { _employee = value; }
		}
	}
}

namespace Welririx.Core.Business
{
	public partial interface IComponent
	{
		string MonikerName { get; }
		/// <summary>The value of the component's (single) key column.</summary>
		object PrimaryKey { get; set; }
		/// <summary>Makes this component a copy of the data of another of its kind.</summary>
		void CopyFrom(IComponent source);
	}

	public partial interface IComponentCollection
	{
		/// <summary>The most records a load brings back; 0 means no limit.</summary>
		int MaxRecords { get; set; }
		/// <summary>Loads the items that the condition, written over the item interface, selects.</summary>
		Result Load<T>(Expression<Func<T, bool>> condition);
		/// <summary>Adds an item to the collection.</summary>
		Result Add(IComponent item);
	}

	public abstract partial class Component
	{
		/// <summary>The number of decimals of currency amounts.</summary>
		protected int CurrencyDecimal { get { return Globals.CurrencyDecimal; } }

		/// <summary>A data source over the user's database, for selections by common ID.</summary>
		protected DataSource DataSrc
		{
			get
			{
				DataSource ds = new DataSource();
				ds.Init(null, UserInfo == null ? null : UserInfo.UsersDefaultProvider);
				return ds;
			}
		}

		/// <summary>The value of the component's key column (the first, if it has several).</summary>
		public virtual object PrimaryKey
		{
			get
			{
				string key = PrimaryKeyName();
				return key == null ? null : GetDataValue(key);
			}
			set
			{
				string key = PrimaryKeyName();
				if (key != null) SetDataValue(key, value);
			}
		}

		private string PrimaryKeyName()
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null) return KeyColumns.Count > 0 ? KeyColumns[0].Column : null;
			List<string> keys = KeyNames(table);
			return keys.Count > 0 ? keys[0] : null;
		}

		/// <summary>
		/// Copies every data field of the source (a component of the same data class), keys included,
		/// as the generated ComponentData.Copy does; the copied fields are marked changed.
		/// </summary>
		public virtual void CopyFrom(IComponent source)
		{
			Component from = source as Component;
			IComponentData target = UnderlyingDataStore;
			if (from == null || target == null || from.UnderlyingDataStore == null || from.UnderlyingDataStore.GetType() != target.GetType()) return;
			foreach (System.Reflection.FieldInfo f in target.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				f.SetValue(target, f.GetValue(from.UnderlyingDataStore));
				if (from.UnderlyingDataStore.IsNull(f.Name)) target.SetNull(f.Name); else target.SetNotNull(f.Name);
				target.SetDirty(f.Name);
			}
		}
	}

	public abstract partial class ComponentCollection
	{
		/// <summary>The most records a load brings back; 0 (the default) means no limit.</summary>
		public int MaxRecords { get; set; }

		public Result Load<T>(Expression<Func<T, bool>> condition)
		{
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add<T>(condition);
			return Load(where);
		}
	}
}
