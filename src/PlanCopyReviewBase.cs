using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR.Building;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.Use;

namespace Welririx.CDR
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]public abstract class PlanCopyReviewBase : Welririx.Core.Business.Component, IPlanCopyReviewBase
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class PlanCopyReviewBaseData : ComponentData<PlanCopyReviewBase.PlanCopyReviewBaseData>
		{
			public string	ADDBY;
			public DateTime	ADDDTTM;
			public int	APBLDGREVIEWKEY;
			public int	APPLANREVIEWKEY;
			public int	APPROJREVIEWKEY;
			public int	APUSEREVIEWKEY;
			public string	MODBY;
			public DateTime	MODDTTM;
			public int	PLANCOPYKEY;
			public int	PLANCOPYREVIEWKEY;

			public PlanCopyReviewBaseData() : base(10){}

			/// <summary>
			/// Gets the column index associated with a particular column name (0-n)
			/// </summary>
			public override int GetColumnIndex (string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "APBLDGREVIEWKEY":
						result = 2;
						break;
					case "APPLANREVIEWKEY":
						result = 3;
						break;
					case "APPROJREVIEWKEY":
						result = 4;
						break;
					case "APUSEREVIEWKEY":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
					case "PLANCOPYKEY":
						result = 8;
						break;
					case "PLANCOPYREVIEWKEY":
						result = 9;
						break;
				}
				return result;
			}

			
			/// <summary>
			/// Copies the data store values from a source to a target data store 
			/// </summary>
			protected override void Copy(PlanCopyReviewBase.PlanCopyReviewBaseData from, PlanCopyReviewBase.PlanCopyReviewBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
				to.APPLANREVIEWKEY = from.APPLANREVIEWKEY;
				to.APPROJREVIEWKEY = from.APPROJREVIEWKEY;
				to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYKEY = from.PLANCOPYKEY;
				to.PLANCOPYREVIEWKEY = from.PLANCOPYREVIEWKEY;
			}
		}

		private PlanCopyReviewBase.PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBase.PlanCopyReviewBaseData();
		public PlanCopyReviewBase() {
            // standard component constructor
			m_sTableName						= "PLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}
		public PlanCopyReviewBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { 
			// standard component constructor
			m_sTableName						= "PLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}

		public virtual Welririx.CDR.Building.IReview BuildingReview
		{	
			get {
				
				if (CanAutoLoad("APBLDGREVIEWKEY")) LoadByKey();

				Result result = null;
				IComponent value = null;

				if (_planCopyReviewBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
				{
					_planCopyReviewBaseData.APBLDGREVIEWKEY = 1;
					_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
				}

				result = GetChild("Welririx.CDR.Building.Review", "BuildingReview", ref value, true);
				if (result[0].Code == ResultConstants.COMPONENT_CHILD_NONEXISTENT) 
				{
					// Creates a new child, sets relevant data back to instance
				
					((Welririx.CDR.Building.IReviewBase)value).ReviewKey = _planCopyReviewBaseData.APBLDGREVIEWKEY;
				}
				else if (value != null)
				{
					_planCopyReviewBaseData.APBLDGREVIEWKEY = ((Welririx.CDR.Building.IReviewBase)value).ReviewKey;
					
					// Fire property changed event on parent

					this.InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
				}
				

				return ((Welririx.CDR.Building.IReview)value);
			}
			set 
			{
				if (CanAutoLoad("APBLDGREVIEWKEY")) LoadByKey();

				bool changed = false;
				if (value == null && _planCopyReviewBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault || value != null && _planCopyReviewBaseData.APBLDGREVIEWKEY != ((Welririx.CDR.Building.IReviewBase)value).ReviewKey)
				{
					_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.CDR.Building.IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.Review", "BuildingReview");
					_planCopyReviewBaseData.APBLDGREVIEWKEY				= 1;	
				}
				else
				{
					SetChild("Welririx.CDR.Building.Review", "BuildingReview", value);
					_planCopyReviewBaseData.APBLDGREVIEWKEY				= ((Welririx.CDR.Building.IReviewBase)value).ReviewKey;
				}
				
				_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");

				// Fire parent property changed event

				if (changed) { InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY); }
			}
		}

		public virtual Welririx.CDR.IPlanCopy PlanCopy
		{	
			get {
				
				if (CanAutoLoad("PLANCOPYKEY")) LoadByKey();

				Result result = null;
				IComponent value = null;

				if (_planCopyReviewBaseData.PLANCOPYKEY == NullDefault.IntDefault && IsValidating)
				{
					result = GetChild("Welririx.CDR.PlanCopy", "PlanCopy", ref value, false);
				}
				else
				{
					result = GetChild("Welririx.CDR.PlanCopy", "PlanCopy", ref value, true);
				}
				if (result[0].Code == ResultConstants.COMPONENT_CHILD_NONEXISTENT) 
				{
					// Creates a new child, sets relevant data back to instance
				
					((Welririx.CDR.IPlanCopyBase)value).PlanCopyKey = _planCopyReviewBaseData.PLANCOPYKEY;
				}
				else if (value == null) 
				{
					if (!IsValidating) _planCopyReviewBaseData.PLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.PLANCOPYKEY = ((Welririx.CDR.IPlanCopyBase)value).PlanCopyKey;
					
					// Fire property changed event on parent

					this.InternalOnPropertyChanged("PLANCOPYKEY", _planCopyReviewBaseData.PLANCOPYKEY);
				}
				

				return ((Welririx.CDR.IPlanCopy)value);
			}
			set 
			{
				if (CanAutoLoad("PLANCOPYKEY")) LoadByKey();

				bool changed = false;
				if (value == null && _planCopyReviewBaseData.PLANCOPYKEY != NullDefault.IntDefault || value != null && _planCopyReviewBaseData.PLANCOPYKEY != ((Welririx.CDR.IPlanCopyBase)value).PlanCopyKey)
				{
					_planCopyReviewBaseData.SetDirty("PLANCOPYKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.CDR.IPlanCopyBase)value).PlanCopyKey == 0)
				{
					RemoveChild("Welririx.CDR.PlanCopy", "PlanCopy");
					_planCopyReviewBaseData.PLANCOPYKEY					= 0;	
					_planCopyReviewBaseData.SetNull("PLANCOPYKEY");
				}
				else
				{
					SetChild("Welririx.CDR.PlanCopy", "PlanCopy", value);
					_planCopyReviewBaseData.PLANCOPYKEY					= ((Welririx.CDR.IPlanCopyBase)value).PlanCopyKey;
					_planCopyReviewBaseData.SetNotNull("PLANCOPYKEY");
				}
				
				// Fire parent property changed event

				if (changed) { InternalOnPropertyChanged("PLANCOPYKEY", _planCopyReviewBaseData.PLANCOPYKEY); }
			}
		}

		public virtual int PlanCopyReviewKey {
			
			get { return _planCopyReviewBaseData.PLANCOPYREVIEWKEY; }
			set {
				bool changed = false;
				bool changedAndLoaded = false;
				if (_planCopyReviewBaseData.PLANCOPYREVIEWKEY != value) 
				{ 
					_planCopyReviewBaseData.SetDirty("PLANCOPYREVIEWKEY");
					changedAndLoaded = true;
					IsValid = false;
					IsLoaded = false;
					changed = true; 
				}
				if (Component.IsEmptyValue(value)) 
				{ 
					_planCopyReviewBaseData.SetNull("PLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANCOPYREVIEWKEY = NullDefault.IntDefault;
				}
				else 
				{ 
					_planCopyReviewBaseData.SetNotNull("PLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANCOPYREVIEWKEY = value;
				}

				if (changed) { NotifyParent(); }
				if (changedAndLoaded) { InternalOnPropertyChanged("PLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANCOPYREVIEWKEY); }
			}
        }

		public virtual Welririx.CDR.Planning.IReview PlanningReview
		{	
			get {
				
				if (CanAutoLoad("APPLANREVIEWKEY")) LoadByKey();

				Result result = null;
				IComponent value = null;

				if (_planCopyReviewBaseData.APPLANREVIEWKEY == NullDefault.IntDefault)
				{
					_planCopyReviewBaseData.APPLANREVIEWKEY = 1;
					_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
				}

				result = GetChild("Welririx.CDR.Planning.Review", "PlanningReview", ref value, true);
				if (result[0].Code == ResultConstants.COMPONENT_CHILD_NONEXISTENT) 
				{
					// Creates a new child, sets relevant data back to instance
				
					((Welririx.CDR.Planning.IReviewBase)value).ReviewKey = _planCopyReviewBaseData.APPLANREVIEWKEY;
				}
				else if (value != null)
				{
					_planCopyReviewBaseData.APPLANREVIEWKEY = ((Welririx.CDR.Planning.IReviewBase)value).ReviewKey;
					
					// Fire property changed event on parent

					this.InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
				}
				

				return ((Welririx.CDR.Planning.IReview)value);
			}
			set 
			{
				if (CanAutoLoad("APPLANREVIEWKEY")) LoadByKey();

				bool changed = false;
				if (value == null && _planCopyReviewBaseData.APPLANREVIEWKEY != NullDefault.IntDefault || value != null && _planCopyReviewBaseData.APPLANREVIEWKEY != ((Welririx.CDR.Planning.IReviewBase)value).ReviewKey)
				{
					_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.CDR.Planning.IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.Review", "PlanningReview");
					_planCopyReviewBaseData.APPLANREVIEWKEY				= 1;	
				}
				else
				{
					SetChild("Welririx.CDR.Planning.Review", "PlanningReview", value);
					_planCopyReviewBaseData.APPLANREVIEWKEY				= ((Welririx.CDR.Planning.IReviewBase)value).ReviewKey;
				}
				
				_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");

				// Fire parent property changed event

				if (changed) { InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY); }
			}
		}

		public virtual Welririx.CDR.Project.IReview ProjectReview
		{	
			get {
				
				if (CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();

				Result result = null;
				IComponent value = null;

				if (_planCopyReviewBaseData.APPROJREVIEWKEY == NullDefault.IntDefault)
				{
					_planCopyReviewBaseData.APPROJREVIEWKEY = 1;
					_planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
				}

				result = GetChild("Welririx.CDR.Project.Review", "ProjectReview", ref value, true);
				if (result[0].Code == ResultConstants.COMPONENT_CHILD_NONEXISTENT) 
				{
					// Creates a new child, sets relevant data back to instance
				
					((Welririx.CDR.Project.IReviewBase)value).ReviewKey = _planCopyReviewBaseData.APPROJREVIEWKEY;
				}
				else if (value != null)
				{
					_planCopyReviewBaseData.APPROJREVIEWKEY = ((Welririx.CDR.Project.IReviewBase)value).ReviewKey;
					
					// Fire property changed event on parent

					this.InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
				}
				

				return ((Welririx.CDR.Project.IReview)value);
			}
			set 
			{
				if (CanAutoLoad("APPROJREVIEWKEY")) LoadByKey();

				bool changed = false;
				if (value == null && _planCopyReviewBaseData.APPROJREVIEWKEY != NullDefault.IntDefault || value != null && _planCopyReviewBaseData.APPROJREVIEWKEY != ((Welririx.CDR.Project.IReviewBase)value).ReviewKey)
				{
					_planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.CDR.Project.IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.Review", "ProjectReview");
					_planCopyReviewBaseData.APPROJREVIEWKEY				= 1;	
				}
				else
				{
					SetChild("Welririx.CDR.Project.Review", "ProjectReview", value);
					_planCopyReviewBaseData.APPROJREVIEWKEY				= ((Welririx.CDR.Project.IReviewBase)value).ReviewKey;
				}
				
				_planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");

				// Fire parent property changed event

				if (changed) { InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY); }
			}
		}

		public virtual Welririx.CDR.Use.IReview UseReview
		{	
			get {
				
				if (CanAutoLoad("APUSEREVIEWKEY")) LoadByKey();

				Result result = null;
				IComponent value = null;

				if (_planCopyReviewBaseData.APUSEREVIEWKEY == NullDefault.IntDefault)
				{
					_planCopyReviewBaseData.APUSEREVIEWKEY = 1;
					_planCopyReviewBaseData.SetNotNull("APUSEREVIEWKEY");
				}

				result = GetChild("Welririx.CDR.Use.Review", "UseReview", ref value, true);
				if (result[0].Code == ResultConstants.COMPONENT_CHILD_NONEXISTENT) 
				{
					// Creates a new child, sets relevant data back to instance
				
					((Welririx.CDR.Use.IReviewBase)value).ReviewKey = _planCopyReviewBaseData.APUSEREVIEWKEY;
				}
				else if (value != null)
				{
					_planCopyReviewBaseData.APUSEREVIEWKEY = ((Welririx.CDR.Use.IReviewBase)value).ReviewKey;
					
					// Fire property changed event on parent

					this.InternalOnPropertyChanged("APUSEREVIEWKEY", _planCopyReviewBaseData.APUSEREVIEWKEY);
				}
				

				return ((Welririx.CDR.Use.IReview)value);
			}
			set 
			{
				if (CanAutoLoad("APUSEREVIEWKEY")) LoadByKey();

				bool changed = false;
				if (value == null && _planCopyReviewBaseData.APUSEREVIEWKEY != NullDefault.IntDefault || value != null && _planCopyReviewBaseData.APUSEREVIEWKEY != ((Welririx.CDR.Use.IReviewBase)value).ReviewKey)
				{
					_planCopyReviewBaseData.SetDirty("APUSEREVIEWKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.CDR.Use.IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.Review", "UseReview");
					_planCopyReviewBaseData.APUSEREVIEWKEY				= 1;	
				}
				else
				{
					SetChild("Welririx.CDR.Use.Review", "UseReview", value);
					_planCopyReviewBaseData.APUSEREVIEWKEY				= ((Welririx.CDR.Use.IReviewBase)value).ReviewKey;
				}
				
				_planCopyReviewBaseData.SetNotNull("APUSEREVIEWKEY");

				// Fire parent property changed event

				if (changed) { InternalOnPropertyChanged("APUSEREVIEWKEY", _planCopyReviewBaseData.APUSEREVIEWKEY); }
			}
		}

		/// <summary>
		/// Gets the License ProductLine Name for this component.
		/// </summary>
		override public string SystemLicense { get { return "CDR"; } } 

		/// <summary>
		/// Gets the underlying data store of this component.  Note that modifying
		/// the underlying data store directly can desynchronize the high level component
		/// from it's underlying database.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.RequiredCaller)]
		override public IComponentData UnderlyingDataStore { get { return _planCopyReviewBaseData; }}

		/// <summary>
		///	CheckAllRequired
		///	This method checks to see if all fields that are flagged as required have a non empty value. 
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result	= Result.Success;
			Result childResult	= Result.Success;
			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Checks the existence of children registered in this component.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result fkResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if(BuildingReview != null)
			{
				fkResult = BuildingReview.CheckInDatabase();
				if(!fkResult.IsSuccess)
				{
					result = result.Add(new Result(HandledExceptions.COMPONENT_ERROR_INVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingReview")));
					result = result.Add(fkResult);
				}
				else if(IsDirty("APBLDGREVIEWKEY") && !BuildingReview.IsEffective && BuildingReview.IsLoaded)
				{
					result = result.Add(new Result(ResultConstants.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingReview")));
				}
				else
				{
					BuildingReview = BuildingReview;
				}
			}
			if(PlanCopy != null)
			{
				fkResult = PlanCopy.CheckInDatabase();
				if(!fkResult.IsSuccess)
				{
					result = result.Add(new Result(HandledExceptions.COMPONENT_ERROR_INVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanCopy")));
					result = result.Add(fkResult);
				}
				else if(IsDirty("PLANCOPYKEY") && !PlanCopy.IsEffective && PlanCopy.IsLoaded)
				{
					result = result.Add(new Result(ResultConstants.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanCopy")));
				}
				else
				{
					PlanCopy = PlanCopy;
				}
			}
			if(PlanningReview != null)
			{
				fkResult = PlanningReview.CheckInDatabase();
				if(!fkResult.IsSuccess)
				{
					result = result.Add(new Result(HandledExceptions.COMPONENT_ERROR_INVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningReview")));
					result = result.Add(fkResult);
				}
				else if(IsDirty("APPLANREVIEWKEY") && !PlanningReview.IsEffective && PlanningReview.IsLoaded)
				{
					result = result.Add(new Result(ResultConstants.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningReview")));
				}
				else
				{
					PlanningReview = PlanningReview;
				}
			}
			if(ProjectReview != null)
			{
				fkResult = ProjectReview.CheckInDatabase();
				if(!fkResult.IsSuccess)
				{
					result = result.Add(new Result(HandledExceptions.COMPONENT_ERROR_INVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectReview")));
					result = result.Add(fkResult);
				}
				else if(IsDirty("APPROJREVIEWKEY") && !ProjectReview.IsEffective && ProjectReview.IsLoaded)
				{
					result = result.Add(new Result(ResultConstants.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectReview")));
				}
				else
				{
					ProjectReview = ProjectReview;
				}
			}
			if(UseReview != null)
			{
				fkResult = UseReview.CheckInDatabase();
				if(!fkResult.IsSuccess)
				{
					result = result.Add(new Result(HandledExceptions.COMPONENT_ERROR_INVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseReview")));
					result = result.Add(fkResult);
				}
				else if(IsDirty("APUSEREVIEWKEY") && !UseReview.IsEffective && UseReview.IsLoaded)
				{
					result = result.Add(new Result(ResultConstants.COMPONENT_ERROR_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseReview")));
				}
				else
				{
					UseReview = UseReview;
				}
			}
			return result; 
		}

		/// <summary>
		/// Gets the value of the given data element.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result	= null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.ADDDTTM;
					break;
				case "APBLDGREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.APBLDGREVIEWKEY;
					break;
				case "APPLANREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.APPLANREVIEWKEY;
					break;
				case "APPROJREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.APPROJREVIEWKEY;
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.APUSEREVIEWKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.MODDTTM;
					break;
				case "PLANCOPYKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _planCopyReviewBaseData.PLANCOPYKEY;
					break;
				case "PLANCOPYREVIEWKEY":
					result = _planCopyReviewBaseData.PLANCOPYREVIEWKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

   		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANCOPYREVIEW_BLDGREVKEY1"))
			{
				CRelation relFKBuilding = new CRelation();
								
				relFKBuilding.Name				= "FK_PLANCOPYREVIEW_BLDGREVKEY";
				relFKBuilding.FromProdFamAndTable= "CDR.PLANCOPYREVIEW";
				relFKBuilding.FromKey		= "APBLDGREVIEWKEY";
				relFKBuilding.ToProdFamAndTable	= "CDR.Building.BLDGREVIEW";
				relFKBuilding.ToKey			= "APBLDGREVIEWKEY";
				relFKBuilding.CommonID			= "BuildingReview";
				oFKRelationships.Add("FK_PLANCOPYREVIEW_BLDGREVKEY1", relFKBuilding);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPYREVIEW_PCKEY1"))
			{
				CRelation relFKParent = new CRelation();
								
				relFKParent.Name				= "FK_PLANCOPYREVIEW_PCKEY";
				relFKParent.FromProdFamAndTable	= "CDR.PLANCOPYREVIEW";
				relFKParent.FromKey		= "PLANCOPYKEY";
				relFKParent.ToProdFamAndTable	= "CDR.PLANCOPY";
				relFKParent.ToKey			= "PLANCOPYKEY";
				relFKParent.CommonID			= "PlanCopy";
				oFKRelationships.Add("FK_PLANCOPYREVIEW_PCKEY1", relFKParent);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPYREVIEW_PLANREVKEY1"))
			{
				CRelation relFKPlanning = new CRelation();
								
				relFKPlanning.Name				= "FK_PLANCOPYREVIEW_PLANREVKEY";
				relFKPlanning.FromProdFamAndTable= "CDR.PLANCOPYREVIEW";
				relFKPlanning.FromKey		= "APPLANREVIEWKEY";
				relFKPlanning.ToProdFamAndTable	= "CDR.Planning.PLANREVIEW";
				relFKPlanning.ToKey			= "APPLANREVIEWKEY";
				relFKPlanning.CommonID			= "PlanningReview";
				oFKRelationships.Add("FK_PLANCOPYREVIEW_PLANREVKEY1", relFKPlanning);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPYREVIEW_PROJREVKEY1"))
			{
				CRelation relFKProject = new CRelation();
								
				relFKProject.Name				= "FK_PLANCOPYREVIEW_PROJREVKEY";
				relFKProject.FromProdFamAndTable= "CDR.PLANCOPYREVIEW";
				relFKProject.FromKey		= "APPROJREVIEWKEY";
				relFKProject.ToProdFamAndTable	= "CDR.Project.PROJREVIEW";
				relFKProject.ToKey			= "APPROJREVIEWKEY";
				relFKProject.CommonID			= "ProjectReview";
				oFKRelationships.Add("FK_PLANCOPYREVIEW_PROJREVKEY1", relFKProject);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANCOPYREVIEW_USEREVKEY1"))
			{
				CRelation relFKUse = new CRelation();
								
				relFKUse.Name				= "FK_PLANCOPYREVIEW_USEREVKEY";
				relFKUse.FromProdFamAndTable= "CDR.PLANCOPYREVIEW";
				relFKUse.FromKey		= "APUSEREVIEWKEY";
				relFKUse.ToProdFamAndTable	= "CDR.Use.USEREVIEW";
				relFKUse.ToKey			= "APUSEREVIEWKEY";
				relFKUse.CommonID			= "UseReview";
				oFKRelationships.Add("FK_PLANCOPYREVIEW_USEREVKEY1", relFKUse);
			}
			return result;
		}
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if( m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if( m_SchemaTable == null)
					{
						oTable						= new SchemaTable();
						oTable.Name					= "PLANCOPYREVIEW";
						oTable.Owner				= "CDR";
						oTable.CommonID				= "PlanCopyReview";
						oTable.ProductFamily		= "CDR";
						oTable.HasNullRec			= false;
						oTable.Moniker				= "Welririx.CDR.PlanCopyReview";
						oTable.TableType			= TableType.BaseTable;
		SchemaColumn column = new SchemaColumn();
		column.Name = "ADDBY";
		column.CommonID = "AddedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("ADDBY", column);
		column = new SchemaColumn();
		column.Name = "ADDDTTM";
		column.CommonID = "AddedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "GETDATE()";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("ADDDTTM", column);
		column = new SchemaColumn();
		column.Name = "APBLDGREVIEWKEY";
		column.CommonID = "BuildingReview";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "CDR.Building.BLDGREVIEW";
		column.FKeyAsCommonID = "CDR.Building.Review";
		column.FKeyColName = "APBLDGREVIEWKEY";
		oTable.Columns.Add("APBLDGREVIEWKEY", column);
		column = new SchemaColumn();
		column.Name = "MODBY";
		column.CommonID = "LastModifiedBy";
		column.DataType = "V";
		column.ParentObject = oTable;
		column.Length = 30;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("MODBY", column);
		column = new SchemaColumn();
		column.Name = "MODDTTM";
		column.CommonID = "LastModifiedDateTime";
		column.DataType = "T";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		oTable.Columns.Add("MODDTTM", column);
		column = new SchemaColumn();
		column.Name = "PLANCOPYKEY";
		column.CommonID = "PlanCopy";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "CDR.PLANCOPY";
		column.FKeyAsCommonID = "CDR.PlanCopy";
		column.FKeyColName = "PLANCOPYKEY";
		oTable.Columns.Add("PLANCOPYKEY", column);
		column = new SchemaColumn();
		column.Name = "PLANCOPYREVIEWKEY";
		column.CommonID = "PlanCopyReviewKey";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "";
		column.HasCheckConstraint = false;
		column.Key = "PRIMARY";
		column.RefTable = "ZEQ_PLANCOPYREVIEW";
		//Add column to TI PK column collection
		oTable.PrimaryKeyColl.Add("PLANCOPYREVIEWKEY");
		//add column to schema table column collection
		oTable.Columns.Add("PLANCOPYREVIEWKEY", column);
		column = new SchemaColumn();
		column.Name = "APPLANREVIEWKEY";
		column.CommonID = "PlanningReview";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "CDR.Planning.PLANREVIEW";
		column.FKeyAsCommonID = "CDR.Planning.Review";
		column.FKeyColName = "APPLANREVIEWKEY";
		oTable.Columns.Add("APPLANREVIEWKEY", column);
		column = new SchemaColumn();
		column.Name = "APPROJREVIEWKEY";
		column.CommonID = "ProjectReview";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "CDR.Project.PROJREVIEW";
		column.FKeyAsCommonID = "CDR.Project.Review";
		column.FKeyColName = "APPROJREVIEWKEY";
		oTable.Columns.Add("APPROJREVIEWKEY", column);
		column = new SchemaColumn();
		column.Name = "APUSEREVIEWKEY";
		column.CommonID = "UseReview";
		column.DataType = "I";
		column.ParentObject = oTable;
		column.Length = 0;
		column.UseSearchOrder = 0;
		column.ShowSearchOrder = 0;
		column.DefaultValue = "1";
		column.HasCheckConstraint = false;
		column.FKey = "CDR.Use.USEREVIEW";
		column.FKeyAsCommonID = "CDR.Use.Review";
		column.FKeyColName = "APUSEREVIEWKEY";
		oTable.Columns.Add("APUSEREVIEWKEY", column);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// GetTheSchemaTable gets the underlying SchemaTable (meta-data) associated with the component.  This call is wrapped by
		/// GetSchemaTable and ensures subclasses get the appended columns from their base classes.
		/// </summary>
		/// <param name="oTable">An object representing a SchemaTable.</param>
		/// <returns>Returns success or errors from previous database operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result result = Result.Success;
			oTable = null;
			result = PlanCopyReviewBase.GetSchemaTable(out oTable);
			if (result.IsSuccess) 
			{
				result = AppendParentClassColumnsToSchema(ref oTable); 
			}
			return result;  
		}

		/// <summary>
		/// Sets the given data element to the supplied value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is string )
					{
						if((string)value != _planCopyReviewBaseData.ADDBY)
						{
		            		_planCopyReviewBaseData.SetDirty("ADDBY");
							_planCopyReviewBaseData.ADDBY	= (string)value;
							InternalOnPropertyChanged("ADDBY", _planCopyReviewBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).ToString(), Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is DateTime )
					{
						if((DateTime)value != _planCopyReviewBaseData.ADDDTTM)
						{
		            		_planCopyReviewBaseData.SetDirty("ADDDTTM");
							_planCopyReviewBaseData.ADDDTTM	= (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyReviewBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(DateTime).ToString(), Convert.ToString(value)));
					}
					break;
				case "APBLDGREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.APBLDGREVIEWKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
							_planCopyReviewBaseData.APBLDGREVIEWKEY	= (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "APPLANREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.APPLANREVIEWKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
							_planCopyReviewBaseData.APPLANREVIEWKEY	= (int)value;
							InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "APPROJREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.APPROJREVIEWKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("APPROJREVIEWKEY");
							_planCopyReviewBaseData.APPROJREVIEWKEY	= (int)value;
							InternalOnPropertyChanged("APPROJREVIEWKEY", _planCopyReviewBaseData.APPROJREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APPROJREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APPROJREVIEWKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.APUSEREVIEWKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("APUSEREVIEWKEY");
							_planCopyReviewBaseData.APUSEREVIEWKEY	= (int)value;
							InternalOnPropertyChanged("APUSEREVIEWKEY", _planCopyReviewBaseData.APUSEREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APUSEREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APUSEREVIEWKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is string )
					{
						if((string)value != _planCopyReviewBaseData.MODBY)
						{
		            		_planCopyReviewBaseData.SetDirty("MODBY");
							_planCopyReviewBaseData.MODBY	= (string)value;
							InternalOnPropertyChanged("MODBY", _planCopyReviewBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).ToString(), Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is DateTime )
					{
						if((DateTime)value != _planCopyReviewBaseData.MODDTTM)
						{
		            		_planCopyReviewBaseData.SetDirty("MODDTTM");
							_planCopyReviewBaseData.MODDTTM	= (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyReviewBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(DateTime).ToString(), Convert.ToString(value)));
					}
					break;
				case "PLANCOPYKEY":
					if (CanAutoLoad(name)) LoadByKey();
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.PLANCOPYKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("PLANCOPYKEY");
							_planCopyReviewBaseData.PLANCOPYKEY	= (int)value;
							InternalOnPropertyChanged("PLANCOPYKEY", _planCopyReviewBaseData.PLANCOPYKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("PLANCOPYKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("PLANCOPYKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				case "PLANCOPYREVIEWKEY":
        			if (value is int )
					{
						if((int)value != _planCopyReviewBaseData.PLANCOPYREVIEWKEY)
						{
		            		_planCopyReviewBaseData.SetDirty("PLANCOPYREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyReviewBaseData.PLANCOPYREVIEWKEY	= (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANCOPYREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("PLANCOPYREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("PLANCOPYREVIEWKEY");
						}
					}
					else
					{
						result = new Result(HandledExceptions.COMPONENT_ERROR_INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the data store for this component to have the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyReviewBaseData.ADDBY				= NullDefault.StringDefault;
			_planCopyReviewBaseData.ADDDTTM				= NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.APBLDGREVIEWKEY			= NullDefault.IntDefault;
			_planCopyReviewBaseData.APPLANREVIEWKEY			= NullDefault.IntDefault;
			_planCopyReviewBaseData.APPROJREVIEWKEY			= NullDefault.IntDefault;
			_planCopyReviewBaseData.APUSEREVIEWKEY			= NullDefault.IntDefault;
			_planCopyReviewBaseData.MODBY				= NullDefault.StringDefault;
			_planCopyReviewBaseData.MODDTTM				= NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.PLANCOPYKEY			= NullDefault.IntDefault;
			_planCopyReviewBaseData.PLANCOPYREVIEWKEY			= NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	}
}
