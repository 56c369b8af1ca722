using System;
using System.Runtime.Serialization;
using Welririx.Core; 
using System.Xml.Serialization; 

namespace Welririx.CDR
{
    /// <summary>
    /// This class is used for creation, deletion, updation and retrieval of a single Template Setup object. It derives from following class(es):
    ///   * Welririx.CDR.TemplateSetupBase - This class is used to update, add, retrieve, and delete Template Setup data.
    /// </summary>
	
	[System.Serializable()]
	public class TemplateSetup : TemplateSetupBase, ITemplateSetup
	{

        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.TemplateSetup"/> class.
        /// TemplateSetup class default constructor.
        /// </summary>
		public TemplateSetup(): base()
		{
		}

        /// <summary>
        /// This constructor is used during serialization of the Template Setup business object.
        /// </summary>
		public TemplateSetup( SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// This method is used for insertion of a Template Setup record.
        ///  The method calls the base class's business methods inside a try-catch block.
        /// </summary>
        /// <returns>
        /// Result is a structure that encapsulates the result of an operation. This class cannot be inherited and is primarily used to provide an Error Code for the 
        /// failure of an operations and has a Severity as well as a long Error Code.
        /// </returns>
		public override Result Add()
		{
			Result localResult = Result.Success;
		        
            // Each transaction name is passed to begin, commit and rollback alike, so all three
            // calls must keep the same string or the rollback will not match the transaction that
            // was opened.
            localResult = this.BeginTransaction("A_1014_1440");
            
            // If the transaction cannot start, AddInternal never runs and the begin failure is
            // returned as it stands.
            if (localResult.IsSuccess)
			{
				try 
				{
					localResult = this.AddInternal();
					if (localResult.IsSuccess)
					{
						localResult = this.CommitTransaction("A_1014_1440");
                        
						
					}
					else
					{
						// The rollback result is added to the failure instead of replacing it, so
						// the caller still sees why AddInternal failed.
						localResult += this.RollBackTransaction("A_1014_1440");
						
					}
				}
				catch (Exception e)
				{
					// An exception inside the transaction is turned into an error result with code
					// 2031 after rolling back, so Add never throws for a failure at this step.
					localResult += this.RollBackTransaction("A_1014_1440");
					localResult += new Result(2031, ResultSeverity.Error,  e);
				}
			}
			
            return localResult;
		}


		/// <summary>
        /// This method is used for updation of a Template Setup record.
        ///  The method calls the base class's business methods inside a try-catch block.
        /// </summary>
        /// <returns>
        /// Result is a structure that encapsulates the result of an operation. This class cannot be inherited and is primarily used to provide an Error Code for the 
        /// failure of an operations and has a Severity as well as a long Error Code.
        /// </returns>
        public override Result Update()
		{
			Result localResult = Result.Success;
		        
            // Update follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            localResult = this.BeginTransaction("U_1014_1440");
            
            if (localResult.IsSuccess)
			{
				try 
				{
					localResult = this.UpdateInternal();
					if (localResult.IsSuccess)
					{
						localResult = this.CommitTransaction("U_1014_1440");
                        
						
					}
					else
					{
						localResult += this.RollBackTransaction("U_1014_1440");
						
					}
				}
				catch (Exception e)
				{
					localResult += this.RollBackTransaction("U_1014_1440");
					// Code 2032 marks an exception during update, which keeps it apart from the
					// codes used by add and delete.
					localResult += new Result(2032, ResultSeverity.Error,  e);
				}
			}
			
            return localResult;
		}

        /// <summary>
        /// This method is used for deletion of a Template Setup record.
        ///  The method calls the base class's business methods inside a try-catch block.
        /// </summary>
        /// <returns>
        /// Result is a structure that encapsulates the result of an operation. This class cannot be inherited and is primarily used to provide an Error Code for the 
        /// failure of an operations and has a Severity as well as a long Error Code.
        /// </returns>
        public override Result Delete()
		{
			Result localResult = Result.Success;
		        
            // Delete follows the same pattern, so a failed DeleteInternal leaves no partial
            // removal committed.
            localResult = this.BeginTransaction("D_1014_1440");
            
            if (localResult.IsSuccess)
			{
				try 
				{
					localResult = this.DeleteInternal();
					if (localResult.IsSuccess)
					{
						localResult = this.CommitTransaction("D_1014_1440");
                        
						
					}
					else
					{
						localResult += this.RollBackTransaction("D_1014_1440");
						
					}
				}
				catch (Exception e)
				{
					localResult += this.RollBackTransaction("D_1014_1440");
					// Code 2033 marks an exception during delete.
					localResult += new Result(2033, ResultSeverity.Error,  e);
				}
			}
			
            return localResult;
		}
	
	}
}
