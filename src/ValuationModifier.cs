using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.BatchManager;

namespace Welririx.CDR
{
    /// <summary>
    /// A class representing a component for the "ValuationModifier" entity.
    /// </summary> 
    [Serializable()]
    public class ValuationModifier : ValuationModifierBase, IValuationModifier
    {

		#region Component Initializaton code

		/// <summary>
		/// Creates a new instance of the ValuationModifier component.
		/// </summary>
		public ValuationModifier(): base()
		{
		}


        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        public ValuationModifier(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		#endregion

		#region Data Access methods

		/// <summary>
		/// Insert a new ValuationModifier component into the underlying 
		/// data storage for this installation.
		/// </summary>
		/// <returns>Returns a Result Object with any error or informational messages.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// The same transaction name must be passed to Begin, Commit and RollBack so that they
			// all refer to one transaction.
			oResult = base.BeginTransaction ("A_1014_2271");

			if (oResult.IsSuccess)
			{
    			// The try starts only after BeginTransaction succeeds, so the catch never rolls
    			// back a transaction that was not opened.
    			try
			    {
				    // Insert this component.
				    oResult = AddInternal ();

				    if (oResult.IsSuccess)
				    {
					    oResult = CommitTransaction ("A_1014_2271");
				    }
				    else
				    {
					    // The failure from AddInternal is kept and the rollback result is appended
					    // with +=, so the caller sees both messages.
					    oResult += RollBackTransaction ("A_1014_2271");
				    }

			    }
			    catch (Exception ex)
			    {
			        // An exception can leave the insert half done, so it is rolled back here and
			        // the rollback result is merged with error 2031 and the exception.
			        oResult += RollBackTransaction("A_1014_2271");
				    oResult += new Result (2031L, ResultSeverity.Error, ex);
			    }
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction ("U_1014_2271");

			if (oResult.IsSuccess)
			{
    			try
			    {
				    // Update this component.
				    oResult = UpdateInternal ();

				    if (oResult.IsSuccess)
				    {
					    oResult = CommitTransaction ("U_1014_2271");
				    }
				    else
				    {
					    oResult += RollBackTransaction ("U_1014_2271");
				    }

			    }
			    catch (Exception ex)
			    {
			        // Same pattern as Add, but any exception reports error 2032.
			        oResult += RollBackTransaction("U_1014_2271");
				    oResult += new Result (2032L, ResultSeverity.Error, ex);
			    }
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction ("D_1014_2271");

			if (oResult.IsSuccess)
			{
    			try
			    {
				    // Delete this component.
				    oResult = DeleteInternal ();

				    if (oResult.IsSuccess)
				    {
					    oResult = CommitTransaction ("D_1014_2271");
				    }
				    else
				    {
					    oResult += RollBackTransaction ("D_1014_2271");
				    }

			    }
			    catch (Exception ex)
			    {
			        // Same pattern as Add, but any exception reports error 2033.
			        oResult += RollBackTransaction("D_1014_2271");
				    oResult += new Result (2033L, ResultSeverity.Error, ex);
			    }
			}

			return oResult;
		}

		#endregion

    }


}
