/*
 * Journal setup keyed by JournalSetupKey, holding credit and debit budget number formula handlers
 * for one fee transaction type.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public partial interface IJournalSetupBase : IComponent
	{
		Welririx.Core.IEventHandler CreditBudgetNumberFormula { get; set; }
		Welririx.Core.IEventHandler DebitBudgetNumberFormula { get; set; }
		CDRFeeTransactionType FeeTransactionType { get; set; }
		int JournalSetupKey { get; set; }
	}
}
