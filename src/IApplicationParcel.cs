using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to a parcel (table APPRCL).</summary>
	public partial interface IApplicationParcelBase : IComponent
	{
	}

	public partial interface IApplicationParcel : IApplicationParcelBase
	{
	}

	public partial interface IApplicationParcelCollectionBase : IComponentCollection
	{
		int Application { get; set; }
	}

	public partial interface IApplicationParcelCollection : IApplicationParcelCollectionBase
	{
	}
}
