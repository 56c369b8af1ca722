// Stand-in for the framework's attributes (Welririx.Core.Attributes).
using System;

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			None = 0, External = 1, Public = 1, Full = 1, AllClients = 1, Visible = 1, Normal = 1, Welririx = 1,
			Internal = 2, InternalRead = 2, InternalOnly = 2, ApplicationServer = 2, Server = 2, Service = 2, All = 3,
			Protected = 4, Internal_Protected = 4, PrivateAndProtected = 5, Private = 6, Restricted = 6,
			HideAttribute = 7, GeneratedServerSource = 8,
			ToolsClient = 2, ModifyOk = 1, ExposeThroughAll = 3, ClientRead = 1, ActiveLevel = 1, Policy = 2, SDK_INTERNAL_ONLY = 2, Basic = 1,
			Advanced = 1, Level1 = 1, Silverlight = 1, TIERLOGIC = 2, RequiredCaller = 2, Hidden = 7, ClientNotVisible = 7,
			Properties = 1, ServerOnly = 2, ClientServer = 3, Entity = 1, FullVisibility = 3, Browsable = 1, Static = 1, Data = 1, Framework = 2, Hide = 7, DoNotAllow = 7, PublicClientVisibility = 1,
			Client = 1, Web = 1, WebOnly = 1, ClientMethods = 1, ChildHiddenToClient = 7, Browse = 1, BusinessData = 1, Utility = 2,
			NotVisible = 7, VisibleToClient = 1, Programmer = 2, ComponentData = 1, DisplayAndIntegrationOnly = 2
		}

		public ClientVisibility(VisibilityLevel level) { Level = level; }
		public VisibilityLevel Level { get; private set; }
	}
}
