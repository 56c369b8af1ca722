/*
 * Extends the plan copy log component with a display name for whoever holds the copy, and with
 * Add, Update and Delete that each wrap the matching internal operation in a transaction. Each
 * operation begins a transaction under its own save point, runs the internal step, and commits on
 * success. A failed result or an exception rolls back instead, and the rollback result is added to
 * the one returned. If the transaction cannot begin, the internal step is skipped and the begin
 * result is returned.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR
{
	/// <summary>
	/// <see cref="Welririx.CDR.IPlanCopyLog" />
	/// </summary>
	[Serializable]
	public partial class PlanCopyLog
		: PlanCopyLogBase
		, IPlanCopyLog
	{
		/// <summary>
		/// Each operation passes the same save point name to begin, commit and roll back, so a
		/// rollback targets the save point that operation opened.
		/// </summary>
		private const string AddSavePoint = "A_1024_4780";
		private const string UpdateSavePoint = "U_1024_4780";
		private const string DeleteSavePoint = "D_1024_4780";

		/// <summary>
		/// Gets reviewer's name
		/// </summary>
		public string ReviewerName
		{
			get
			{
				// Left empty when CheckedInOutToType matches none of the three branches, so any
				// other type yields "".
				var name = "";
				if (this.CheckedInOutToType == CheckOutType.Contact)
				{ 
					name = this.Contact.Identity.FullName;
				}
				else if (this.CheckedInOutToType == CheckOutType.Reviewer)
				{
					name = this.Reviewer.Contact.Identity.FullName;
				}
				else if (this.CheckedInOutToType == CheckOutType.Outsource)
				{
					// Outsource holders yield their Code rather than a person's full name.
					name = this.Outsource.Code;
				}
				return name;
			}
		}



		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
        public PlanCopyLog()
		{
		}

		/// <summary>
		/// Required constructor for serialization support
		/// </summary>
        public PlanCopyLog(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }

		#endregion

		#region Methods

		/// <summary>
		/// <see cref="Welririx.Core.Business.Component.Add()" />
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
                try
                {
                    result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the internal result, so a failed
						// commit is what the caller sees.
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// Adding keeps the failed internal result and appends the rollback
						// outcome, so the caller gets both.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exception)
				{
					// An exception is rolled back first and then recorded as error 2031 with the
					// exception attached.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031L, ResultSeverity.Error, exception));
				}
			}
            return result;
		}

		/// <summary>
		/// <see cref="Welririx.Core.Business.Component.Update()" />
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess)
			{
                try
                {
                    result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception exception)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					// Update reports a thrown exception as 2032, distinct from Add's 2031.
					result = result.Add(new Result(2032L, ResultSeverity.Error, exception));
				}
			}
            return result;
		}

		/// <summary>
		/// <see cref="Welririx.Core.Business.Component.Delete()" />
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess)
			{
                try
                {
                    result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception exception)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					// Delete reports a thrown exception as 2033, so the code identifies which
					// operation threw.
					result = result.Add(new Result(2033L, ResultSeverity.Error, exception));
				}
			}
            return result;
        }

        #endregion
	}
}
