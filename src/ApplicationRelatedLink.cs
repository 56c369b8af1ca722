/*
 * Stores a link between two CDR applications (Application1 and Application2, which come from the
 * base class) and keeps a matching family-specific pair record in step with it whenever the link
 * is added, updated or deleted. Each write runs inside its own named transaction. It first calls
 * the base class's internal add, update or delete. Then, while SetDuplicate is true, it works out
 * which of four family pairs the link joins and which side is parent and which is child. It then
 * creates, moves or deletes the pair record through a component obtained from
 * ServerApplication.NewComponent. SetRelatedRecord turns that mirroring off for the next write,
 * and the results of every step are folded into one Result that decides between commit and
 * rollback.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.Use;


namespace Welririx.CDR
{
	/// <summary>
	/// This is a concrete class for ApplicationRelatedLink for the CDR.
	/// </summary>
	[Serializable]
	public class ApplicationRelatedLink : ApplicationRelatedLinkBase, IApplicationRelatedLink 	{
		#region Fields

        /// <summary>
        /// Backing stores for the plain data properties below. Strings start empty rather than
        /// null, the two int keys start at 1, and FamilyEnum starts at 0. Within this class they
        /// are only read and written through their properties and play no part in the linking
        /// logic.
        /// </summary>
        private string m_Account = "";
        private string m_Milestone = "";
        private string m_Location = "";
        private string m_Address = "";
        private int m_ApProdKey = 1;
        private string m_Family = "";
        private string m_ApType = "";
        private string m_ApDesc = "";
        private string m_Status = "";
        private string m_ApNo = "";
        private int m_ApKey = 1;
        private short m_FamilyEnum;
		/// <summary>
		/// Decides whether Add, Update and Delete also write the family-specific pair record. It
		/// starts true and is public, so callers can set it directly as well as through
		/// SetRelatedRecord. A write puts it back to true only in the branch that skips mirroring,
		/// and that branch runs only after the internal step succeeded. When the internal step
		/// fails, the flag keeps whatever value it had.
		/// </summary>
		public bool SetDuplicate=true;
        #endregion

        #region Properties
        /// <summary>
        /// Plain pass-through properties over the fields above. DebuggerStepThrough makes the
        /// debugger step over these accessors instead of into them.
        /// </summary>
        public int ApKey
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_ApKey; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_ApKey = value; }
        }
        public string ApNo
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_ApNo; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_ApNo = value; }
		}
        public string Family
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Family; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Family = value; }
		}
        public string ApType
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_ApType; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_ApType = value; }
		}
        public string ApDesc
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_ApDesc; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_ApDesc = value; }
        }
        public string Status
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Status; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Status = value; }
        }
        public short FamilyEnum
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_FamilyEnum; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_FamilyEnum = value; }
        }
        public int ApProdKey
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_ApProdKey; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_ApProdKey = value; }
        }
        public string Account
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Account; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Account = value; }
		}
        public string Milestone
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Milestone; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Milestone = value; }
		}
        public string Location
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Location; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Location = value; }
		}
        public string Address
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return m_Address; }
            [System.Diagnostics.DebuggerStepThrough]
            set { m_Address = value; }
		}


        /// <summary>
        /// True when one side is a Building application and the other a Planning application, in
        /// either order. Application1 and Application2 must both be set before this is read. The
        /// four pair tests check different pairs of families, so at most one of them is true for a
        /// given link. Two applications of the same family match none of them.
        /// </summary>
        public bool isBuildingPlanning
        {
            get
            {
                if (this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding && this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding && this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The same order-independent test for a Planning and a Project application.
        /// </summary>
        public bool isPlanningProject
        {
            get
            {
                if (this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application2.CDRProductFamily == CDRProductFamily.cdrProject ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application1.CDRProductFamily == CDRProductFamily.cdrProject)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The same order-independent test for a Project and a Building application.
        /// </summary>
        public bool isProjectBuilding
        {
            get
            {
                if (this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The same order-independent test for a Project and a Use application.
        /// </summary>
        public bool isProjectUse
        {
            get
            {
                if (this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrUse ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrUse)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the family key of the side that ranks higher in its pair: Planning over Project,
        /// Planning over Building, Project over Building, and Project over Use. The first branch
        /// covers those pairs with the higher family on Application1, and the second covers them
        /// with it on Application2. For example, Application1 Building with key 40 and Application2
        /// Planning with key 7 fails the first test and passes the second, giving 7.
        /// </summary>
        public int parentApplicationKey
        {
            get
            {
                if (this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application2.CDRProductFamily == CDRProductFamily.cdrProject ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrUse)
                {
                    return Application1.CDRProductFamilyApplicationKey;
                }
                else if (this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application1.CDRProductFamily == CDRProductFamily.cdrProject ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrUse)
                {
                    return Application2.CDRProductFamilyApplicationKey;
                }
                else
                {
                    // Fallback for combinations outside the four ranked pairs, such as Building
                    // with Use or two applications of one family. The mirror steps read the keys
                    // only inside a pair test that matched, so they never receive this 1.
                    return 1;
                }
            }
        }

        /// <summary>
        /// Mirror image of parentApplicationKey: returns the key of the lower-ranked side. With the
        /// same example (Application1 Building key 40, Application2 Planning key 7), the first test
        /// matches and gives 40. Parent and child therefore come out as 7 and 40. Unranked
        /// combinations also give 1.
        /// </summary>
        public int childApplicationKey
        {
            get
            {
                if (this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application1.CDRProductFamily == CDRProductFamily.cdrProject ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application2.CDRProductFamily == CDRProductFamily.cdrProject && this.Application1.CDRProductFamily == CDRProductFamily.cdrUse)
                {
                    return Application1.CDRProductFamilyApplicationKey;
                }
                else if (this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application2.CDRProductFamily == CDRProductFamily.cdrProject ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrPlanning && this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrBuilding ||
                    this.Application1.CDRProductFamily == CDRProductFamily.cdrProject && this.Application2.CDRProductFamily == CDRProductFamily.cdrUse)
                {
                    return Application2.CDRProductFamilyApplicationKey;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Turns off the mirror step for the next Add, Update or Delete on this object. The pair
        /// components used below get a call of the same name just before their own add, update or
        /// delete.
        /// </summary>
        public void SetRelatedRecord()
        {
            SetDuplicate = false;
        }

		#endregion

		#region Methods

        /// <summary>
        /// Inserts the link and, when mirroring is on, creates the matching pair record if none
        /// exists yet, all inside the transaction AddApplRltdLink. If BeginTransaction fails,
        /// nothing else runs and its result is returned. A failed result from any later step causes
        /// a rollback instead of a commit.
        /// </summary>
        public override Welririx.Core.Result Add()
        {

            Welririx.Core.Result result = Result.Success;
            
            // Begin the transaction
            result = base.BeginTransaction("AddApplRltdLink");

            if (result.IsSuccess)
            {

                try
                {

                    // Now perform the desired function of the add method
                    result = this.AddInternal();


                    // The mirror step runs only after the link row itself has been written
                    // successfully.
                    if (result.IsSuccess)
                    {
                        // When mirroring is off, the else branch below only restores the flag, and
                        // the link is committed on its own.
                        if (SetDuplicate) {              

                            //Building Planning
                            if(this.isBuildingPlanning){

                                // The pair component is created by type name with the caller's
                                // UserInfo. If NewComponent returns null, this step is skipped and
                                // the result from AddInternal stands.
                                IBuildingPlanningApplication BuildingPlan = (IBuildingPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingPlanningApplication", this.UserInfo);
                                if (BuildingPlan != null)
                                {
                                    // In this pair the Building application is the child and the
                                    // Planning application the parent, so the child key goes to
                                    // the building slot and the parent key to the planning slot.
                                    BuildingPlan.BuildingApplication.BuildingApplicationKey = childApplicationKey;
                                    BuildingPlan.PlanningApplication.PlanningApplicationKey = parentApplicationKey;

                                    IReadOnlyComponent BP = (IReadOnlyComponent)BuildingPlan;
                                    // Looks for an existing pair record with these two keys. Only
                                    // a successful load that found no data leads to an insert. If
                                    // a record already exists, the success result is left as it is
                                    // and no insert happens.
                                    result = BP.Load();

                                    if (result.IsSuccess && result.IsNoDataFound)
                                    {
                                        // The keys are assigned again after Clear, so the two
                                        // LoadByKey calls below look up the same two applications.
                                        result = BP.Clear();

                                        BuildingPlan.BuildingApplication.BuildingApplicationKey = childApplicationKey;
                                        BuildingPlan.PlanningApplication.PlanningApplicationKey = parentApplicationKey;

                                        // Each application is loaded by key, and the two results
                                        // are combined with the running result. The insert happens
                                        // only when that combined result reports success with data
                                        // found.
                                        result += BuildingPlan.BuildingApplication.LoadByKey();
                                        result += BuildingPlan.PlanningApplication.LoadByKey();


                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            // Flags the pair component with SetRelatedRecord just
                                            // before its insert. This is the same call this class
                                            // exposes to skip its own mirroring for one write.
                                            BuildingPlan.SetRelatedRecord();
                                            result = BuildingPlan.AddBuildingPlanningApplication();
                                        }
                                    }
                                }


                            }

                            //Planning Project
                            if(this.isPlanningProject){
                                
                                // The same lookup-then-insert sequence for a Planning–Project
                                // link. Planning is the parent and Project the child.
                                IPlanningProjectApplication PlanProj = (IPlanningProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningProjectApplication", this.UserInfo);
                                if (PlanProj != null) {
                                    PlanProj.PlanningApplication.PlanningApplicationKey = parentApplicationKey;
                                    PlanProj.ProjectApplication.ProjectApplicationKey = childApplicationKey;

                                    IReadOnlyComponent PlanProjRo = (IReadOnlyComponent)PlanProj;
                                    result = PlanProjRo.Load();

                                    if (result.IsSuccess && result.IsNoDataFound) 
                                    {
                                        result = PlanProjRo.Clear();

                                        PlanProj.PlanningApplication.PlanningApplicationKey = parentApplicationKey;
                                        PlanProj.ProjectApplication.ProjectApplicationKey = childApplicationKey;

                                        result += PlanProj.PlanningApplication.LoadByKey();
                                        result += PlanProj.ProjectApplication.LoadByKey();


                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            PlanProj.SetRelatedRecord();
                                            result = PlanProj.AddPlanningProjectApplication();
                                        }

                                    }
                                
                                }


                            }

                            //Project Building
                            if (this.isProjectBuilding){

                                // The same lookup-then-insert sequence for a Project–Building
                                // link. Project is the parent and Building the child.
                                IProjectBuildingApplication ProjBldg = (IProjectBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectBuildingApplication", this.UserInfo);
                                if (ProjBldg != null) 
                                {
                                    ProjBldg.ProjectApplication.ProjectApplicationKey = parentApplicationKey;
                                    ProjBldg.BuildingApplication.BuildingApplicationKey = childApplicationKey;

                                    IReadOnlyComponent ProjBldgRo = (IReadOnlyComponent)ProjBldg;
                                    result = ProjBldgRo.Load();

                                    if (result.IsSuccess && result.IsNoDataFound) 
                                    {
                                        result = ProjBldgRo.Clear();

                                        ProjBldg.ProjectApplication.ProjectApplicationKey = parentApplicationKey;
                                        ProjBldg.BuildingApplication.BuildingApplicationKey = childApplicationKey;

                                        result += ProjBldg.ProjectApplication.LoadByKey();
                                        result += ProjBldg.BuildingApplication.LoadByKey();


                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            ProjBldg.SetRelatedRecord();
                                            result = ProjBldg.AddProjectBuilding();
                                        }

                                    }
                                
                                }
                            }

                            //Project Use
                            if (this.isProjectUse)
                            {

                                // The same lookup-then-insert sequence for a Project–Use link.
                                // Project is the parent and Use the child.
                                IProjectUseApplication ProjUse = (IProjectUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectUseApplication", this.UserInfo);
                                if (ProjUse != null) 
                                {
                                    ProjUse.ProjectApplication.ProjectApplicationKey = parentApplicationKey;
                                    ProjUse.UseApplication.UseApplicationKey = childApplicationKey;

                                    IReadOnlyComponent ProjUseRo = (IReadOnlyComponent)ProjUse;
                                    result = ProjUseRo.Load() ;

                                    if (result.IsSuccess && result.IsNoDataFound)
                                    {
                                        result = ProjUseRo.Clear();

                                        ProjUse.ProjectApplication.ProjectApplicationKey = parentApplicationKey;
                                        ProjUse.UseApplication.UseApplicationKey = childApplicationKey;

                                        result += ProjUse.ProjectApplication.LoadByKey();
                                        result += ProjUse.UseApplication.LoadByKey();


                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            ProjUse.SetRelatedRecord();
                                            result = ProjUse.AddProjectUse();
                                        }

                                    }
                                
                                }
                            }

                            

				        }
				        else
				        {
					        // Mirroring was suppressed for this one call, so the flag goes back to
					        // true and the next write on this object mirrors again.
					        SetDuplicate=true;
				        }
				
                    }


					//if the AddInternal returned success, commit the first level transaction
                    if (result.IsSuccess)
                    {
                        // The commit result is added to the running result, so an error from the
                        // commit still appears in what Add returns.
                        result += base.CommitTransaction("AddApplRltdLink");
                    }
                    else
                    { //roll back the transaction
                        // A failed step adds the rollback result to its own error rather than
                        // replacing it.
                        result += base.RollBackTransaction("AddApplRltdLink");
                    }
                }
                catch (Exception exc)
                {
                    // An exception from any step in the try block rolls back AddApplRltdLink and
                    // appends error 2031, carrying the exception, to the result.
                    result += base.RollBackTransaction("AddApplRltdLink");
                    result += new Result(2031, ResultSeverity.Error, exc);
                }

            }

            return result;
            
        }

         /// <summary>
         /// Saves changes to the link and, when mirroring is on, repoints the existing pair record
         /// to the link's current keys, inside the transaction UpdateApplRltdLink. The stored
         /// version is read first into a second ApplicationRelatedLink. The old pair record is
         /// found from that stored version, while the pair test and the new keys come from this
         /// object. An exception rolls back and appends error 2032.
         /// </summary>
         public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Result.Success;
			

				result = base.BeginTransaction("UpdateApplRltdLink");
				if (result.IsSuccess) 
				{
                    // A fresh instance loaded with the same ApRelatedLinkKey holds the link as it
                    // was stored before UpdateInternal changes it.
                    IApplicationRelatedLink PreviousLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
					if (PreviousLink!=null)
					{
						try 
						{

							PreviousLink.ApRelatedLinkKey=this.ApRelatedLinkKey;
							// UpdateInternal runs only when the stored row was found. A successful
							// load with no data skips it but still leaves the result as success.
							result=PreviousLink.LoadByKey();
                            if (result.IsSuccess && !result.IsNoDataFound)
								result=UpdateInternal();
							if (result.IsSuccess)
							{
                                if (SetDuplicate)
                                {
                                    //Setting the link a primary would then, “flip” the relationship between the records, such that the planning application becomes secondary and the building application becomes primary.

                                    //Building Planning

                                    if (this.isBuildingPlanning)
                                    {

                                        IBuildingPlanningApplication BuildingPlan = (IBuildingPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingPlanningApplication", this.UserInfo);
                                        if (BuildingPlan != null)
                                        {
                                            // Whichever side of the stored link is Building
                                            // supplies the building key, and the other side
                                            // supplies the planning key, so the lookup works
                                            // whatever order the stored link had. For example, a
                                            // stored link with Application1 Planning key 7 and
                                            // Application2 Building key 40 takes the else branch
                                            // and looks up building 40 with planning 7.
                                            if (PreviousLink.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding)
                                            {
                                                BuildingPlan.BuildingApplication.BuildingApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                                BuildingPlan.PlanningApplication.PlanningApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                            }
                                            else
                                            {
                                                BuildingPlan.BuildingApplication.BuildingApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                                BuildingPlan.PlanningApplication.PlanningApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                            }
                                            IReadOnlyComponent BP = (IReadOnlyComponent)BuildingPlan;
                                            // Unlike Add, this step requires the pair record to
                                            // exist already. Only a successful load that found
                                            // data goes on to rewrite it. When none is found,
                                            // nothing is changed and the result stays successful.
                                            result = BP.Load();

                                            if (result.IsSuccess && !result.IsNoDataFound)
                                            {
                                                // After Clear, the component is given this link's
                                                // current child and parent keys, then flagged and
                                                // updated.
                                                result = BP.Clear();

                                                BuildingPlan.BuildingApplication.BuildingApplicationKey = childApplicationKey;
                                                BuildingPlan.PlanningApplication.PlanningApplicationKey = parentApplicationKey;

                                                BuildingPlan.SetRelatedRecord();
                                                result = BuildingPlan.UpdateBuildingPlanningApplication();
                                            }
                                        }
                                    }

                                    //Planning Project
                                    if (this.isPlanningProject)
                                    {

                                        IPlanningProjectApplication PlanProj = (IPlanningProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningProjectApplication", this.UserInfo);
                                        if (PlanProj != null)
                                        {
                                            // Whichever side of the stored link is Project
                                            // supplies the project key, and the other side
                                            // supplies the planning key.
                                            if (PreviousLink.Application1.CDRProductFamily == CDRProductFamily.cdrProject)
                                            {
                                                PlanProj.ProjectApplication.ProjectApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                                PlanProj.PlanningApplication.PlanningApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                            }
                                            else
                                            {
                                                PlanProj.ProjectApplication.ProjectApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                                PlanProj.PlanningApplication.PlanningApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                            }
                                            IReadOnlyComponent PlanProjRo = (IReadOnlyComponent)PlanProj;
                                            result = PlanProjRo.Load();

                                            if (result.IsSuccess && !result.IsNoDataFound)
                                            {
                                                result = PlanProjRo.Clear();

                                                // Project is the child and Planning the parent in
                                                // this pair, matching childApplicationKey and
                                                // parentApplicationKey.
                                                PlanProj.ProjectApplication.ProjectApplicationKey = childApplicationKey;
                                                PlanProj.PlanningApplication.PlanningApplicationKey = parentApplicationKey;

                                                PlanProj.SetRelatedRecord();
                                                result = PlanProj.UpdatePlanningProjectApplication();
                                            }

                                        }


                                    }

                                    //Project Building
                                    if (this.isProjectBuilding)
                                    {

                                        IProjectBuildingApplication ProjBldg = (IProjectBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectBuildingApplication", this.UserInfo);
                                        if (ProjBldg != null)
                                        {
                                            // Whichever side of the stored link is Building
                                            // supplies the building key, and the other side
                                            // supplies the project key.
                                            if (PreviousLink.Application1.CDRProductFamily == CDRProductFamily.cdrBuilding)
                                            {
                                                ProjBldg.BuildingApplication.BuildingApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                                ProjBldg.ProjectApplication.ProjectApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                            }
                                            else
                                            {
                                                ProjBldg.BuildingApplication.BuildingApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                                ProjBldg.ProjectApplication.ProjectApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                            }
                                            IReadOnlyComponent ProjBldgRo = (IReadOnlyComponent)ProjBldg;
                                            result = ProjBldgRo.Load();

                                            if (result.IsSuccess && !result.IsNoDataFound)
                                            {
                                                result = ProjBldgRo.Clear();

                                                // Building takes the child key and Project the
                                                // parent key.
                                                ProjBldg.BuildingApplication.BuildingApplicationKey = childApplicationKey;
                                                ProjBldg.ProjectApplication.ProjectApplicationKey = parentApplicationKey;

                                                ProjBldg.SetRelatedRecord();
                                                result = ProjBldg.UpdateProjectBuilding();
                                            }

                                        }
                                    }

                                    //Project Use
                                    if (this.isProjectUse)
                                    {

                                        IProjectUseApplication ProjUse = (IProjectUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectUseApplication", this.UserInfo);
                                        if (ProjUse != null)
                                        {
                                            // Whichever side of the stored link is Project
                                            // supplies the project key, and the other side
                                            // supplies the use key.
                                            if (PreviousLink.Application1.CDRProductFamily == CDRProductFamily.cdrProject)
                                            {
                                                ProjUse.ProjectApplication.ProjectApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                                ProjUse.UseApplication.UseApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                            }
                                            else
                                            {
                                                ProjUse.ProjectApplication.ProjectApplicationKey = PreviousLink.Application2.CDRProductFamilyApplicationKey;
                                                ProjUse.UseApplication.UseApplicationKey = PreviousLink.Application1.CDRProductFamilyApplicationKey;
                                            }
                                            IReadOnlyComponent ProjUseRo = (IReadOnlyComponent)ProjUse;
                                            result = ProjUseRo.Load();

                                            if (result.IsSuccess && !result.IsNoDataFound)
                                            {
                                                result = ProjUseRo.Clear();

                                                // Project takes the parent key and Use the child
                                                // key.
                                                ProjUse.ProjectApplication.ProjectApplicationKey = parentApplicationKey;
                                                ProjUse.UseApplication.UseApplicationKey = childApplicationKey;

                                                ProjUse.SetRelatedRecord();
                                                result = ProjUse.UpdateProjectUse();
                                            }

                                        }
                                    }
                                
                                }
                                else
                                {
                                    // Restores mirroring for the next write on this object after
                                    // it was suppressed for this one.
                                    SetDuplicate = true;
                                }
							}

                            // Unlike Add, the commit result replaces the running result rather
                            // than being added to it.
                            if (result.IsSuccess)
                            {
                                result = base.CommitTransaction("UpdateApplRltdLink");
                            }
                            else
                            { //roll back the transaction
                                // On failure, the rollback result is added to the existing error
                                // so both are reported.
                                result += base.RollBackTransaction("UpdateApplRltdLink");
                            }
						}
						catch (Exception exc) 
						{
							// An exception from any step in the try block rolls back
							// UpdateApplRltdLink and appends error 2032, carrying the exception,
							// to the result.
							result+=base.RollBackTransaction("UpdateApplRltdLink");
							result+= new Result(2032, ResultSeverity.Error, exc);
						}

					}
				}

				return result;

			
		}

		/// <summary>
		/// Deletes the link and, when mirroring is on, deletes the matching pair record if one
		/// exists, inside the transaction DeleteApplRltdLink. A pair record that cannot be found is
		/// not treated as an error, and the delete of the link still commits. An exception rolls
		/// back and appends error 2033.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			// The parent and child keys are read before DeleteInternal runs, and the pair lookups
			// below use these copies rather than the properties.
			int childKey=this.childApplicationKey;
			int parentKey=this.parentApplicationKey;

			// Begin the transaction
			result = base.BeginTransaction("DeleteApplRltdLink");

			if (result.IsSuccess) 
			{

				try 
				{

					// The link row is removed first. The pair record is touched only if this
					// succeeds.
					result = this.DeleteInternal();

					if (result.IsSuccess)
					{
						if (SetDuplicate) 
						{
  
                            //Building Planning
                            if (this.isBuildingPlanning)
                            {
                                IBuildingPlanningApplication BuildingPlan = (IBuildingPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingPlanningApplication", this.UserInfo);
                                if (BuildingPlan != null)
                                {
                                    // For Building–Planning, the child key is the building key and
                                    // the parent key the planning key, the same slots Add filled.
                                    BuildingPlan.BuildingApplication.BuildingApplicationKey = childKey;
                                    BuildingPlan.PlanningApplication.PlanningApplicationKey = parentKey;

                                    IReadOnlyComponent BP = (IReadOnlyComponent)BuildingPlan;
                                    // Only a pair record that is found gets deleted. A successful
                                    // load with no data leaves the success result in place.
                                    result = BP.Load();

                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        // The pair component is flagged with SetRelatedRecord just
                                        // before its delete, as in Add and Update.
                                        BuildingPlan.SetRelatedRecord();
                                        result = BuildingPlan.DeleteBuildingPlanningApplication();
                                    }
                                }
                            }

                            //Planning Project
                            if (this.isPlanningProject)
                            {

                                IPlanningProjectApplication PlanProj = (IPlanningProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningProjectApplication", this.UserInfo);
                                if (PlanProj != null)
                                {
                                    // Planning takes the parent key and Project the child key, as
                                    // in Add.
                                    PlanProj.PlanningApplication.PlanningApplicationKey = parentKey;
                                    PlanProj.ProjectApplication.ProjectApplicationKey = childKey;

                                    IReadOnlyComponent PlanProjRo = (IReadOnlyComponent)PlanProj;
                                    result = PlanProjRo.Load();

                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        PlanProj.SetRelatedRecord();
                                        result = PlanProj.DeletePlanningProjectApplication();
                                    }

                                }


                            }

                            //Project Building
                            if (this.isProjectBuilding)
                            {

                                IProjectBuildingApplication ProjBldg = (IProjectBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectBuildingApplication", this.UserInfo);
                                if (ProjBldg != null)
                                {
                                    // Project takes the parent key and Building the child key, as
                                    // in Add.
                                    ProjBldg.ProjectApplication.ProjectApplicationKey = parentKey;
                                    ProjBldg.BuildingApplication.BuildingApplicationKey = childKey;

                                    IReadOnlyComponent ProjBldgRo = (IReadOnlyComponent)ProjBldg;
                                    result = ProjBldgRo.Load();

                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        ProjBldg.SetRelatedRecord();
                                        result = ProjBldg.DeleteProjectBuilding();
                                    }

                                }
                            }

                            //Project Use
                            if (this.isProjectUse)
                            {

                                IProjectUseApplication ProjUse = (IProjectUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectUseApplication", this.UserInfo);
                                if (ProjUse != null)
                                {
                                    // Project takes the parent key and Use the child key, as in
                                    // Add.
                                    ProjUse.ProjectApplication.ProjectApplicationKey = parentKey;
                                    ProjUse.UseApplication.UseApplicationKey = childKey;

                                    IReadOnlyComponent ProjUseRo = (IReadOnlyComponent)ProjUse;
                                    result = ProjUseRo.Load();

                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        ProjUse.SetRelatedRecord();
                                        result = ProjUse.DeleteProjectUse();
                                    }

                                }
                            }   


						}
						else
						{
							// Restores mirroring for the next write on this object after it was
							// suppressed for this one.
							SetDuplicate=true;
						}
				
					}

					if (result.IsSuccess)
					{
						// As in Update, the commit result replaces the running result.
						result = base.CommitTransaction("DeleteApplRltdLink");
					}
					else
					{ //roll back the transaction
						result+= base.RollBackTransaction("DeleteApplRltdLink");
					}
				}
				catch (Exception exc)
				{
					// An exception from any step in the try block rolls back DeleteApplRltdLink
					// and appends error 2033, carrying the exception, to the result.
					result+= base.RollBackTransaction("DeleteApplRltdLink");
					result+= new Result(2033, ResultSeverity.Error, exc);
				}

			}

			return result;
		}


		#region Obsolete Methods - for backwards compatibility

		/// <summary>
		/// Forwards to Add and returns its result unchanged, so Add's transaction and mirroring
		/// rules apply.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddLink()
		{
			Result result = Result.Success;
			result=this.Add();
			return result;
		}
		
		/// <summary>
		/// Forwards to Update and returns its result unchanged, so Update's transaction and
		/// mirroring rules apply.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateLink()
		{
			Result result = Result.Success;
			result=this.Update();
			return result;
		}

		/// <summary>
		/// Forwards to Delete and returns its result unchanged, so Delete's transaction and
		/// mirroring rules apply.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeleteLink()
		{
			Result result = Result.Success;
			result=this.Delete();
			return result;
		}

		#endregion
		#region Serialization
		/// <summary>
		/// Parameterless constructor. State starts from the field defaults above and whatever the
		/// base class sets up.
		/// </summary>
		public ApplicationRelatedLink()
		{
		}
		/// <summary>
		/// This constructor is used to rebuild this object after passing it over remoting.
		/// </summary>		
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationRelatedLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion


		#endregion
	}
}
