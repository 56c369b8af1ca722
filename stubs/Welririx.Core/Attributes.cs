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
			HideAttribute = 7, GeneratedServerSource = 8
		}

		public ClientVisibility(VisibilityLevel level) { Level = level; }
		public VisibilityLevel Level { get; private set; }
	}
}
