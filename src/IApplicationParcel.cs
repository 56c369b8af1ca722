using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>The link of an application to a parcel (table APPRCL).</summary>
	public partial interface IApplicationParcelBase : IComponent
	{
		IApplication Application { get; set; }
		int ApplicationParcelKey { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
	}

	public partial interface IApplicationParcel : IApplicationParcelBase
	{
		Result DeleteAPPRCLRecords();
	}

	public partial interface IApplicationParcelCollectionBase : IComponentCollection
	{
		int Application { get; set; }
		int ApplicationParcelKey { get; set; }
		int Parcel { get; set; }
	}

	public partial interface IApplicationParcelCollection : IApplicationParcelCollectionBase
	{
	}
}
