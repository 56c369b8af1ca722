namespace Welririx.CDR
{
	using System;

	/// <summary>
	///	Journal setup component with transactional add, delete and update.
	/// </summary>
	[Serializable]
	public class JournalSetup : JournalSetupBase
	{
		private const string AddSavePoint = "A_345891620224974_11";
		private const string DeleteSavePoint = "D_345891620224974_11";
		private const string UpdateSavePoint = "U_345891620224974_11";
		/// <summary>
		/// Default constructor - Needed for business logic to function properly.
		/// </summary>
		public JournalSetup()
			: base()
		{
		}

		/// <summary>
		/// Deserialization constructor - Needed for web service/remoting support.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public JournalSetup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Custom Add method for the CDRJOURNALSETUP table.
		/// </summary>
		/// <seealso cref="JournalSetupBase.Add"/>
		public override Welririx.Core.Result Add()
		{
			Core.Result oStatus = Core.Result.Success;

			// Each operation uses its own save point name, so a failure inside Add rolls back to
			// this point and leaves no partial row.
			oStatus = BeginTransaction(AddSavePoint);

			if (oStatus.IsSuccess)
			{
				try
				{
					oStatus = AddInternal();

					if (oStatus.IsSuccess)
					{
						oStatus = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failure from AddInternal rather
						// than replacing it, so the caller sees both.
						oStatus = oStatus.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into a returned error with code 2031 instead of being
					// rethrown, so callers must check the result.
					oStatus = oStatus.Add(RollBackTransaction(AddSavePoint));
					oStatus = oStatus.Add(new Core.Result(2031, Core.ResultSeverity.Error, ex));
				}
			}

			return oStatus;
		}

		/// <summary>
		/// Custom Delete method for the CDRJOURNALSETUP table.
		/// </summary>
		/// <seealso cref="JournalSetupBase.Delete"/>
		public override Welririx.Core.Result Delete()
		{
			Core.Result oStatus = Core.Result.Success;

			// Delete follows the same begin, commit or roll back pattern as Add, with its own save
			// point and error code 2033.
			oStatus = BeginTransaction(DeleteSavePoint);

			if (oStatus.IsSuccess)
			{
				try
				{
					oStatus = DeleteInternal();

					if (oStatus.IsSuccess)
					{
						oStatus = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oStatus = oStatus.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception ex)
				{
					oStatus = oStatus.Add(RollBackTransaction(DeleteSavePoint));
					oStatus = oStatus.Add(new Core.Result(2033, Core.ResultSeverity.Error, ex));
				}
			}

			return oStatus;
		}

		/// <summary>
		/// Custom Update method for the CDRJOURNALSETUP table.
		/// </summary>
		/// <seealso cref="JournalSetupBase.Update"/>
		public override Welririx.Core.Result Update()
		{
			Core.Result oStatus = Core.Result.Success;

			// Update follows the same pattern, with its own save point and error code 2032.
			oStatus = BeginTransaction(UpdateSavePoint);

			if (oStatus.IsSuccess)
			{
				try
				{
					oStatus = UpdateInternal();

					if (oStatus.IsSuccess)
					{
						oStatus = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oStatus = oStatus.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception ex)
				{
					oStatus = oStatus.Add(RollBackTransaction(UpdateSavePoint));
					oStatus = oStatus.Add(new Core.Result(2032, Core.ResultSeverity.Error, ex));
				}
			}

			return oStatus;
		}
	}
}
