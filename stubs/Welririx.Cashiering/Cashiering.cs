// Stand-in for the Cashiering module (Welririx.Cashiering): register transactions, payment distributions and drawer transactions over CASHIERING.REGISTERTRANSACTION, PAYMENTDISTRIBUTION and DRAWERTRAN.
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	public partial interface IRegisterTransactionBase : IComponent
	{
		int RegisterTransactionNumber { get; set; }
	}

	public partial interface IRegisterTransaction : IRegisterTransactionBase
	{
		DateTime TransactionDateTime { get; set; }
		decimal Amount { get; set; }
	}

	public partial interface IPaymentDistributionBase : IComponent
	{
		int DistributionKey { get; set; }
	}

	public partial interface IPaymentDistribution : IPaymentDistributionBase
	{
		IRegisterTransaction RegisterTransaction { get; set; }
		decimal Amount { get; set; }
	}

	public partial interface ICashRegisterDrawerTransaction : IComponent
	{
		int DrawerTransactionNumber { get; set; }
		IRegisterTransaction RegisterTransaction { get; set; }
	}

	[Serializable]
	public partial class RegisterTransaction : ModuleComponent, IRegisterTransaction
	{
		[Serializable]
		public class RegisterTransactionData : ComponentData<RegisterTransactionData>
		{
			public int REGTRANNO;
			public DateTime TRANDTTM;
			public decimal TRANAMT;
			public RegisterTransactionData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly RegisterTransactionData _data = new RegisterTransactionData();

		public RegisterTransaction() { }
		public RegisterTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CASHIERING", "REGISTERTRANSACTION", "Cashiering", "RegisterTransaction", true)
					.Key("REGTRANNO", "I", "RegisterTransactionNumber", "ZEQ_REGISTERTRANSACTION")
					.Col("TRANDTTM", "T", 0, "TransactionDateTime")
					.Col("TRANAMT", "C", 0, "Amount"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int RegisterTransactionNumber { get { return _data.REGTRANNO; } set { Set(ref _data.REGTRANNO, value, "REGTRANNO"); IsLoaded = false; } }
		public DateTime TransactionDateTime { get { return Get(_data.TRANDTTM, "TRANDTTM"); } set { Set(ref _data.TRANDTTM, value, "TRANDTTM"); } }
		public decimal Amount { get { return Get(_data.TRANAMT, "TRANAMT"); } set { Set(ref _data.TRANAMT, value, "TRANAMT"); } }
	}

	[Serializable]
	public partial class PaymentDistribution : ModuleComponent, IPaymentDistribution
	{
		[Serializable]
		public class PaymentDistributionData : ComponentData<PaymentDistributionData>
		{
			public int PAYDISTKEY;
			public int REGTRANNO;
			public decimal DISTAMT;
			public PaymentDistributionData() : base(3) { }
		}

		private static SchemaTable s_table;
		private readonly PaymentDistributionData _data = new PaymentDistributionData();

		public PaymentDistribution() { }
		public PaymentDistribution(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CASHIERING", "PAYMENTDISTRIBUTION", "Cashiering", "PaymentDistribution", true)
					.Key("PAYDISTKEY", "I", "DistributionKey", "ZEQ_PAYMENTDISTRIBUTION")
					.Col("REGTRANNO", "I", 0, "RegisterTransaction", "CASHIERING.REGISTERTRANSACTION", "Cashiering.RegisterTransaction")
					.Col("DISTAMT", "C", 0, "Amount"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int DistributionKey { get { return _data.PAYDISTKEY; } set { Set(ref _data.PAYDISTKEY, value, "PAYDISTKEY"); IsLoaded = false; } }
		public IRegisterTransaction RegisterTransaction
		{
			get { return Child<IRegisterTransaction>("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", "REGTRANNO", "RegisterTransactionNumber"); }
			set { SetChildOf("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref _data.REGTRANNO, "REGTRANNO", value, "RegisterTransactionNumber"); }
		}
		public decimal Amount { get { return Get(_data.DISTAMT, "DISTAMT"); } set { Set(ref _data.DISTAMT, value, "DISTAMT"); } }
	}

	[Serializable]
	public partial class CashRegisterDrawerTransaction : ModuleComponent, ICashRegisterDrawerTransaction
	{
		[Serializable]
		public class CashRegisterDrawerTransactionData : ComponentData<CashRegisterDrawerTransactionData>
		{
			public int DRAWERTRANNO;
			public int REGTRANNO;
			public CashRegisterDrawerTransactionData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly CashRegisterDrawerTransactionData _data = new CashRegisterDrawerTransactionData();

		public CashRegisterDrawerTransaction() { }
		public CashRegisterDrawerTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		internal static SchemaTable TableSchema
		{
			get
			{
				return s_table ?? (s_table = ModuleSchema.Table("CASHIERING", "DRAWERTRAN", "Cashiering", "CashRegisterDrawerTransaction", true)
					.Key("DRAWERTRANNO", "I", "DrawerTransactionNumber", "ZEQ_DRAWERTRAN")
					.Col("REGTRANNO", "I", 0, "RegisterTransaction", "CASHIERING.REGISTERTRANSACTION", "Cashiering.RegisterTransaction"));
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = TableSchema;
			return Result.Success;
		}

		public int DrawerTransactionNumber { get { return _data.DRAWERTRANNO; } set { Set(ref _data.DRAWERTRANNO, value, "DRAWERTRANNO"); IsLoaded = false; } }
		public IRegisterTransaction RegisterTransaction
		{
			get { return Child<IRegisterTransaction>("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", "REGTRANNO", "RegisterTransactionNumber"); }
			set { SetChildOf("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref _data.REGTRANNO, "REGTRANNO", value, "RegisterTransactionNumber"); }
		}
	}
}
