// Stand-in for further framework pieces (Welririx.Core): link and transient components, the
// component list, event handlers (formulas), configuration and agency components.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public partial interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
		string HandlerDisplayName { get; set; }
	}

	public partial interface IEventHandler : IEventHandlerBase { }

	/// <summary>An event handler record (CORE.EVENTHANDLER): a formula that ServerApplication.InvokeSpecificEvent runs.</summary>
	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		[Serializable]
		public class EventHandlerData : ComponentData<EventHandlerData>
		{
			public int HANDLERKEY;
			public string HANDLERDISPLAYNAME;
			public EventHandlerData() : base(2) { }
		}

		private static readonly SchemaTable _schema = NewSchema();
		private readonly EventHandlerData _data = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
		}

		private static SchemaTable NewSchema()
		{
			SchemaTable t = new SchemaTable { Name = "EVENTHANDLER", Owner = "Core", CommonID = "EventHandler", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.EventHandler", TableType = TableType.Component };
			t.Columns.Add("HANDLERKEY", new SchemaColumn { Name = "HANDLERKEY", CommonID = "HandlerKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_EVENTHANDLER", ParentObject = t });
			t.Columns.Add("HANDLERDISPLAYNAME", new SchemaColumn { Name = "HANDLERDISPLAYNAME", CommonID = "HandlerDisplayName", DataType = "V", Length = 100, ParentObject = t });
			t.PrimaryKeyColl.Add("HANDLERKEY");
			return t;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = _schema; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = _schema; return Result.Success; }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		public int HandlerKey
		{
			get { return _data.HANDLERKEY; }
			set
			{
				if (_data.HANDLERKEY == value) return;
				_data.HANDLERKEY = value;
				_data.SetDirty("HANDLERKEY");
				if (IsEmptyValue(value)) _data.SetNull("HANDLERKEY"); else _data.SetNotNull("HANDLERKEY");
				IsLoaded = false;
			}
		}

		public string HandlerDisplayName
		{
			get { if (CanAutoLoad("HANDLERDISPLAYNAME")) LoadByKey(); return _data.HANDLERDISPLAYNAME; }
			set { _data.HANDLERDISPLAYNAME = value; _data.SetDirty("HANDLERDISPLAYNAME"); _data.SetNotNull("HANDLERDISPLAYNAME"); }
		}
	}

	/// <summary>A component defined by an agency and linked to a product component.</summary>
	public partial interface IEnhancedComponent : IComponent { }

	/// <summary>The framework's configuration sections, by name.</summary>
	public class ConfigContext
	{
		private readonly ConcurrentDictionary<string, object> _configs = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The section for the name: an instance of Welririx.Core.ConfigurationNew.Derived.NAME.NAMEConfig, made once.</summary>
		public object GetConfig(string name)
		{
			return _configs.GetOrAdd(name, n =>
			{
				Type t = ServerApplication.FindType("Welririx.Core.ConfigurationNew.Derived." + n + "." + n + "Config");
				return t == null ? null : Activator.CreateInstance(t);
			});
		}
	}

	public static partial class ServerApplication
	{
		private static readonly ConcurrentDictionary<int, Func<IAccessUser, object[], object>> _handlers = new ConcurrentDictionary<int, Func<IAccessUser, object[], object>>();

		public static ConfigContext ConfigContext { get; } = new ConfigContext();

		public static SchemaLoader GetSchemaLoader(DataProvider provider) { return new SchemaLoader(provider); }

		/// <summary>Registers the code that runs for an event handler key (the product's server maps handler records to code).</summary>
		public static void RegisterEventHandler(int handlerKey, Func<IAccessUser, object[], object> handler) { _handlers[handlerKey] = handler; }

		/// <summary>Runs the event handler registered under the key; its return value comes back in returnValue.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, ref object returnValue, object[] args)
		{
			Func<IAccessUser, object[], object> handler;
			if (!_handlers.TryGetValue(handlerKey, out handler))
				return new Result(2050, ResultSeverity.Error, "No event handler is registered under key " + handlerKey + ".");
			try
			{
				returnValue = handler(user, args);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2051, ResultSeverity.Error, ex);
			}
		}

		/// <summary>Agency-defined components: none are defined here, so none is found.</summary>
		public static Result LoadPersonalizedComponent(string moniker, IComponent parent, out IEnhancedComponent component)
		{
			component = null;
			return Result.NoDataFound;
		}
	}
}

namespace Welririx.Core.Business
{
	/// <summary>A component that is never persisted: it holds values for a screen or a search.</summary>
	[Serializable]
	public abstract class TransientComponent : Component
	{
		protected TransientComponent() { }
		protected TransientComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Marks a property of a transient component with its type and name.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class TransientComponentAttribute : Attribute
	{
		public Type Type { get; private set; }
		public string Name { get; private set; }
		public TransientComponentAttribute(Type type, string name) { Type = type; Name = name; }
	}

	public partial interface ILinkComponent : IComponent { }
	public partial interface ILinkComponentCollection : IComponentCollection { }

	/// <summary>A component that links two others (its own table holds both keys).</summary>
	[Serializable]
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>Components (or other values) kept under a key; enumerates DictionaryEntry items.</summary>
	public class ComponentList : IEnumerable
	{
		private readonly List<DictionaryEntry> _items = new List<DictionaryEntry>();
		public IAccessUser UserInfo { get; private set; }
		public ComponentList(IAccessUser user) { UserInfo = user; }
		public ComponentList() { }
		public void Add(object value, string key)
		{
			if (_items.Exists(e => Equals(e.Key, key))) throw new ArgumentException("An item with the key " + key + " is already in the list.");
			_items.Add(new DictionaryEntry(key, value));
		}
		public int Count { get { return _items.Count; } }
		public object this[string key] { get { return _items.Find(e => Equals(e.Key, key)).Value; } }
		public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
	}
}
