/*
 * Gathers a billing account's applications from seven permit, licensing and case modules and
 * returns them as one DataSet of seven named tables. Both methods follow the same path. They first
 * create an empty, named placeholder table for each module. Then, for each module the current user
 * holds a server license for, they run a query joining the shared CDR.AP row to that module's
 * application, type and process-state tables, and copy the first result table over the
 * placeholder. The open variant keeps rows whose completion flag is 'N' and the closed variant
 * rows flagged 'Y'; otherwise they match step for step. Each query's Result folds into one value,
 * and the tables are attached only if that value reports success.
 */
using System;


using Welririx.Core;

using Welririx.Core.Business;

using Welririx.Core.Data;




using System.Xml.Serialization;

using System.Data;



namespace Welririx.CDR
{
	/// <summary>

	/// Strongly typed collection of Application objects

	/// </summary>

	[Serializable]

	public class ApplicationCollection : ApplicationCollectionBase, IApplicationCollection
	{
        /// <summary>

        /// Default constructor.

        /// </summary>

		public ApplicationCollection() 
		{

		}



        /// <summary>

        /// Constructor for remoting support. Do not use.

        /// </summary>

		public ApplicationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 

		{

		}

        

        /// <summary>
        /// Returns the account's applications whose process state is not completed. On success
        /// dsApplications holds seven tables: Building, Planning, Project, CodeEnforcement,
        /// BusinessLicense, TradeLicense and Use. Each table is present even when its module is
        /// unlicensed or has no matches. On failure dsApplications is an empty DataSet rather than
        /// null. Example: if the user holds only the building and use licenses, a successful call
        /// yields seven tables, and five of them are empty with no columns.
        /// </summary>
        public Result GetOpenApplicationsByAccount(int AccountKey, out DataSet dsApplications)
        {
            // Starts as success, so a user holding no module license still gets success and seven
            // empty tables. The building query assigns over this value; each later query merges
            // into it with Result's + operator, so a skipped building module leaves Success as the
            // starting point for that merge.
            Result result = Result.Success;
            string sql = "";
            // Created before any query so the out parameter is assigned on every path, including
            // the failure path where no table is added.
            dsApplications = new DataSet();

            // Each table is created empty under the name callers look it up by. An unlicensed
            // module, or a query that returns no table, still leaves a placeholder for the Add
            // calls at the end.
            DataTable dtBuilding = new DataTable("CDRBuilding");
            DataTable dtPlanning = new DataTable("CDRPlanning");
            DataTable dtProject = new DataTable("CDRProject");
            DataTable dtCodeEnforcement = new DataTable("CDRCodeEnforcement");
            DataTable dtBusinessLicense = new DataTable("CDRBusinessLicense");
            DataTable dtTradeLicense = new DataTable("CDRTradeLicense");
            DataTable dtUse = new DataTable("CDRUse");

            // CDR Building Permits
            if (UserInfo.HasPurchasedServerLicense("CDR Building Permits"))
            {
                // Keeps rows whose completion flag is 'N' in either letter case, because of UPPER,
                // and whose billing account matches. The key is appended as its decimal text; for
                // example, 1042 gives "AND AP.BILLACCTKEY = 1042". SELECT * returns the columns of
                // all four joined tables.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_BUILDING.BLDGAPPL BA " +
                          "ON AP.APKEY = BA.APKEY " +
                        "JOIN CDR_BUILDING.BLDGAPPLTYPE APT " +
                          "ON APT.APBLDGDEFNKEY = BA.APBLDGDEFNKEY " +
                        "JOIN CDR_BUILDING.BLDGPROCESSSTATE PS " +
                          "ON BA.APBLDGPROCESSSTATEKEY = PS.APBLDGPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // Runs on the user's default provider with no parameter collection. This is a
                // plain assignment, unlike the += used by every later module.
                result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                // The test reads the accumulated result, not only this call's, and &&
                // short-circuits so ds is examined only on success. A result set with zero rows
                // still counts as a table, and it replaces the placeholder with a copy that has
                // the query's columns but no rows.
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    // Copy detaches the table from the DataSet the query returned. A DataTable can
                    // belong to only one DataSet, so adding the original table to dsApplications
                    // would throw.
                    dtBuilding = ds.Tables[0].Copy();
                    // The copy keeps whatever name the query gave its table, so the expected name
                    // is set again. This keeps the seven tables distinct in dsApplications, which
                    // rejects two tables with the same name, and lets callers find each table by
                    // name.
                    dtBuilding.TableName = "CDRBuilding";
                }
            }

            // CDR Planning Permits
            if (UserInfo.HasPurchasedServerLicense("CDR Planning"))
            {
                // Same shape and filter as the building query, but over the planning schema's
                // application, type and process-state tables.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_PLANNING.PLANAPPL PA " +
                          "ON AP.APKEY = PA.APKEY " +
                        "JOIN CDR_PLANNING.PLANAPPLTYPE PT " +
                          "ON PT.APPLANDEFNKEY = PA.APPLANDEFNKEY " +
                        "JOIN CDR_PLANNING.PLANPROCESSSTATE PS " +
                          "ON PA.APPLANPROCESSSTATEKEY = PS.APPLANPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // += merges this call's Result into the running one. The IsSuccess check below
                // therefore tests the merged value rather than this call alone; Result defines how
                // the merge decides success.
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtPlanning = ds.Tables[0].Copy();
                    dtPlanning.TableName = "CDRPlanning";
                }
            }

            // CDR Project Review
            if (UserInfo.HasPurchasedServerLicense("CDR Project"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_PROJECT.PROJAPPL PA " +
                          "ON AP.APKEY = PA.APKEY " +
                        "JOIN CDR_PROJECT.PROJAPPLTYPE PT " +
                          "ON PT.APPROJDEFNKEY = PA.APPROJDEFNKEY " +
                        "JOIN CDR_PROJECT.PROJPROCESSSTATE PS " +
                          "ON PA.APPROJPROCESSSTATEKEY = PS.APPROJPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtProject = ds.Tables[0].Copy();
                    dtProject.TableName = "CDRProject";
                }
            }

            // CDR Code Enforcement
            if (UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"))
            {
                // Code enforcement is joined through CASEINFO and CASETYPE instead of application
                // tables, but it matches the key and completion flag the same way.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_CODEENFORCEMENT.CASEINFO CI " +
                          "ON AP.APKEY = CI.APKEY " +
                        "JOIN CDR_CODEENFORCEMENT.CASETYPE CT " +
                          "ON CT.APCASEDEFNKEY = CI.APCASEDEFNKEY " +
                        "JOIN CDR_CODEENFORCEMENT.CASEPROCESSSTATE PS " +
                          "ON CI.APCASEPROCESSSTATEKEY = PS.APCASEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtCodeEnforcement = ds.Tables[0].Copy();
                    dtCodeEnforcement.TableName = "CDRCodeEnforcement";
                }
            }

            // CDR Business Licensing
            if (UserInfo.HasPurchasedServerLicense("CDR Licensing"))
            {
                // The license checked is named "CDR Licensing", while the joined tables come from
                // the business license schema; the result is stored as CDRBusinessLicense.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_BUSINESSLICENSE.LICAPPL LA " +
                          "ON AP.APKEY = LA.APKEY " +
                        "JOIN CDR_BUSINESSLICENSE.LICTYPE LT " +
                          "ON LT.APLICDEFNKEY = LA.APLICDEFNKEY " +
                        "JOIN CDR_BUSINESSLICENSE.LICPROCESSSTATE PS " +
                          "ON LA.APLICPROCESSSTATEKEY = PS.APLICPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtBusinessLicense = ds.Tables[0].Copy();
                    dtBusinessLicense.TableName = "CDRBusinessLicense";
                }
            }

            // CDR Trade Licensing
            if (UserInfo.HasPurchasedServerLicense("CDR Trade Licensing"))
            {
                // Trade licenses follow the same pattern through TRADELICENSE, TRADELICTYPE and
                // TRADEPROCESSSTATE.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_TRADELICENSE.TRADELICENSE TL " +
                          "ON AP.APKEY = TL.APKEY " +
                        "JOIN CDR_TRADELICENSE.TRADELICTYPE TT " +
                          "ON TT.APTRADEDEFNKEY = TL.APTRADEDEFNKEY " +
                        "JOIN CDR_TRADELICENSE.TRADEPROCESSSTATE PS " +
                          "ON TL.APTRADEPROCESSSTATEKEY = PS.APTRADEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtTradeLicense = ds.Tables[0].Copy();
                    dtTradeLicense.TableName = "CDRTradeLicense";
                }
            }

            // CDR Use Permit
            if (UserInfo.HasPurchasedServerLicense("CDR Use"))
            {
                // Use permits follow the same pattern through the use schema's application, type
                // and process-state tables.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_USE.USEAPPL UA " +
                          "ON AP.APKEY = UA.APKEY " +
                        "JOIN CDR_USE.USEAPPLTYPE UT " +
                          "ON UT.APUSEDEFNKEY = UA.APUSEDEFNKEY " +
                        "JOIN CDR_USE.USEPROCESSSTATE PS " +
                          "ON UA.APUSEPROCESSSTATEKEY = PS.APUSEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'N' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // This is the last query; after this merge, the value in result decides whether
                // any table is attached below.
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtUse = ds.Tables[0].Copy();
                    dtUse.TableName = "CDRUse";
                }
            }
            
            // Tables are attached only when the merged result reports success. A caller therefore
            // gets either all seven named tables or none, never a partial set.
            if (result.IsSuccess)
            {
                // The Add order fixes each table's index for callers that read by position: 0
                // Building, 1 Planning, 2 Project, 3 CodeEnforcement, 4 BusinessLicense, 5
                // TradeLicense, 6 Use.
                dsApplications.Tables.Add(dtBuilding);
                dsApplications.Tables.Add(dtPlanning);
                dsApplications.Tables.Add(dtProject);
                dsApplications.Tables.Add(dtCodeEnforcement);
                dsApplications.Tables.Add(dtBusinessLicense);
                dsApplications.Tables.Add(dtTradeLicense);
                dsApplications.Tables.Add(dtUse);
            }
            // Callers should check this Result before reading dsApplications. On failure the
            // DataSet has no tables, and a lookup by table name returns null.
            return result;
        }

        /// <summary>
        /// Mirrors the open query method, differing only in the completion flag: it returns
        /// applications whose process state is marked completed ('Y'). A change to joins, license
        /// names, table names or order in one method must also be made in the other, or the two
        /// DataSets will stop having the same shape.
        /// </summary>
        public Result GetClosedApplicationsByAccount(int AccountKey, out DataSet dsApplications)
        {
            // As in the open variant, a user holding no module license gets success and seven
            // empty tables.
            Result result = Result.Success;
            string sql = "";
            dsApplications = new DataSet();

            // Uses the same placeholder names as the open variant, so code reading either DataSet
            // can use one set of table names.
            DataTable dtBuilding = new DataTable("CDRBuilding");
            DataTable dtPlanning = new DataTable("CDRPlanning");
            DataTable dtProject = new DataTable("CDRProject");
            DataTable dtCodeEnforcement = new DataTable("CDRCodeEnforcement");
            DataTable dtBusinessLicense = new DataTable("CDRBusinessLicense");
            DataTable dtTradeLicense = new DataTable("CDRTradeLicense");
            DataTable dtUse = new DataTable("CDRUse");

            // CDR Building Permits
            if (UserInfo.HasPurchasedServerLicense("CDR Building Permits"))
            {
                // Only the flag literal differs from the open query: 'Y' selects completed process
                // states. A row whose flag is null, or any value other than Y or N, appears in
                // neither method's output.
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_BUILDING.BLDGAPPL BA " +
                          "ON AP.APKEY = BA.APKEY " +
                        "JOIN CDR_BUILDING.BLDGAPPLTYPE APT " +
                          "ON APT.APBLDGDEFNKEY = BA.APBLDGDEFNKEY " +
                        "JOIN CDR_BUILDING.BLDGPROCESSSTATE PS " +
                          "ON BA.APBLDGPROCESSSTATEKEY = PS.APBLDGPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // A plain assignment, as in the open variant, so this call's Result replaces the
                // initial Success.
                result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtBuilding = ds.Tables[0].Copy();
                    dtBuilding.TableName = "CDRBuilding";
                }
            }

            // CDR Planning Permits
            if (UserInfo.HasPurchasedServerLicense("CDR Planning"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_PLANNING.PLANAPPL PA " +
                          "ON AP.APKEY = PA.APKEY " +
                        "JOIN CDR_PLANNING.PLANAPPLTYPE PT " +
                          "ON PT.APPLANDEFNKEY = PA.APPLANDEFNKEY " +
                        "JOIN CDR_PLANNING.PLANPROCESSSTATE PS " +
                          "ON PA.APPLANPROCESSSTATEKEY = PS.APPLANPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // From here on each module merges with +=, exactly as in the open variant.
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtPlanning = ds.Tables[0].Copy();
                    dtPlanning.TableName = "CDRPlanning";
                }
            }

            // CDR Project Review
            if (UserInfo.HasPurchasedServerLicense("CDR Project"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_PROJECT.PROJAPPL PA " +
                          "ON AP.APKEY = PA.APKEY " +
                        "JOIN CDR_PROJECT.PROJAPPLTYPE PT " +
                          "ON PT.APPROJDEFNKEY = PA.APPROJDEFNKEY " +
                        "JOIN CDR_PROJECT.PROJPROCESSSTATE PS " +
                          "ON PA.APPROJPROCESSSTATEKEY = PS.APPROJPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtProject = ds.Tables[0].Copy();
                    dtProject.TableName = "CDRProject";
                }
            }

            // CDR Code Enforcement
            if (UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_CODEENFORCEMENT.CASEINFO CI " +
                          "ON AP.APKEY = CI.APKEY " +
                        "JOIN CDR_CODEENFORCEMENT.CASETYPE CT " +
                          "ON CT.APCASEDEFNKEY = CI.APCASEDEFNKEY " +
                        "JOIN CDR_CODEENFORCEMENT.CASEPROCESSSTATE PS " +
                          "ON CI.APCASEPROCESSSTATEKEY = PS.APCASEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtCodeEnforcement = ds.Tables[0].Copy();
                    dtCodeEnforcement.TableName = "CDRCodeEnforcement";
                }
            }

            // CDR Business Licensing
            if (UserInfo.HasPurchasedServerLicense("CDR Licensing"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_BUSINESSLICENSE.LICAPPL LA " +
                          "ON AP.APKEY = LA.APKEY " +
                        "JOIN CDR_BUSINESSLICENSE.LICTYPE LT " +
                          "ON LT.APLICDEFNKEY = LA.APLICDEFNKEY " +
                        "JOIN CDR_BUSINESSLICENSE.LICPROCESSSTATE PS " +
                          "ON LA.APLICPROCESSSTATEKEY = PS.APLICPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();
                
                DataSet ds;
                // After this merge, this copy step and each later one run only while the merged
                // Result reports success.
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtBusinessLicense = ds.Tables[0].Copy();
                    dtBusinessLicense.TableName = "CDRBusinessLicense";
                }
            }

            // CDR Trade Licensing
            if (UserInfo.HasPurchasedServerLicense("CDR Trade Licensing"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_TRADELICENSE.TRADELICENSE TL " +
                          "ON AP.APKEY = TL.APKEY " +
                        "JOIN CDR_TRADELICENSE.TRADELICTYPE TT " +
                          "ON TT.APTRADEDEFNKEY = TL.APTRADEDEFNKEY " +
                        "JOIN CDR_TRADELICENSE.TRADEPROCESSSTATE PS " +
                          "ON TL.APTRADEPROCESSSTATEKEY = PS.APTRADEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtTradeLicense = ds.Tables[0].Copy();
                    dtTradeLicense.TableName = "CDRTradeLicense";
                }
            }

            // CDR Use Permit
            if (UserInfo.HasPurchasedServerLicense("CDR Use"))
            {
                sql = " SELECT * " +
                        "FROM CDR.AP AP " +
                        "JOIN CDR_USE.USEAPPL UA " +
                          "ON AP.APKEY = UA.APKEY " +
                        "JOIN CDR_USE.USEAPPLTYPE UT " +
                          "ON UT.APUSEDEFNKEY = UA.APUSEDEFNKEY " +
                        "JOIN CDR_USE.USEPROCESSSTATE PS " +
                          "ON UA.APUSEPROCESSSTATEKEY = PS.APUSEPROCESSSTATEKEY " +
                    "WHERE UPPER(PS.COMPLETEDSTATEFLAG) = 'Y' " +
                        "AND AP.BILLACCTKEY = " + AccountKey.ToString();

                DataSet ds;
                // The final merge; its value alone decides whether the tables are attached below.
                result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, out ds);
                if (result.IsSuccess && ds.Tables.Count > 0)
                {
                    dtUse = ds.Tables[0].Copy();
                    dtUse.TableName = "CDRUse";
                }
            }
            
            // Same all-or-nothing rule as the open variant: the tables are attached only on a
            // successful merged result.
            if (result.IsSuccess)
            {
                // Same fixed order and indices as the open variant, so positional reads work the
                // same for open and closed results.
                dsApplications.Tables.Add(dtBuilding);
                dsApplications.Tables.Add(dtPlanning);
                dsApplications.Tables.Add(dtProject);
                dsApplications.Tables.Add(dtCodeEnforcement);
                dsApplications.Tables.Add(dtBusinessLicense);
                dsApplications.Tables.Add(dtTradeLicense);
                dsApplications.Tables.Add(dtUse);
            }
            // On failure dsApplications is an empty DataSet, never null.
            return result;
        }
	}

}
