/*
 * Runs each add, update and delete of an ApplicationProperty inside its own named transaction.
 * Each public method begins the transaction, calls the matching ...Internal method, commits on
 * success, and rolls back on failure or exception. Rollback results and exception details are
 * merged into the returned Result rather than thrown.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;


namespace Welririx.CDR
{
	/// <summary>
	/// This is the Business/Data Component wrapper class for the table APPROP.
	/// </summary>
	[Serializable()]
	public class ApplicationProperty : ApplicationPropertyBase, IApplicationProperty
	{



		/// <summary>
		/// Constructor for class ApplicationProperty
		/// </summary>
		public ApplicationProperty() : base()
		{ 
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public ApplicationProperty(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}





		/// <summary>
		/// Implements Component.Add
		/// </summary>
		public override Result Add()
		{
			Result cmd = Result.Success;
			// If the transaction cannot begin, its failed Result is returned and AddInternal never
			// runs.
			cmd = BeginTransaction("A_1014_3804");
			if (cmd.IsSuccess)
			{
				try
				{
					cmd = AddInternal();
					if (cmd.IsSuccess)
					{
			cmd = CommitTransaction("A_1014_3804");
					}
					else
					{
						// Using += keeps the AddInternal failure in the returned Result alongside
						// the rollback outcome.
						cmd += RollBackTransaction("A_1014_3804");
					}
				}
				catch(Exception ex)
				{
					cmd += RollBackTransaction("A_1014_3804");
					// Code 2031 tags an exception during add; Update and Delete use 2032 and 2033
					// in the same place.
					cmd += new Result(2031L,ResultSeverity.Critical,ex);
				}
			}
			return cmd;
		}

		/// <summary>
		/// Implements Component.Update
		/// </summary>
		public override Result Update()
		{
			Result cmd = Result.Success;
			cmd = BeginTransaction("U_1014_3804");
			if (cmd.IsSuccess)
			{
				try
				{
					cmd = UpdateInternal();
					if (cmd.IsSuccess)
					{
			// The commit result replaces cmd, so a failed commit is reported even though
			// UpdateInternal succeeded.
			cmd = CommitTransaction("U_1014_3804");
					}
					else
					{
						cmd += RollBackTransaction("U_1014_3804");
					}
				}
				catch(Exception ex)
				{
					cmd += RollBackTransaction("U_1014_3804");
					cmd += new Result(2032L,ResultSeverity.Critical,ex);
				}
			}
			return cmd;
		}



		/// <summary>
		/// Implementation of IComponent.Delete
		/// </summary>
		public override Result Delete()
		{
			Result cmd = Result.Success;
			cmd = BeginTransaction("D_1014_3804");
			if (cmd.IsSuccess)
			{
				try
				{
					cmd = DeleteInternal();
					if (cmd.IsSuccess)
					{
			cmd = CommitTransaction("D_1014_3804");
					}
					else
					{
						cmd += RollBackTransaction("D_1014_3804");
					}
				}
				catch(Exception ex)
				{
					// The rollback runs before the exception is recorded, so both outcomes reach
					// the caller.
					cmd += RollBackTransaction("D_1014_3804");
					cmd += new Result(2033L,ResultSeverity.Critical,ex);
				}
			}
			return cmd;
		}



	} //end of class ApplicationProperty

} //end of namespace Welririx.CDR
