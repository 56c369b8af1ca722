using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to a property (table APPROP). IApplicationPropertyCollectionBase
	/// is declared in ApplicationPropertyCollection.cs.</summary>
	public partial interface IApplicationPropertyBase : IComponent
	{
	}

	public partial interface IApplicationProperty : IApplicationPropertyBase
	{
	}

	public partial interface IApplicationPropertyCollection : IApplicationPropertyCollectionBase
	{
	}
}
