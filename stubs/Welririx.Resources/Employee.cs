// Stand-in for the Resources module's employee (Welririx.Resources.Employee) over RESOURCES.EMPLOYEE.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public partial interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	public partial interface IEmployee : IEmployeeBase
	{
		IContact Contact { get; set; }
		string Name { get; }
	}

	[Serializable]
	public partial class Employee : ModuleComponent, IEmployee
	{
		[Serializable]
		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string EMPID = "";
			public int CNTCTKEY;
			public EmployeeData() : base(2) { }
		}

		private static SchemaTable s_table;
		private readonly EmployeeData _data = new EmployeeData();

		public Employee() { }
		public Employee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table ?? (s_table = ModuleSchema.Table("RESOURCES", "EMPLOYEE", "Resources", "Employee", true)
				.Key("EMPID", "V", "EmployeeID")
				.Col("CNTCTKEY", "I", 0, "Contact", "RESOURCES.CONTACT", "Resources.Contact"));
			return Result.Success;
		}

		public string EmployeeID { get { return _data.EMPID; } set { Set(ref _data.EMPID, value ?? "", "EMPID"); IsLoaded = false; } }

		public IContact Contact
		{
			get { return Child<IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "ContactKey"); }
			set { SetChildOf("Welririx.Resources.Contact", "Contact", ref _data.CNTCTKEY, "CNTCTKEY", value, "ContactKey"); }
		}

		/// <summary>The employee's full name, from the contact's identity; the id when there is none.</summary>
		public string Name
		{
			get
			{
				IContact c = Contact;
				string name = c == null || c.ContactKey <= 1 || c.Identity == null ? "" : c.Identity.FullName;
				return string.IsNullOrEmpty(name) ? EmployeeID : name;
			}
		}
	}
}
