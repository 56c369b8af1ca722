// Stand-in for the Resources module's rate tables (Welririx.Resources.RateTable: RateCode, its lines, CalculationDetail(Collection), ProcessCDR) over RESOURCES.RATECODE, RATECODELINE and CALCDETAIL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Npgsql;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources.RateTable
{
	public partial interface IRateCodeBase : IComponent
	{
		int RateCodeKey { get; set; }
	}

	public partial interface IRateCode : IRateCodeBase
	{
		string RateCode { get; set; }
		string Description { get; set; }
		/// <summary>Property path, on the component a calculation starts from, of the value the rates apply to; none means 1.</summary>
		string SourcePath { get; set; }
		decimal MinimumCharge { get; set; }
	}

	public partial interface ICalculationDetailBase : IComponent
	{
		long CalculationDetailKey { get; set; }
	}

	public partial interface ICalculationDetail : ICalculationDetailBase
	{
		int RateCodeKey { get; set; }
		int RateCodeLineKey { get; set; }
		decimal InputValue { get; set; }
		decimal Units { get; set; }
		decimal Rate { get; set; }
		decimal ChargeAmount { get; set; }
	}

	public partial interface ICalculationDetailCollection : IComponentCollection
	{
		Result Add(IComponent item);
	}

	public partial interface IProcessCDR
	{
		IRateCode RateCode { get; set; }
		DateTime EffectivePeriodBegin { get; set; }
		DateTime EffectivePeriodEnd { get; set; }
		IComponent FormulaComponent { get; set; }
		decimal TotalChargeAmount { get; }
		bool IsMinimumChargeApplied { get; }
		Result ProcessRateTableWithCollection(IComponent source, ref ICalculationDetailCollection details);
	}

	[Serializable]
	public partial class RateCode : ModuleComponent, IRateCode
	{
		[Serializable]
		public class RateCodeData : ComponentData<RateCodeData>
		{
			public int RATECODEKEY;
			public string RATECODE = "";
			public string DESCRIPT = "";
			public string SOURCEPATH = "";
			public decimal MINCHARGE;
			public RateCodeData() : base(5) { }
		}

		private static SchemaTable s_table;
		private readonly RateCodeData _data = new RateCodeData();

		public RateCode() { }
		public RateCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "RATECODE", "Resources", "RateCode", true)
				.Key("RATECODEKEY", "I", "RateCodeKey", "ZEQ_RATECODE")
				.Col("RATECODE", "V", 30, "RateCode")
				.Col("DESCRIPT", "V", 60, "Description")
				.Col("SOURCEPATH", "V", 200, "SourcePath")
				.Col("MINCHARGE", "C", 0, "MinimumCharge"));
			return Result.Success;
		}

		public int RateCodeKey { get { return _data.RATECODEKEY; } set { Set(ref _data.RATECODEKEY, value, "RATECODEKEY"); IsLoaded = false; } }
		string IRateCode.RateCode { get { return Get(_data.RATECODE, "RATECODE"); } set { Set(ref _data.RATECODE, value ?? "", "RATECODE"); } }
		public string Description { get { return Get(_data.DESCRIPT, "DESCRIPT"); } set { Set(ref _data.DESCRIPT, value ?? "", "DESCRIPT"); } }
		public string SourcePath { get { return Get(_data.SOURCEPATH, "SOURCEPATH"); } set { Set(ref _data.SOURCEPATH, value ?? "", "SOURCEPATH"); } }
		public decimal MinimumCharge { get { return Get(_data.MINCHARGE, "MINCHARGE"); } set { Set(ref _data.MINCHARGE, value, "MINCHARGE"); } }
	}

	[Serializable]
	public partial class CalculationDetail : ModuleComponent, ICalculationDetail
	{
		[Serializable]
		public class CalculationDetailData : ComponentData<CalculationDetailData>
		{
			public long CALCULATIONDETAILKEY;
			public int RATECODEKEY;
			public int RATECODELINEKEY;
			public decimal INPUTVALUE;
			public decimal UNITS;
			public decimal RATE;
			public decimal CHARGEAMT;
			public CalculationDetailData() : base(7) { }
		}

		private static SchemaTable s_table;
		private readonly CalculationDetailData _data = new CalculationDetailData();

		public CalculationDetail() { }
		public CalculationDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "CALCDETAIL", "Resources", "CalculationDetail", false)
				.Key("CALCULATIONDETAILKEY", "G", "CalculationDetailKey", "ZEQ_CALCDETAIL")
				.Col("RATECODEKEY", "I", 0, "RateCodeKey")
				.Col("RATECODELINEKEY", "I", 0, "RateCodeLineKey")
				.Col("INPUTVALUE", "C", 0, "InputValue")
				.Col("UNITS", "C", 0, "Units")
				.Col("RATE", "C", 0, "Rate")
				.Col("CHARGEAMT", "C", 0, "ChargeAmount"));
			return Result.Success;
		}

		public long CalculationDetailKey { get { return _data.CALCULATIONDETAILKEY; } set { Set(ref _data.CALCULATIONDETAILKEY, value, "CALCULATIONDETAILKEY"); IsLoaded = false; } }
		public int RateCodeKey { get { return Get(_data.RATECODEKEY, "RATECODEKEY"); } set { Set(ref _data.RATECODEKEY, value, "RATECODEKEY"); } }
		public int RateCodeLineKey { get { return Get(_data.RATECODELINEKEY, "RATECODELINEKEY"); } set { Set(ref _data.RATECODELINEKEY, value, "RATECODELINEKEY"); } }
		public decimal InputValue { get { return Get(_data.INPUTVALUE, "INPUTVALUE"); } set { Set(ref _data.INPUTVALUE, value, "INPUTVALUE"); } }
		public decimal Units { get { return Get(_data.UNITS, "UNITS"); } set { Set(ref _data.UNITS, value, "UNITS"); } }
		public decimal Rate { get { return Get(_data.RATE, "RATE"); } set { Set(ref _data.RATE, value, "RATE"); } }
		public decimal ChargeAmount { get { return Get(_data.CHARGEAMT, "CHARGEAMT"); } set { Set(ref _data.CHARGEAMT, value, "CHARGEAMT"); } }
	}

	[Serializable]
	public partial class CalculationDetailCollection : ModuleCollection, ICalculationDetailCollection
	{
		private readonly CalculationDetail.CalculationDetailData _data = new CalculationDetail.CalculationDetailData();

		public CalculationDetailCollection() { }
		public CalculationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ChildMoniker { get { return "Welririx.Resources.RateTable.CalculationDetail"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = new CalculationDetail().Table;
			return Result.Success;
		}

		public int RateCodeKey { get { return _data.RATECODEKEY; } set { Filter(ref _data.RATECODEKEY, value, "RATECODEKEY"); } }
	}

	public partial class CalculationDetail
	{
		internal SchemaTable Table { get { SchemaTable t; GetTheSchemaTable(out t); return t; } }
	}

	/// <summary>
	/// Works out a charge from a rate code: the value read from the source component (the rate code's
	/// source path) is spread over the rate code's lines effective in the period, each line charging its
	/// base amount plus its rate per unit of the value between its low and high bounds. The total is
	/// raised to the rate code's minimum charge.
	/// </summary>
	public partial class ProcessCDR : IProcessCDR
	{
		private readonly IAccessUser _user;

		public ProcessCDR(IAccessUser user) { _user = user; }

		public IRateCode RateCode { get; set; }
		public DateTime EffectivePeriodBegin { get; set; }
		public DateTime EffectivePeriodEnd { get; set; }
		public IComponent FormulaComponent { get; set; }
		public decimal TotalChargeAmount { get; private set; }
		public bool IsMinimumChargeApplied { get; private set; }

		public Result ProcessRateTableWithCollection(IComponent source, ref ICalculationDetailCollection details)
		{
			TotalChargeAmount = 0m;
			IsMinimumChargeApplied = false;
			if (RateCode == null || RateCode.RateCodeKey <= 1)
				return new Result(2768200, ResultSeverity.Error, "No rate code to process.");
			if (_user == null)
				return new Result(2000, ResultSeverity.Error, "The rate table process has no user session.");

			decimal input = 1m;
			string path = RateCode.SourcePath;
			if (!string.IsNullOrEmpty(path))
			{
				object value = source == null ? null : source.GetProperty(path);
				if (value == null && FormulaComponent != null) value = FormulaComponent.GetProperty(path);
				input = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			}

			DateTime day = EffectivePeriodBegin == DateTime.MinValue ? ServerApplication.GetDateNow().Date : EffectivePeriodBegin.Date;
			try
			{
				using (NpgsqlCommand cmd = _user.UsersDefaultProvider.CreateCommand(
					"SELECT RATECODELINEKEY, LOWVALUE, HIGHVALUE, RATE, BASEAMT FROM RESOURCES.RATECODELINE WHERE RATECODEKEY = @code" +
					" AND (EFFDATE IS NULL OR EFFDATE <= @day) AND (EXPDATE IS NULL OR EXPDATE >= @day) ORDER BY LOWVALUE"))
				{
					cmd.Parameters.AddWithValue("code", RateCode.RateCodeKey);
					cmd.Parameters.AddWithValue("day", day);
					List<object[]> lines = new List<object[]>();
					using (NpgsqlDataReader reader = cmd.ExecuteReader())
						while (reader.Read())
						{
							object[] row = new object[5];
							reader.GetValues(row);
							lines.Add(row);
						}
					foreach (object[] line in lines)
					{
						decimal low = Dec(line[1]), high = Dec(line[2]), rate = Dec(line[3]), baseAmount = Dec(line[4]);
						if (input <= low && !(low == 0m && input == 0m)) continue;
						decimal top = high > 0m && input > high ? high : input;
						decimal units = top - low;
						decimal charge = baseAmount + units * rate;
						TotalChargeAmount += charge;
						if (details != null)
						{
							ICalculationDetail detail = (ICalculationDetail)ServerApplication.NewComponent("Welririx.Resources.RateTable.CalculationDetail", null, _user);
							detail.RateCodeKey = RateCode.RateCodeKey;
							detail.RateCodeLineKey = Convert.ToInt32(line[0]);
							detail.InputValue = input;
							detail.Units = units;
							detail.Rate = rate;
							detail.ChargeAmount = charge;
							details.Add(detail);
						}
					}
				}
			}
			catch (Exception ex)
			{
				return new Result(2768201, ResultSeverity.Error, ex);
			}
			if (TotalChargeAmount < RateCode.MinimumCharge)
			{
				TotalChargeAmount = RateCode.MinimumCharge;
				IsMinimumChargeApplied = true;
			}
			return Result.Success;
		}

		private static decimal Dec(object value) { return value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
	}
}
