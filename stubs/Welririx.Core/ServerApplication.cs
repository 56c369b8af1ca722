// Stand-in for the product's application server (Welririx.Core.ServerApplication): creates
// components by moniker for a user session (given, or the current call's), and gives the date and
// the framework's strings.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		private static readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();
		private static readonly AsyncLocal<IAccessUser> _currentUser = new AsyncLocal<IAccessUser>();

		public static LocalStrings Strings { get; } = new LocalStrings();

		/// <summary>The user session of the current call (flows with the async context); null when none is set.</summary>
		public static IAccessUser CurrentUser
		{
			get { return _currentUser.Value; }
			set { _currentUser.Value = value; }
		}

		public static DateTime GetDateNow() { return DateTime.Now; }

		/// <summary>Today's date, without the time, as the fee type's version lookup uses it.</summary>
		public static DateTime GetDateToday() { return GetDateNow().Date; }

		/// <summary>The types of every loaded assembly (those that cannot be loaded are left out).</summary>
		internal static IEnumerable<Type> LoadedTypes()
		{
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
				.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } });
		}

		/// <summary>The class named by the moniker, or the one class that implements the interface it names.</summary>
		public static Type FindType(string moniker)
		{
			return _types.GetOrAdd(moniker, m =>
			{
				List<Type> all = LoadedTypes().ToList();
				Type type = all.FirstOrDefault(t => t.FullName == m);
				if (type != null && (type.IsInterface || type.IsAbstract))
					type = all.FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && type.IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
				return type;
			});
		}

		public static IComponent NewComponent(string moniker, IComponent parent, IAccessUser user)
		{
			Type type = FindType(moniker);
			if (type == null) return null;
			if (user != null) CurrentUser = user;
			IComponent c = (IComponent)Activator.CreateInstance(type);
			c.UserInfo = user;
			c.Parent = parent;
			return c;
		}

		public static IComponent NewComponent(string moniker, IAccessUser user) { return NewComponent(moniker, null, user); }

		public static T NewComponent<T>(IAccessUser user) where T : class { return NewComponent(typeof(T).FullName, null, user) as T; }

		/// <summary>Creates the component for the user of the current call (CurrentUser; no user when none is set).</summary>
		public static IComponent NewComponent(string moniker) { return NewComponent(moniker, null, CurrentUser); }

		public static T NewComponent<T>() where T : class { return NewComponent<T>(CurrentUser); }
	}

	/// <summary>The framework's own message strings, in plain words.</summary>
	public class LocalStrings
	{
		private readonly ConcurrentDictionary<string, string> _strings = new ConcurrentDictionary<string, string>(new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "The value '{2}' given for {0} is not of type {1}." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to an existing record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
		}, StringComparer.OrdinalIgnoreCase);

		public string LoadLocalString(string key, params string[] args)
		{
			string text;
			if (!_strings.TryGetValue(key, out text)) text = key;
			return args == null || args.Length == 0 ? text : string.Format(text, args.Cast<object>().ToArray());
		}

		/// <summary>The string under the key (the key itself when none is registered), formatted with the arguments.</summary>
		public string LoadLocalString(string key, object context, params object[] args)
		{
			string text = LoadLocalString(key);
			return args == null || args.Length == 0 ? text : string.Format(text, args);
		}
	}
}
