/*
 * Declares an application group.
 */
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>A named group of applications of one product family (table APGRP).</summary>
	public partial interface IApplicationGroupBase : IComponent
	{
		int ApplicationGroupKey { get; set; }
		string ApplicationGroupName { get; set; }
		/// <summary>
		/// A group holds applications of this one family.
		/// </summary>
		CDRProductFamily CDRProductFamily { get; set; }
	}

	public partial interface IApplicationGroup : IApplicationGroupBase
	{
	}

	public partial interface IApplicationGroupCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The collection exposes the group's key as an int.
		/// </summary>
		int ApplicationGroupKey { get; set; }
	}

	public partial interface IApplicationGroupCollection : IApplicationGroupCollectionBase
	{
	}
}
