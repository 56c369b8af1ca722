/*
 * Loads into the collection the fees of one fee type whose applications in a given product family
 * have status 'O'. LoadByFeeType picks the family's application table, selects the matching fee
 * keys, then builds, loads and adds one Fee component per key. The constructors leave all table
 * setup to FeeCollectionBase.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
    [Serializable()]
	public class FeeCollection : Welririx.CDR.FeeCollectionBase, IFeeCollection
    {
        #region Properties

        #endregion Properties
        #region Methods

        public FeeCollection() : base()
		{
		}

        
        /// <summary>
        /// Used during deserialization; the base sets the same table name, key column and parent
        /// linkages as the default constructor.
        /// </summary>
        public FeeCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
       #endregion Methods
        #region Manually Written Code

        /// <summary>
        /// Loads into this collection the fees of the fee type on open applications of the product
        /// family. Codes come from the inline comments, e.g. 7 is building, 4 is code enforcement.
        /// </summary>
        public virtual Result LoadByFeeType(int TypeKey, int nProductFamily)
        {
            Result res = Result.NoDataFound;
            string strTable = "";

            // Each family code selects the table holding that family's application status, e.g. 7
            // gives CDR_Building.BLDGAPPL.
            switch (nProductFamily)
            {
                case 2: strTable = "CDR_Use.USEAPPL";                break; // CDRPRODFAMILY_USE
                case 8: strTable = "CDR_Project.PROJAPPL";           break; // CDRPRODFAMILY_PROJECT
                case 7: strTable = "CDR_Building.BLDGAPPL";          break; // CDRPRODFAMILY_BUILDING
                case 6: strTable = "CDR_BusinessLicense.LICAPPL";    break; // CDRPRODFAMILY_BUSINESSLICENCE
                case 5: strTable = "CDR_TradeLicense.TRADELICENSE"; break; // CDRPRODFAMILY_TRADELICENCE
                case 3: strTable = "CDR_Planning.PLANAPPL";          break; // CDRPRODFAMILY_PLANNING
                case 4: strTable = "CDR_CodeEnforcement.CASEINFO";   break; // CDRPRODFAMILY_CODEENFORCEMENT
            }
            
            string strSQL;

            strSQL = "SELECT APFEEKEY";
            strSQL += " FROM CDR.APFEE F";
            strSQL += ", " + strTable + " X";            
            strSQL += " WHERE F.APFEETYPEKEY = " + TypeKey.ToString();
            strSQL += " AND F.CDRPRODFAMILY = " + nProductFamily.ToString();
            // The join on APKEY plus X.STAT = 'O' keeps only fees whose application row has status
            // 'O'.
            strSQL += " AND F.APKEY = X.APKEY AND X.STAT = 'O'";
            

            System.Data.DataSet ds = null;
            res = Welririx.Core.Data.DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, (Welririx.Core.Data.DBParameterCollection)null, out ds);
            // Rows are walked only when the query succeeded and returned data.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each Fee shares this collection's UserInfo; its ApplicationFeeKey must be
                    // set before LoadByKey.
                    IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    oFee.ApplicationFeeKey = GetProvider().GetInt(dr[0]);
                    res = oFee.LoadByKey();
                    // A failed load ends the loop; fees added before it stay in the collection.
                    if (!res.IsSuccess) break;
                    this.Add(oFee);
                }
            }
            
            // Holds the query's result, or the last fee load's result when rows were walked.
            return res;
        }

        #endregion Manually Written Code

    }
}
