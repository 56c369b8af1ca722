namespace Welririx.CDR
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	
	/// <summary>
	/// Component Code Component Design
	/// </summary>
	[Serializable()]
	public class RelationCapacity : RelationCapacityBase, IRelationCapacity
	{
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public RelationCapacity() 
		{
		}
		
		///<summary>Serialization constructor.</summary>
		public RelationCapacity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		: 
				base(info, context)
		{
		}
		#region Transaction Overrides
		
		//! Save Point for the Add
		private const string AddSavePoint = "A_1014_9659";
		
		//! Save Point for the Update
		private const string UpdateSavePoint = "U_1014_9659";
		
		//! Save Point for the Delete
		private const string DeleteSavePoint = "D_1014_9659";
		
		//! Adds the current section
		/// <returns>If successful Result will contain Success.</returns>
		/// <remarks>
		/// If the commit fails it will rollback all the changes made for the current section.
		/// </remarks>
		public override Result Add()
		{
			Result theResult = Result.Success;
			// A failed BeginTransaction is returned as is, with no rollback attempted, because no
			// save point was opened.
			theResult = BeginTransaction(AddSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = AddInternal();
					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The failing result from AddInternal is kept and the rollback result is
						// appended, so callers see both the cause and the rollback outcome.
						theResult = theResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// Rollback runs before the exception is recorded, so the save point is
					// released even when AddInternal throws; code 2031 marks an add failure.
					theResult = theResult.Add(RollBackTransaction(AddSavePoint));
					theResult = theResult.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}
			return theResult;
		}
		
		//! Updates the current section
		/// <returns>If successful Result will contain Success.</returns>
		/// <remarks>
		/// If the commit fails it will rollback all the changes made for the current section.
		/// </remarks>
		public override Result Update()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction(UpdateSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();
					if (theResult.IsSuccess)
					{
						// Only a successful UpdateInternal reaches commit; a failed commit is
						// returned without a further rollback here.
						theResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						theResult = theResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					theResult = theResult.Add(RollBackTransaction(UpdateSavePoint));
					// Code 2032 marks an exception during update, after the update save point has
					// been rolled back.
					theResult = theResult.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}
			return theResult;
		}
		
		//! Deletes the current section
		/// <returns>If successful Result will contain Success.</returns>
		/// <remarks>
		/// If the commit fails it will rollback all the changes made for the current section.
		/// </remarks>
		public override Result Delete()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction(DeleteSavePoint);
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if (theResult.IsSuccess)
					{
						// Each operation uses its own save point name, so commit and rollback here
						// only touch the delete's changes.
						theResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						theResult = theResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					theResult = theResult.Add(RollBackTransaction(DeleteSavePoint));
					// Code 2033 marks an exception during delete, after the delete save point has
					// been rolled back.
					theResult = theResult.Add(new Result(2033, ResultSeverity.Error, e));
				}
			}
			return theResult;
		}
		#endregion
	}
}
