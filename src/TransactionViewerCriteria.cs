/*
 * Carries the inputs for viewing a transaction: an optional transaction number and source that
 * callers set and read back unchanged, plus flags reporting which CDR module server licenses have
 * been purchased. Each property carries a TransientComponent attribute naming its type and name.
 * The license flags hold no state; each read asks UserInfo about one named license, and their
 * setters discard whatever is assigned.
 */
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.CDR
{
    /// <summary>
    /// TransactionViewerCriteria Class.
    /// </summary>
    public class TransactionViewerCriteria : TransientComponent
    {
        #region "Attributes/Fields"
        /// <summary>
        /// Null means no transaction number was given; the nullable type keeps that case apart from
        /// a real number such as zero.
        /// </summary>
        private long? _TransactionNumber = null;
        /// <summary>
        /// Stays null until a caller assigns a source; the setter stores any value as given, null
        /// included.
        /// </summary>
        private string _Source = null;
        #endregion

        #region "Public Properties"	
#line hidden
        [TransientComponent(typeof(long), "TransactionNumber")]
        public long? TransactionNumber
        {
            get
            {
                return _TransactionNumber;
            }

            set
            {
                _TransactionNumber = value;
            }
        }
#line hidden
        [TransientComponent(typeof(string), "Source")]
        public string Source
        {
            get
            {
                return _Source;
            }

            set
            {
                _Source = value;
            }
        }
#line hidden
        /// <summary>
        /// Computed anew on every read from the named server license check, so the value follows
        /// the license state at that moment and is never cached in a field.
        /// </summary>
        [TransientComponent(typeof(bool), "HasCdrBilling")]
        public bool HasCdrBilling
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    return true;
                else
                    return false;
            }
            // The empty setter ignores assignments, so setting this flag changes nothing; only the
            // license check decides its value.
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrBuilding")]
        public bool HasCdrBuilding
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Building Permits"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrLicensing")]
        public bool HasCdrLicensing
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Licensing"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrCodeEnforcement")]
        public bool HasCdrCodeEnforcement
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrPlanning")]
        public bool HasCdrPlanning
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Planning"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrProject")]
        public bool HasCdrProject
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Project"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        [TransientComponent(typeof(bool), "HasCdrTradeLicensing")]
        public bool HasCdrTradeLicensing
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Trade Licensing"))
                    return true;
                else
                    return false;
            }
            set { }
        }
#line hidden
        /// <summary>
        /// Same pattern as the flags above: true only when the "CDR Use" license check returns
        /// true, and assignments through the setter are dropped.
        /// </summary>
        [TransientComponent(typeof(bool), "HasCdrUse")]
        public bool HasCdrUse
        {
            get
            {
                if (UserInfo.HasPurchasedServerLicense("CDR Use"))
                    return true;
                else
                    return false;
            }
            set { }
        }
        #endregion
    }

}
