using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>
	/// Serializable <see cref="Foundation"/> class.
	/// </summary>
	/// <remarks>
	/// There should be no reason to change this class except to add additional <see cref="System.Runtime.Serialization.ISerializable"/> information.
	/// <br/><br/>If you do make any changes to this class
	/// please open a Service Request Tracking issue.
	/// </remarks>
	[Serializable()]
	public class Foundation : Welririx.CDR.FoundationBase ,IFoundation
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Foundation()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="info"><paramref name="info"/></param>
		/// <param name="context"><paramref name="context"/></param>
		public Foundation(SerializationInfo info,StreamingContext context): base(info,context)
		{
		}

		/// <summary>
		/// The method which can be called upon to add records to the underlying datastore for 'APFOUNDATION'.  Assumes that the actual code will run
		/// within a database transaction.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The purpose of this method is to add the component to the database.</remarks>
		public override Result Add()
		{
			Result result = Result.Success;
			
			// The same transaction name must be passed to begin, commit and rollback; if the begin
			// fails nothing is attempted and its result is returned.
			result = this.BeginTransaction( "A_1014_2975" );
			if( result.IsSuccess )
			{
				try
				{
					result = this.AddInternal();
					if( result.IsSuccess )
						result = this.CommitTransaction( "A_1014_2975" );
					else
						result += this.RollBackTransaction( "A_1014_2975" );
				}
				catch( System.Exception e )
				{
					// An exception from AddInternal skips the rollback in the else branch, so it
					// is rolled back here; the rollback result and error 2031 are both appended to
					// whatever result held.
					result += this.RollBackTransaction( "A_1014_2975" );
					result += new Result( (Int64)2031,ResultSeverity.Error,e );
				}
			}
			return result;
		}

		/// <summary>
		/// The method which can be called upon to update records to the underlying datastore for 'APFOUNDATION'.  Assumes that the actual code will run
		/// within a database transaction.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The purpose of this method is to update the component to the database.</remarks>
		public override Result Update()
		{
			Result result = Result.Success;
			
			result = this.BeginTransaction( "U_1014_2975" );
			if( result.IsSuccess )
			{
				try
				{
					result = this.UpdateInternal();
					if( result.IsSuccess )
						result = this.CommitTransaction( "U_1014_2975" );
					else
						result += this.RollBackTransaction( "U_1014_2975" );
				}
				catch( System.Exception e )
				{
					// Same pattern as Add, with error 2032 for an exception thrown during
					// UpdateInternal.
					result += this.RollBackTransaction( "U_1014_2975" );
					result += new Result( (Int64)2032,ResultSeverity.Error,e );
				}
			}
			return result;
		}

		/// <summary>
		/// The method which can be called upon to delete records to the underlying datastore for 'APFOUNDATION'.  Assumes that the actual code will run
		/// within a database transaction.
		/// </summary>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The purpose of this method is to delete the component to the database.</remarks>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			result = this.BeginTransaction( "D_1014_2975" );
			if( result.IsSuccess )
			{
				try
				{
					// Delete runs in its own transaction named "D_1014_2975", kept distinct from
					// the add and update names.
					result = this.DeleteInternal();
					if( result.IsSuccess )
						result = this.CommitTransaction( "D_1014_2975" );
					else
						result += this.RollBackTransaction( "D_1014_2975" );
				}
				catch( System.Exception e )
				{
					// Same pattern as Add, with error 2033 for an exception thrown during
					// DeleteInternal.
					result += this.RollBackTransaction( "D_1014_2975" );
					result += new Result( (Int64)2033,ResultSeverity.Error,e );
				}
			}
			return result;
		}
	}
}
