/*
 * Builds and fills a serializable collection of links between one application, held in
 * Application1, and related applications across several product families. LoadSpecial builds a
 * query filter from the family numbers it is given, loads the matching link rows through the base
 * collection, and then runs UpdateCollection. UpdateCollection passes each link to AddExtraData,
 * which finds the application on the far side of the link and copies its family, type, description
 * and status from that family's own record. The Add overload takes a product key and a family and
 * goes to one of five private builders; each builder loads that record, copies its fields into a
 * new link component and appends it. UpdateCollection also runs after each page load, because
 * LoadSpecial registers it as the AfterPage handler.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


using Welririx.CDR.Building;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.TradeLicense;
using Welririx.CDR.Use;

namespace Welririx.CDR
{
	/// <summary>
	/// Serializable collection of related-application links, with the serialization constructor
	/// below passing state to the base collection.
	/// </summary>
	[ Serializable() ]
	public   class ApplicationRelatedLinkCollection : ApplicationRelatedLinkCollectionBase, IApplicationRelatedLinkCollection
	{

		/// <summary>
		/// Loads the planning application with product key dKey and appends a link built from it;
		/// the result is the first failure met, or the result of this.Add when every step succeeds.
		/// </summary>
		private Result AddPlanningLink(int dKey)
		{
			Result oResult = Result.Success;
			// Filled only through the ref argument of Address.AsString, so it is read only when
			// the address key test passes.
			string sAddress = "";
			
			// Both components are created by type name with this collection's UserInfo; a null
			// from either one takes the error branch below.
			IPlanningApplication oApp = (IPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", this.UserInfo);
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);

			if((oApp != null) && (oLink != null))
			{
				// The key has to be set before LoadByKey, because the load reads it to find the
				// record.
				oApp.PlanningApplicationKey = dKey;
				oResult = oApp.LoadByKey();

				if(oResult.IsSuccess)
				{
					// A load that succeeds with no data found leaves every field of the link
					// unset, yet oResult stays a success, so the empty link is still appended at
					// the end.
					if(!oResult.IsNoDataFound)
					{
					oLink.FamilyEnum = (short)CDRProductFamily.Planning;
					oLink.Family = CDRProductFamily.Planning.ToString();
					oLink.ApProdKey = oApp.PlanningApplicationKey;
					oLink.ApKey = oApp.Application.ApplicationKey;
					// Account is stored on the link as text, so it is converted with ToString.
					oLink.Account = oApp.Application.Account.ToString();
					oLink.ApNo = oApp.Application.ApplicationNumber;
					oLink.ApType = oApp.ApplicationType.ApplicationType;
					oLink.Milestone = oApp.ProcessState.Code;
					oLink.Status = oApp.PlanApplicationStatus.Code;
					oLink.Location = oApp.Location;

					// Address uses the first source whose key is above 1: the formatted address,
					// then the parcel ID, then the property ID. For example, AddressKey 1,
					// ParcelKey 5 and PropertyKey 9 give the parcel ID; if all three keys are 1 or
					// less, Address is left unset.
					if(oApp.Address.AddressKey > 1)
					{
						// If AsString fails, its failure replaces oResult, so the check below
						// skips this.Add and the link is never appended.
						oResult = oApp.Address.AsString(ref sAddress);

						if(oResult.IsSuccess)
						{
							oLink.Address = sAddress;
						}
					}
					else
					{
						if(oApp.Parcel.ParcelKey > 1)
						{
							oLink.Address = oApp.Parcel.ParcelID;
						}
						else
						{
							if(oApp.Property.PropertyKey > 1)
							{
								oLink.Address = oApp.Property.PropertyID;
							}
						}
					}
					}
				}
			}
			else
			{
				// Reached when either component could not be created; the error result also blocks
				// the Add below.
				oResult = new Result((long)Welririx.Core.MessageCodes.GENERIC_ERROR_MESSAGE, ResultSeverity.Error, "Could not create component");
			}

			// The link is appended only if creation, loading and address formatting all succeeded.
			if(oResult.IsSuccess)
			{
				oResult = this.Add(oLink);
			}
			return oResult;
		}

		/// <summary>
		/// Follows the same steps as AddPlanningLink, but loads a project application; ApProdKey
		/// comes from ProjectApplicationKey and Status comes from ProjectApplicationStatus.
		/// </summary>
		private Result AddProjectLink(int dKey)
		{
			Result oResult = Result.Success;
			string sAddress = "";

			IProjectApplication oApp = (IProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", this.UserInfo);
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);

			if((oApp != null) && (oLink != null))
			{
				oApp.ProjectApplicationKey = dKey;
				oResult = oApp.LoadByKey();

				if(oResult.IsSuccess)
				{
					if(!oResult.IsNoDataFound)
					{
					oLink.FamilyEnum = (short)CDRProductFamily.Project;
					oLink.Family = CDRProductFamily.Project.ToString();
					oLink.ApProdKey = oApp.ProjectApplicationKey;
					oLink.ApKey = oApp.Application.ApplicationKey;
					oLink.Account = oApp.Application.Account.ToString();
					oLink.ApNo = oApp.Application.ApplicationNumber;
					oLink.ApType = oApp.ApplicationType.ApplicationType;
					oLink.Milestone = oApp.ProcessState.Code;
					oLink.Status = oApp.ProjectApplicationStatus.Code;
					oLink.Location = oApp.Location;

					// Same fallback as the planning builder: the address string, then the parcel
					// ID, then the property ID, each used only when its key is above 1.
					if(oApp.Address.AddressKey > 1)
					{
						oResult = oApp.Address.AsString(ref sAddress);

						if(oResult.IsSuccess)
						{
							oLink.Address = sAddress;
						}
					}
					else
					{
						if(oApp.Parcel.ParcelKey > 1)
						{
							oLink.Address = oApp.Parcel.ParcelID;
						}
						else
						{
							if(oApp.Property.PropertyKey > 1)
							{
								oLink.Address = oApp.Property.PropertyID;
							}
						}
					}
					}
				}
			}
			else
			{
				oResult = new Result((long)Welririx.Core.MessageCodes.GENERIC_ERROR_MESSAGE, ResultSeverity.Error, "Could not create component");
			}

			if(oResult.IsSuccess)
			{
				oResult = this.Add(oLink);
			}
			return oResult;
		}

		/// <summary>
		/// Follows the same steps as the other builders for a use application, and its address
		/// fallback has one more step for the asset.
		/// </summary>
		private Result AddUseLink(int dKey)
		{
			Result oResult = Result.Success;
			string sAddress = "";

			IUseApplication oApp = (IUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this.UserInfo);
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);

			if((oApp != null) && (oLink != null))
			{
				// The key is set before LoadByKey so that the load fetches this record.
				oApp.UseApplicationKey = dKey;
				oResult = oApp.LoadByKey();

				if(oResult.IsSuccess)
				{
					if(!oResult.IsNoDataFound)
					{
						oLink.FamilyEnum = (short)CDRProductFamily.Use;
						oLink.Family = CDRProductFamily.Use.ToString();
						oLink.ApProdKey = oApp.UseApplicationKey;
						oLink.ApKey = oApp.Application.ApplicationKey;
						oLink.Account = oApp.Application.Account.ToString();
						oLink.ApNo = oApp.Application.ApplicationNumber;
						oLink.ApType = oApp.ApplicationType.ApplicationType;
						oLink.Milestone = oApp.ProcessState.Code;
						oLink.Status = oApp.UseApplicationStatus.Code;
						oLink.Location = oApp.Location;

						if(oApp.Address.AddressKey > 1)
						{
							oResult = oApp.Address.AsString(ref sAddress);

							if(oResult.IsSuccess)
							{
								oLink.Address = sAddress;
							}
						}
						else
						{
							if(oApp.Parcel.ParcelKey > 1)
							{
								oLink.Address = oApp.Parcel.ParcelID;
							}
							else
							{
								if(oApp.Property.PropertyKey > 1)
								{
									oLink.Address = oApp.Property.PropertyID;
								}
								else
								{
									// Final fallback, tried only when the address, parcel and
									// property keys are all 1 or less; it tests Asset.AssetKey but
									// copies the application's own AssetID.
									if(oApp.Asset.AssetKey > 1)
									{
										oLink.Address = oApp.AssetID;
									}
								}
							}
						}
					}
				}
			}
			else
			{
				oResult = new Result((long)Welririx.Core.MessageCodes.GENERIC_ERROR_MESSAGE, ResultSeverity.Error, "Could not create component");
			}

			if(oResult.IsSuccess)
			{
				oResult = this.Add(oLink);
			}
			return oResult;
		}

		/// <summary>
		/// Follows the same steps as AddPlanningLink for a building application, with Status taken
		/// from BuildingApplicationStatus.
		/// </summary>
		private Result AddBuildingLink(int dKey)
		{
			Result oResult = Result.Success;
			string sAddress = "";
			
			IBuildingApplication oApp = (IBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", this.UserInfo);
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);

			if((oApp != null) && (oLink != null))
			{
				oApp.BuildingApplicationKey = dKey;
				oResult = oApp.LoadByKey();

				if(oResult.IsSuccess)
				{
					if(!oResult.IsNoDataFound)
					{
						oLink.FamilyEnum = (short)CDRProductFamily.Building;
						oLink.Family = CDRProductFamily.Building.ToString();
						oLink.ApProdKey = oApp.BuildingApplicationKey;
						oLink.ApKey = oApp.Application.ApplicationKey;
						oLink.Account = oApp.Application.Account.ToString();
						oLink.ApNo = oApp.Application.ApplicationNumber;
						oLink.ApType = oApp.ApplicationType.ApplicationType;
						oLink.Milestone = oApp.ProcessState.Code;
						oLink.Status = oApp.BuildingApplicationStatus.Code;
						oLink.Location = oApp.Location;

						if(oApp.Address.AddressKey > 1)
						{
							oResult = oApp.Address.AsString(ref sAddress);

							if(oResult.IsSuccess)
							{
								oLink.Address = sAddress;
							}
						}
						else
						{
							if(oApp.Parcel.ParcelKey > 1)
							{
								oLink.Address = oApp.Parcel.ParcelID;
							}
							else
							{
								if(oApp.Property.PropertyKey > 1)
								{
									oLink.Address = oApp.Property.PropertyID;
								}
							}
						}
					}
				}
			}
			else
			{
				oResult = new Result((long)Welririx.Core.MessageCodes.GENERIC_ERROR_MESSAGE, ResultSeverity.Error, "Could not create component");
			}

			if(oResult.IsSuccess)
			{
				oResult = this.Add(oLink);
			}
			return oResult;
		}


		/// <summary>
		/// Builds a link from a code-enforcement case. ApProdKey is the CaseKey, and ApType comes
		/// from CaseType rather than from an application type.
		/// </summary>
		private Result AddCaseLink(int dKey)
		{
			Result oResult = Result.Success;
			string sAddress = "";
			
			ICase oApp = (ICase)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", this.UserInfo);
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);

			if((oApp != null) && (oLink != null))
			{
				oApp.CaseKey = dKey;
				oResult = oApp.LoadByKey();

				if(oResult.IsSuccess)
				{
					if(!oResult.IsNoDataFound)
					{
					oLink.FamilyEnum = (short)CDRProductFamily.CodeEnforcement;
					oLink.Family = CDRProductFamily.CodeEnforcement.ToString();
					oLink.ApProdKey = oApp.CaseKey;
					oLink.ApKey = oApp.Application.ApplicationKey;
					oLink.Account = oApp.Application.Account.ToString();
					oLink.ApNo = oApp.Application.ApplicationNumber;
					// Cases expose CaseType in place of ApplicationType, which is why this line
					// differs from the other builders.
					oLink.ApType = oApp.CaseType.CaseType;
					oLink.Milestone = oApp.ProcessState.Code;
					oLink.Status = oApp.CaseInfoStatus.Code;
					oLink.Location = oApp.Location;

					if(oApp.Address.AddressKey > 1)
					{
						oResult = oApp.Address.AsString(ref sAddress);

						if(oResult.IsSuccess)
						{
							oLink.Address = sAddress;
						}
					}
					else
					{
						if(oApp.Parcel.ParcelKey > 1)
						{
							oLink.Address = oApp.Parcel.ParcelID;
						}
						else
						{
							if(oApp.Property.PropertyKey > 1)
							{
								oLink.Address = oApp.Property.PropertyID;
							}
						}
					}
					}
				}
			}
			else
			{
				oResult = new Result((long)Welririx.Core.MessageCodes.GENERIC_ERROR_MESSAGE, ResultSeverity.Error, "Could not create component");
			}

			if(oResult.IsSuccess)
			{
				oResult = this.Add(oLink);
			}
			return oResult;
		}
		

		/// <summary>
		/// Sends dKey to the builder for the given family and returns that builder's result.
		/// </summary>
		public Result Add(int dKey, CDRProductFamily family)
		{
			Result oResult = Result.Success;;

			// BusinessLicense, TradeLicense and any other family with no case here match nothing,
			// so the call returns Success and adds no link.
			switch(family)
			{
				case CDRProductFamily.Building:
				oResult = this.AddBuildingLink(dKey);
				break;

				case CDRProductFamily.Project:
				oResult = this.AddProjectLink(dKey);
				break;

				case CDRProductFamily.Planning:
				oResult = this.AddPlanningLink(dKey);
				break;

				case CDRProductFamily.CodeEnforcement:
				oResult = this.AddCaseLink(dKey);
				break;

				case CDRProductFamily.Use:
				oResult = this.AddUseLink(dKey);
				break;

			}

			return oResult;
		}

		/// <summary>
		/// Checks to see if the Application is of a specific CDR Product Family
		/// </summary>
		private bool CheckFamilies(int[] families, IApplication oApplication)
		{
			// Returns true at the first entry equal to the application's family as an int; an
			// empty array gives false, and so does an array with no matching entry.
			bool bFound = false;
			foreach(int i in families)
			{
				if((int)oApplication.CDRProductFamily == i)
				{
					bFound = true;
					break;
				}
			}
			return bFound;
		}

		/// <summary>
		/// Fills display fields on an existing link from the application at its other end. bFound
		/// comes back false only when that application's family record was created but could not be
		/// loaded, or was not found.
		/// </summary>
		private Result AddExtraData(IApplicationRelatedLink oLink, out bool bFound)
		{
			Result oResult = Result.Success;
			bFound = false;

			IApplication oApp = null;

			// The far side is Application2 when Application1's key equals this collection's
			// Application1, and Application1 otherwise. So a link stored with this application on
			// either side resolves to the other party.
			if(oLink.Application1.ApplicationKey == this.Application1)
			{
				oApp = oLink.Application2;
			}
			else
			{
				oApp = oLink.Application1;
			}
			// ApKey and ApNo are written before the family lookup, so they stay set even when the
			// lookup below fails.
			oLink.ApKey = oApp.ApplicationKey;
			oLink.ApNo = oApp.ApplicationNumber;
			bFound = true;

			// For the following products we need to check the appropriate enetity tables
			if(bFound)
			{
				// Families with no case here keep only ApKey and ApNo, return Success and leave
				// bFound true.
				switch(oApp.CDRProductFamily)
				{
					case CDRProductFamily.Building:
					// If the component cannot be created, the case is skipped: bFound stays true
					// and oResult stays Success.
					IBuildingApplication oBuildingApp =  (IBuildingApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);
					if(oBuildingApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						// Finds the building record by the shared application key, not by its own
						// product key, since the link carries only the application.
						oCollection.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oBuildingApp.Load(oCollection);
						
						// A failed or empty load sets bFound false, and oResult keeps the load
						// result, which is what the method returns.
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oBuildingApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oBuildingApp.ApplicationType.ApplicationType;
							oLink.ApDesc = oBuildingApp.ApplicationType.Description;
							oLink.Status = oBuildingApp.BuildingApplicationStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Business licenses take ApType and ApDesc from LicenseType and the status
					// from BusinessLicenseStatus.
					case CDRProductFamily.BusinessLicense:
					ILicenseApplication oLicenseApp =  (ILicenseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseApplication", null, this.UserInfo);
					if(oLicenseApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "LicenseApplication.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oLicenseApp.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oLicenseApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oLicenseApp.LicenseType.LicenseType;
							oLink.ApDesc = oLicenseApp.LicenseType.Description;
							oLink.Status = oLicenseApp.BusinessLicenseStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Cases take type and description from CaseType and the status from
					// CaseInfoStatus, found by the case's application key.
					case CDRProductFamily.CodeEnforcement:
					Welririx.CDR.CodeEnforcement.ICase oCase =  (Welririx.CDR.CodeEnforcement.ICase)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, this.UserInfo);
					if(oCase != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", "Case.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oCase.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oCase.Application.CDRProductFamily.ToString();
							oLink.ApType = oCase.CaseType.CaseType;
							oLink.ApDesc = oCase.CaseType.Description;
							oLink.Status = oCase.CaseInfoStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Planning records are found through
					// PlanningApplication.Application.ApplicationKey and take their status from
					// PlanApplicationStatus.
					case CDRProductFamily.Planning:
					IPlanningApplication oPlanningApp =  (IPlanningApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);
					if(oPlanningApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oPlanningApp.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oPlanningApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oPlanningApp.ApplicationType.ApplicationType;
							oLink.ApDesc = oPlanningApp.ApplicationType.Description;
							oLink.Status = oPlanningApp.PlanApplicationStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Project records are found through
					// ProjectApplication.Application.ApplicationKey and take their status from
					// ProjectApplicationStatus.
					case CDRProductFamily.Project:
					IProjectApplication oProjectApp =  (IProjectApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);
					if(oProjectApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oProjectApp.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oProjectApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oProjectApp.ApplicationType.ApplicationType;
							oLink.ApDesc = oProjectApp.ApplicationType.Description;
							oLink.Status = oProjectApp.ProjectApplicationStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Trade licenses take their type from LicenseType and their status from
					// TradeStatus.
					case CDRProductFamily.TradeLicense:
					Welririx.CDR.TradeLicense.ITradeLicense oTradeApp =  (Welririx.CDR.TradeLicense.ITradeLicense)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.TradeLicense.TradeLicense", null, this.UserInfo);
					if(oTradeApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.TradeLicense", "TradeLicense.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oTradeApp.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oTradeApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oTradeApp.LicenseType.LicenseType;
							oLink.ApDesc = oTradeApp.LicenseType.Description;
							oLink.Status = oTradeApp.TradeStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;

					// Use records are found through UseApplication.Application.ApplicationKey and
					// take their status from UseApplicationStatus.
					case CDRProductFamily.Use:
					IUseApplication oUseApp =  (IUseApplication)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, this.UserInfo);
					if(oUseApp != null)
					{
						DBOperativeCollection oCollection = new DBOperativeCollection();
						oCollection.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Application.ApplicationKey", ComparisonOperator.EqualsTo, oApp.ApplicationKey));
						oResult = oUseApp.Load(oCollection);
						
						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							oLink.Family = oUseApp.Application.CDRProductFamily.ToString();
							oLink.ApType = oUseApp.ApplicationType.ApplicationType;
							oLink.ApDesc = oUseApp.ApplicationType.Description;
							oLink.Status = oUseApp.UseApplicationStatus.Code;
						}
						else
						{
							bFound = false;
						}
					}
					break;
				}

				
			}

			return oResult;

		}

		/// <summary>
		/// Loads links for Application1, limited to the family numbers given. When Application1 is
		/// 1 or less it loads without a filter. The display fields are then filled on the loaded
		/// items.
		/// </summary>
		public Result LoadSpecial(int [] families)
		{
			Result oResult = Result.Success;
			int iFamiliesCount = 0;
			
			// Enable Page events
			this.AfterPage += new EventHandler<PagerEventArgs>(this.ApplicationRelatedLinkCollection_AfterPage);
			// Registering the AfterPage handler first means pages fetched later are filled as
			// well. This call fills whatever the collection holds before the load.
			UpdateCollection();

			// Filter the results
			if(this.Application1 > 1)
			{
				
                // oEndIDOps is the filter passed to Load. oFamilyIDOps collects one nested group
                // for each direction of each accepted family.
                DBOperativeCollection oEndIDOps = new DBOperativeCollection();
                DBOperativeCollection oFamilyIDOps = new DBOperativeCollection();

                // Each handled family owns four fixed collections: two for links where
                // Application1 is this application, and two for links where Application2 is.
                DBOperativeCollection ops1 = new DBOperativeCollection();
                DBOperativeCollection ops2 = new DBOperativeCollection();
                DBOperativeCollection ops3 = new DBOperativeCollection();
                DBOperativeCollection ops4 = new DBOperativeCollection();
                DBOperativeCollection ops5 = new DBOperativeCollection();
                DBOperativeCollection ops6 = new DBOperativeCollection();
                DBOperativeCollection ops7 = new DBOperativeCollection();
                DBOperativeCollection ops8 = new DBOperativeCollection();
                DBOperativeCollection ops9 = new DBOperativeCollection();
                DBOperativeCollection ops10 = new DBOperativeCollection();
                DBOperativeCollection ops11 = new DBOperativeCollection();
                DBOperativeCollection ops12 = new DBOperativeCollection();
                DBOperativeCollection ops13 = new DBOperativeCollection();
                DBOperativeCollection ops14 = new DBOperativeCollection();
                DBOperativeCollection ops15 = new DBOperativeCollection();
                DBOperativeCollection ops16 = new DBOperativeCollection();
                DBOperativeCollection ops17 = new DBOperativeCollection();
                DBOperativeCollection ops18 = new DBOperativeCollection();
                DBOperativeCollection ops19 = new DBOperativeCollection();
                DBOperativeCollection ops20 = new DBOperativeCollection();
                DBOperativeCollection ops21 = new DBOperativeCollection();
                DBOperativeCollection ops22 = new DBOperativeCollection();
                DBOperativeCollection ops23 = new DBOperativeCollection();
                DBOperativeCollection ops24 = new DBOperativeCollection();


                // A null families array adds no family filter, so the fallback below loads every
                // link that touches this application.
                if (families != null)
				{
					foreach(int iFamily in families)
					{
						// Zero entries are skipped, and numbers that match no case are ignored and
						// not counted.
						if(iFamily != 0)
						{
							switch((CDRProductFamily)iFamily)
							{
								case CDRProductFamily.Building: //7
                                    // Matches links where this application is Application1 and the
                                    // application in Application2 belongs to the family; the
                                    // family test is nested into ops1 and joined with and.
                                    ops1.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops2.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops1.Add(new IDOpNestCollection(ops2, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops1, Concatinator.or, Concatinator.or));

                                    // The mirror condition: this application is Application2 and
                                    // Application1 belongs to the family. With both groups, a link
                                    // matches whichever side this application was stored on.
                                    ops3.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops4.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops3.Add(new IDOpNestCollection(ops4, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops3, Concatinator.or, Concatinator.or));
                                    // Counts accepted entries, not distinct families. A family
                                    // listed twice counts twice, and its same four collections are
                                    // filled and nested again.
                                    iFamiliesCount++;
									break;

								case CDRProductFamily.BusinessLicense: //6
                                    ops5.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops6.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops5.Add(new IDOpNestCollection(ops6, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops5, Concatinator.or, Concatinator.or));

                                    ops7.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops8.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops7.Add(new IDOpNestCollection(ops8, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops7, Concatinator.or, Concatinator.or));
                                    iFamiliesCount++;
									break;

								case CDRProductFamily.CodeEnforcement: //4
                                    ops9.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops10.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops9.Add(new IDOpNestCollection(ops10, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops9, Concatinator.or, Concatinator.or));

                                    ops11.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops12.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops11.Add(new IDOpNestCollection(ops12, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops11, Concatinator.or, Concatinator.or));
                                    iFamiliesCount++;
									break;

								case CDRProductFamily.Planning: //3
                                    ops13.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops14.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops13.Add(new IDOpNestCollection(ops14, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops13, Concatinator.or, Concatinator.or));

                                    ops15.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops16.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops15.Add(new IDOpNestCollection(ops16, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops15, Concatinator.or, Concatinator.or));                                    
                                    iFamiliesCount++;
									break;

								case CDRProductFamily.Project: //8
                                    ops17.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops18.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops17.Add(new IDOpNestCollection(ops18, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops17, Concatinator.or, Concatinator.or));

                                    ops19.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops20.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops19.Add(new IDOpNestCollection(ops20, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops19, Concatinator.or, Concatinator.or));                                    
                                    iFamiliesCount++;
									break;

								case CDRProductFamily.Use: //2
                                    ops21.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo,this.Application1));
                                    ops22.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops21.Add(new IDOpNestCollection(ops22, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops21, Concatinator.or, Concatinator.or));

                                    ops23.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo,this.Application1));
                                    ops24.Add(new IDOperativeByCommonID("CDR","ApplicationRelatedLink.Application1.CDRProductFamily", ComparisonOperator.EqualsTo,(CDRProductFamily)iFamily));
                                    ops23.Add(new IDOpNestCollection(ops24, Concatinator.and, Concatinator.and));
                                    oFamilyIDOps.Add(new IDOpNestCollection(ops23, Concatinator.or, Concatinator.or));
                                    iFamiliesCount++;
									break;
							}
						}
					}

                    // Only fewer than five accepted entries produce a family filter. For example,
                    // families {7, 3} give a count of 2, so the or-joined groups are used; passing
                    // all six handled families gives 6, so no family filter is added and every
                    // related link is loaded.
                    if (iFamiliesCount < 5)
                    {
                        oEndIDOps.Add(new IDOpNestCollection(oFamilyIDOps, Concatinator.or, Concatinator.and));

                    }
				}

                // Reached when families was null, held no accepted entries, or counted five or
                // more. It then matches any link with this application as Application1 or as
                // Application2.
                if (oEndIDOps.Count == 0)
                {
                    DBOperativeCollection oIdOpsNull = new DBOperativeCollection();
                    DBOperativeCollection oIdOpsNull1 = new DBOperativeCollection();

                    oIdOpsNull.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application1", ComparisonOperator.EqualsTo, this.Application1));
                    oIdOpsNull1.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application2", ComparisonOperator.EqualsTo, this.Application1));

                    oIdOpsNull.Add(new IDOpNestCollection(oIdOpsNull1, Concatinator.or, Concatinator.or));
                    oEndIDOps.Add(new IDOpNestCollection(oIdOpsNull, Concatinator.or, Concatinator.and));
                    
                }


                // Loads through the base collection with the composed filter; the result of this
                // load is what LoadSpecial returns.
                oResult = Load(oEndIDOps);
			}
			else
			{
				// With no usable Application1 key, the base load runs with no filter.
				oResult = Load();
			}

			// Update Collection
			UpdateCollection();
			return oResult;
		}

		/// <summary>
		/// Parameterless constructor; Application1 and UserInfo are presumably set by callers
		/// before LoadSpecial or Add, since both are read there.
		/// </summary>
		public ApplicationRelatedLinkCollection()
		{
		}

		/// <summary>
		/// Runs after each page load, so newly fetched links also get their display fields filled.
		/// </summary>
		private void ApplicationRelatedLinkCollection_AfterPage(object sender, PagerEventArgs e)
		{
			UpdateCollection();
		}
	
		/// <summary>
		/// Runs AddExtraData on every link in the collection and then marks the collection clean.
		/// The result of each AddExtraData call is overwritten by the next and is not returned.
		/// </summary>
		private void UpdateCollection()
		{
			Result oResult = Result.Success;

			try
			{
				// AutoPage is switched off only while the links are enumerated and edited.
				this.AutoPage = false;

				bool bFound = false;

				foreach(IApplicationRelatedLink oLink in this)
				{
					bFound = false;
					// bFound is reset for each link; its value after the call is not used here.
					oResult = this.AddExtraData(oLink, out bFound);
				}

				// Marks the collection clean after the display fields were written, so it does not
				// report those edits as changes.
				this.SetClean();
			}
			finally
			{
				// The finally block turns AutoPage back on even if AddExtraData throws, so paging
				// is never left off.
				this.AutoPage = true;
			}
		}

		// For Serialization
		public ApplicationRelatedLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}


	}
}
