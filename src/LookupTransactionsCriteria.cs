/*
 * Holds the criteria for a transaction lookup: number and date ranges, the employee who
 * transacted, contact and account text filters, three search-type flags, and license checks for
 * the user. The settable properties are thin wrappers over private fields. Each property carries a
 * TransientComponent attribute that gives its value type and a name equal to the property name.
 * The employee is created on first read. The HasCdr properties read the user's licenses fresh each
 * time and ignore writes.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

namespace Welririx.CDR
{
    public class LookupTransactionsCriteria : Welririx.Core.Business.TransientComponent
    {
        #region local variables
        
        /// <summary>
        /// These bounds are nullable, so a bound that was never set stays null instead of
        /// defaulting to zero, which is itself a valid Int64 transaction number.
        /// </summary>
        private Nullable<Int64> _TransactionNumberFrom;
        private Nullable<Int64> _TransactionNumberTo;

        /// <summary>
        /// These dates are not nullable, so a bound that is never assigned holds DateTime.MinValue.
        /// </summary>
        private DateTime _TransactionDateFrom;
        private DateTime _TransactionDateTo;

        /// <summary>
        /// This stays null until TransactedBy is first read or is assigned.
        /// </summary>
        private IEmployee _TransactedBy;

        private string _EscrowAccount;
        private string _PaymentStatus;
        private string _ContactNameLast;
        private string _ContactNameFirst;
        private string _ProfessionalId;

        /// <summary>
        /// The constructor sets all three of these flags to true, so a new criteria object searches
        /// every type.
        /// </summary>
        private bool _SearchForPayment;
        private bool _SearchForRefund;
        private bool _SearchForEscrow;

        private string _TransactionType;

        private string _CDRProductFamily;

        private string _ApNumber;

        #endregion

        #region Properties

        /// <summary>
        /// The attribute's type argument is Int64, not Nullable&lt;Int64&gt;; the DateTime, String
        /// and Boolean properties below likewise give their plain value type.
        /// </summary>
        [Welririx.Core.Business.TransientComponent(typeof(Int64), "TransactionNumberFrom")]
        public Nullable<Int64> TransactionNumberFrom
        {
            get { return _TransactionNumberFrom; }
            set { _TransactionNumberFrom = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Int64), "TransactionNumberTo")]
        public Nullable<Int64> TransactionNumberTo
        {
            get { return _TransactionNumberTo; }
            set { _TransactionNumberTo = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(DateTime), "TransactionDateFrom")]
        public DateTime TransactionDateFrom
        {
            get { return _TransactionDateFrom; }
            set { _TransactionDateFrom = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(DateTime), "TransactionDateTo")]
        public DateTime TransactionDateTo
        {
            get { return _TransactionDateTo; }
            set { _TransactionDateTo = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Welririx.Resources.IEmployee), "TransactedBy")]
        public IEmployee TransactedBy
        {
            get
            {
                // Lazy creation: the first read with no employee set creates one through
                // ServerApplication.NewComponent, and later reads return that same instance.
                // Assigning null makes the next read create a new employee.
                if (_TransactedBy == null)
                {
                    _TransactedBy =
                        Welririx.Core.ServerApplication
                            .NewComponent<Welririx.Resources.IEmployee>();
                }
                return _TransactedBy;
            }
            set { _TransactedBy = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "EscrowAccount")]
        public string EscrowAccount
        {
            get { return _EscrowAccount; }
            set { _EscrowAccount = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "PaymentStatus")]
        public string PaymentStatus
        {
            get { return _PaymentStatus; }
            set { _PaymentStatus = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "ContactNameLast")]
        public string ContactNameLast
        {
            get { return _ContactNameLast; }
            set { _ContactNameLast = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "ContactNameFirst")]
        public string ContactNameFirst
        {
            get { return _ContactNameFirst; }
            set { _ContactNameFirst = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "ProfessionalId")]
        public string ProfessionalId
        {
            get { return _ProfessionalId; }
            set { _ProfessionalId = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "SearchForPayment")]
        public bool SearchForPayment
        {
            get { return _SearchForPayment; }
            set { _SearchForPayment = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "SearchForRefund")]
        public bool SearchForRefund
        {
            get { return _SearchForRefund; }
            set { _SearchForRefund = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "SearchForEscrow")]
        public bool SearchForEscrow
        {
            get { return _SearchForEscrow; }
            set { _SearchForEscrow = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "TransactionType")]
        public string TransactionType
        {
            get { return _TransactionType; }
            set { _TransactionType = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(String), "CDRProductFamily")]
        public string CDRProductFamily
        {
            get { return _CDRProductFamily; }
            set { _CDRProductFamily = value; }
        }

        /// <summary>
        /// The attribute name here is "ApNumber", so it matches the name of this property.
        /// </summary>
        [Welririx.Core.Business.TransientComponent(typeof(String), "ApNumber")]
        public string ApNumber
        {
            get { return _ApNumber; }
            set { _ApNumber = value; }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrBilling")]
        public bool HasCdrBilling
        {
            // No backing field: every read calls HasPurchasedServerLicense on the current UserInfo
            // with the license name, so the value follows that call's result, not anything stored
            // here.
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Billing"); }
            // The empty setter discards any value written, so assigning false does not stop a
            // licensed user from getting true on the next read.
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrBuilding")]
        public bool HasCdrBuilding
        {
            // The same pattern as HasCdrBilling, using a different license name. The remaining
            // HasCdr properties below follow it as well.
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Building Permits"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrLicensing")]
        public bool HasCdrLicensing
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Licensing"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrCodeEnforcement")]
        public bool HasCdrCodeEnforcement
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Code Enforcement"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrPlanning")]
        public bool HasCdrPlanning
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Planning"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrProject")]
        public bool HasCdrProject
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Project"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrTradeLicensing")]
        public bool HasCdrTradeLicensing
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Trade Licensing"); }
            set { }
        }

        [Welririx.Core.Business.TransientComponent(typeof(Boolean), "HasCdrUse")]
        public bool HasCdrUse
        {
            get { return this.UserInfo.HasPurchasedServerLicense("CDR Use"); }
            set { }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor sets only the three search flags. Every other criterion keeps its
        /// language default: null for the strings and number bounds, and DateTime.MinValue for the
        /// dates.
        /// </summary>
        public LookupTransactionsCriteria()
        {
            // Without these assignments the bool fields would default to false, and a new criteria
            // object would select no transaction types.
            this._SearchForPayment = true;
            this._SearchForRefund = true;
            this._SearchForEscrow = true;
        }

        #endregion
    }
}
