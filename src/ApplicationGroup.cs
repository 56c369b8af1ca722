/*
 * Adds business rules and transaction handling on top of the generated base component. The
 * deprecated AddApplicationGroup and UpdateApplicationGroup call ValidateApplicationGroup and only
 * proceed to Add or Update if it succeeds. DeleteApplicationGroup loads the record by key before
 * calling Delete. Add, Update and Delete each open a named transaction and run the matching
 * internal operation. They commit on success, and roll back on failure or on an exception, merging
 * every Result into the one returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR
{
	[Serializable()]
	public class ApplicationGroup: ApplicationGroupBase, IApplicationGroup
	{
		public ApplicationGroup(): base()
		{
		}

		public ApplicationGroup(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region IApplicationGroup Members
		    
    [System.Obsolete("This method has been deprecated, use the Add method")]
    public Result AddApplicationGroup()
		{
				Result result = Result.Success;

        result = ValidateApplicationGroup(false);

        if (result.IsSuccess)
        {
          result = Add();
        } // if Validation successful

				return result;
		}   
    
    [System.Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateApplicationGroup()
		{
			    
				Result result = Result.Success;

        result = ValidateApplicationGroup(true);

        if (result.IsSuccess)
        {
          result = Update();
        } // if Validation successful

				return result;       
		}

    [System.Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteApplicationGroup()
		{
			  
				Result result = Result.Success;

        // Loading first means Delete acts on the stored record; a failed load skips the delete and
        // returns the load's Result.
        result = LoadByKey();

        if (result.IsSuccess)
        {
          result = Delete();
				} // if load successful

				return result;
		}

    /// <summary>
    /// Rejects names longer than 50 characters, then loads a second component by product family and
    /// name to find duplicates. On update, a match counts as a duplicate only when its key differs
    /// from this one's. For example, updating key 5 named "A" passes if the match is key 5, but
    /// gets error 6015996 if the match is key 8.
    /// </summary>
    private Result ValidateApplicationGroup(bool bUpdate)
    {
      Result result = Result.Success;

       //validate new ApplicationGroup 

      if(this.ApplicationGroupName.Length > 50)
      {
        result = new Result(6015995, ResultSeverity.Fatal, "Application Group exceeds maximum length of 50");	
      }
      else
      {
        IApplicationGroup component = (IApplicationGroup)ServerApplication.NewComponent("Welririx.CDR.ApplicationGroup", null, this.UserInfo);
        // If the factory returns no component, validation returns NoDataFound and the add or
        // update does not run.
        if (component != null)
        {
          Result tmpResult = Result.Success;
          component.CDRProductFamily = this.CDRProductFamily;
          component.ApplicationGroupName = this.ApplicationGroupName;
          tmpResult = component.Load();
          // The casts to object compare references, so only the shared NoDataFound instance counts
          // as no match.
          if (tmpResult.IsSuccess && (object)tmpResult != (object)Result.NoDataFound)  // means one was found (probably)            
          {
            if( !bUpdate || 
                (bUpdate && component.ApplicationGroupKey != this.ApplicationGroupKey))
            {
              // Don't allow two with same name
              result = new Result(6015996, ResultSeverity.Fatal, "Application Group already exists");
            }
          }
        }
        else
        {
          result = Result.NoDataFound;
        }		
      }          
      
      return result;
    }	

    public override Result Add()
		{
      Result result = Result.Success;
			    
      // The same transaction name is passed to begin, commit and rollback.
      result = this.BeginTransaction("A_1014_6015");      
				
      if (result.IsSuccess)
      {
        try
        {				             				
          result = this.AddInternal();
                      
				  if (result.IsSuccess)
          {
            result = this.CommitTransaction("A_1014_6015");
          } // if successful
          else
          {
            // Using += keeps the AddInternal failure and appends the rollback outcome, so the
            // caller sees both.
            result += this.RollBackTransaction("A_1014_6015");
          } // if success add
				}
        catch (System.Exception e)
        {
          // Rollback happens before the exception is recorded as error 2031; Update and Delete use
          // 2032 and 2033 the same way.
          result += this.RollBackTransaction("A_1014_6015");
          result += new Result(2031, ResultSeverity.Error, e);
        }
			}      

			return result;
		}

    public override Result Update()
		{
      Result result = Result.Success;
			    
			result = this.BeginTransaction("U_1014_6015");
            
			if (result.IsSuccess)
      {
        try
        {
				  result = this.UpdateInternal();

          if (result.IsSuccess)
					{
            result = this.CommitTransaction("U_1014_6015");				
          } // if successful
          else
          {
            result += this.RollBackTransaction("U_1014_6015");
          } // if success update
        }
        catch(System.Exception e)
        {
          result += this.RollBackTransaction("U_1014_6015");
          result += new Result(2032, ResultSeverity.Error, e);
        }
			}
			return result;
		}

    public override Result Delete()
		{
      Result result = Result.Success;
         
      result = this.BeginTransaction("D_1014_6015");
       
      if (result.IsSuccess)
      {
        try
        {
          result = this.DeleteInternal();

          if (result.IsSuccess)
          {
            result = this.CommitTransaction("D_1014_6015");
          } // if successful
          else
          {
            result += this.RollBackTransaction("D_1014_6015");
          } // if success delete
        }
        catch(System.Exception e)
        {
          result += this.RollBackTransaction("D_1014_6015");
          result += new Result(2033, ResultSeverity.Error, e);
        }
      } // if begin transaction successful          

			return result;
    }
		#endregion
	}
}
