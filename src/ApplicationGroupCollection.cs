/*
 * Application group collection that adds no members of its own and takes its table setup, key
 * handling and defaults from ApplicationGroupCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR{
	/// <summary>
	/// Collection of application groups.
	/// </summary>
	[Serializable()]
	public class ApplicationGroupCollection : ApplicationGroupCollectionBase, IApplicationGroupCollection
	{
		#region Constructors
		/// <summary>
		/// The base constructor sets the APGRP table, its key and ID columns, and the default
		/// values.
		/// </summary>
		public ApplicationGroupCollection() : base()
		{

		}
		
		/// <summary>
		/// Deserialization constructor; the base repeats the same table and column setup after
		/// restoring from info and context.
		/// </summary>
		public ApplicationGroupCollection(System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context) : base(info , context)
		{

		}
		#endregion
	}
}
