using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Welririx.CDR;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace Welririx.CDR
{
	/// <summary>
	/// The object representation of the ApplicationParcel data entity.
	/// </summary>
	[Serializable()]
	public class ApplicationParcel : ApplicationParcelBase, IApplicationParcel
    {
         #region Constructors
			
		public ApplicationParcel() {}

#if (!SILVERLIGHT)
        ///  <summary>
        ///	 Constructor that takes a SerializationInfo and StreamingContext
        ///  </summary>
        public ApplicationParcel(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
            
        }
#endif

		#endregion

        #region Methods

        /// <summary>
        /// Delete items from APPRCL
        /// </summary>
        /// <returns></returns>
        public Result DeleteAPPRCLRecords()
        {
            Result result = Result.Success;

            IApplicationParcelCollection aprclCollection = (IApplicationParcelCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationParcelCollection", null, UserInfo);

            if (aprclCollection != null)
            {
                aprclCollection.Application = Application.ApplicationKey;                

                result += aprclCollection.Load();

                if (result.IsSuccess && aprclCollection.Count > 0)
                {
                    foreach (IApplicationParcel aprcl in aprclCollection)
                    {
                        result += aprcl.Delete();

                        if (result.HasFailed)
                        {
                            result = result.Add(1206902, ResultSeverity.Critical, "An error occurred during APPRCL delete");
                            break;
                        }
                    }
                }
            }
            return result;
        }

        #endregion

        #region Overrides
         


        /// <summary>
        /// Overrides Add in Component to allow logging events to the audit log
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            result = BeginTransaction("A_1014_1206");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1014_1206");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1014_1206");
                    }
                    
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("A_1014_1206");
                    result +=  new Result(2031, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Overrides Update in Component to allow logging events to the audit log
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1014_1206");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1014_1206");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1014_1206");
                    }
                    
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("U_1014_1206");
                    result +=  new Result(2032, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Overrides Delete in Component to allow logging events to the audit log
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1014_1206");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1014_1206");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1014_1206");
                    }
                    
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("D_1014_1206");
                    result +=  new Result(2033, ResultSeverity.Error, exception);
                }
            }
            return result;
        }
		#endregion
	}
}
