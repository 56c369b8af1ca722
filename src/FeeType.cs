using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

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
	///  Class that represents a detail, single row in the table hrc_adm_feetype/live_adm_feetype
	/// </summary>	
	[Serializable()]
	public class FeeType : FeeTypeBase, IFeeType
	{
		#region Constructors
		public FeeType() { }
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context)	{ }
		#endregion

		#region Private Constants
		private const string AddSavePoint = "A_60_4560";
		private const string UpdateSavePoint = "U_60_4560";
		private const string DeleteSavePoint = "D_60_4560";
		#endregion

		#region Private Field variables
		private IFeeTypeVersion _currentFeeTypeVersion = null;
		/// <summary>
		/// DateTime(1,1,1) marks "no date resolved yet" and is restored by every GetVersion call.
		/// </summary>
		private DateTime _currentFeeTypeVersionDate = new DateTime(1,1,1);
		#endregion

		#region Public Methods
		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by a cash.
		/// </summary>
		public bool IsCashMethodAllowed
		{
			get
			{
				// PaymentMethodFlag is a bit mask, and each payment method property reads or sets
				// only its own bit, leaving the others unchanged.
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.CASH) == (int)EnumFeeTypePayMethodFlag.CASH)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.CASH;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.CASH;
			}
		}

		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by a check.
		/// </summary>
		public bool IsCheckMethodAllowed
		{
			get
			{
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.CHECK) == (int)EnumFeeTypePayMethodFlag.CHECK)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.CHECK;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.CHECK;
			}
		}

		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by a credit.
		/// </summary>
		public bool IsCreditMethodAllowed
		{
			get
			{
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.CREDIT) == (int)EnumFeeTypePayMethodFlag.CREDIT)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.CREDIT;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.CREDIT;
			}
		}

		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by a debit.
		/// </summary>
		public bool IsDebitMethodAllowed
		{
			get
			{
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.DEBIT) == (int)EnumFeeTypePayMethodFlag.DEBIT)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.DEBIT;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.DEBIT;
			}
		}

		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by an escrow.
		/// </summary>
		public bool IsEscrowMethodAllowed
		{
			get
			{
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.ESCROW) == (int)EnumFeeTypePayMethodFlag.ESCROW)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.ESCROW;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.ESCROW;
			}
		}

		/// <summary>
		/// Determines whether or not the fee type is allowed to be 
		/// paid for by a miscellaneous mechanism.
		/// </summary>
		public bool IsMiscMethodAllowed
		{
			get
			{
				if((PaymentMethodFlag & (int)EnumFeeTypePayMethodFlag.MISC) == (int)EnumFeeTypePayMethodFlag.MISC)
					return true;
				else
					return false;
			}
			set
			{
				if(value)
					PaymentMethodFlag |= (int)EnumFeeTypePayMethodFlag.MISC;
				else
					PaymentMethodFlag &= ~(int)EnumFeeTypePayMethodFlag.MISC;
			}
		}

		/// <summary>
		/// Returns the fee type version to use for calculations.
		/// </summary>
		public IFeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if(_currentFeeTypeVersion == null)
				{
					// Passing null fails ValidateParentApplicationObject, so the getter never
					// resolves a version through this path and returns null whenever no earlier
					// GetVersion call with a valid parent set the cache.
					GetVersion(null);
				}
				
				return _currentFeeTypeVersion;
			}
		}
		
		/// <summary>
		/// Wrapper method to populate the FeeTypeVersion private variables for the fee type.
		/// </summary>
		/// <param name="ParentApplication">The parent application object of the corresponding product family.</param>
		/// <returns>Returns the result object.</returns>
		public Result GetVersion(IComponent ParentApplication)
		{
			Result oResult = Result.NoDataFound;
			//remove any previous instances of the current fee type version
			_currentFeeTypeVersion = null;
			_currentFeeTypeVersionDate = new DateTime(1,1,1);

			oResult = ValidateParentApplicationObject( ParentApplication );

			if (oResult.IsSuccess)
			{
				oResult = Result.NoDataFound;

				oResult = GetVersionDate( ParentApplication );

				// NoDataFound from GetVersionDate means no date was resolved, so the version
				// lookup is skipped and _currentFeeTypeVersion stays null even though the result
				// reports success.
				if( oResult.IsSuccess && !oResult.IsNoDataFound )
				{
					// get the fee type version for the current version date (or system date) for
					// the fee object.
					oResult += FeeTypeVersions.GetVersion( _currentFeeTypeVersionDate, out _currentFeeTypeVersion );
				}
			}

			return oResult;
		}

		/// <summary>
		/// Method that gets the _currentFeeTypeVersionDate.
		/// </summary>
		/// <param name="ParentApplication">ParentApplication application object.</param>
		/// <param name="VersionDate">This reference object is filled with the _currentFeeTypeVersionDate.</param>
		/// <returns>Returns the result object.</returns>
		public Result GetVersionDate(IComponent ParentApplication, out DateTime VersionDate)
		{
			Result oResult = Result.Success;
			
			// VersionDate is set to DateTime.MinValue before the lookup, so callers get a defined
			// value when the result fails.
			VersionDate = new DateTime();
			_currentFeeTypeVersionDate = new DateTime(1,1,1);

			oResult = GetVersionDate(ParentApplication);

			if( oResult.IsSuccess)
				VersionDate = _currentFeeTypeVersionDate;

			return oResult;
		}

		#endregion

		#region Private Methods
		protected override Result CheckBeforeAdd()
		{
			Result retVal = Result.Success;

			try
			{
				retVal = base.CheckBeforeAdd();

				if ( retVal.IsSuccess )
				{
					// Add and update both require at least one version, because date-based pricing
					// always selects from FeeTypeVersions.
					if( FeeTypeVersions.Count <= 0 )
					{		
						string sMessage = "A valid fee type must have at least one associated fee type version.";
						LoadLocalString(ref sMessage, "MustHaveOneVersion");
						// Errors are accumulated with Add rather than returned early, so one save
						// can report both the missing-version error and the rate table error
						// together.
						retVal = retVal.Add( new Result( 3496999, ResultSeverity.Error400, sMessage ) );
					}

					//Check that we're not trying to set this fee type to a rate table value fee and be for a job estimation
					if(UseInJobEstimation == true && FeeTypeVersions.Count > 0)
					{
						bool textFieldAssociation = false;
						foreach(IFeeTypeVersion feeTypeVersion in this.FeeTypeVersions)
						{
							if(feeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.ValueCalcTypeRateTable)
							{
								textFieldAssociation = true;
								break;
							}
						}
						if(textFieldAssociation)
						{
							string sMessage = "A Rate Table Value cannot be used for Job Estimation fees.";
							LoadLocalString(ref sMessage, "CannotUseRateTableValueForJobEstimation");
							retVal = retVal.Add( new Result( 3496994, ResultSeverity.Error400, sMessage ) );
						}
					}
				}
			}
			catch(Exception e)
			{
				retVal = retVal.Add(new Result(2031, ResultSeverity.Error200, e));
			}

			return retVal;
		}

		/// <summary>
		/// Adds a new Fee Type component to the database
		/// </summary>
		public override Result Add()
		{
			Result retVal = Result.Success;

			// Add, Update and Delete each use their own savepoint name, so a rollback undoes only
			// the work of that operation within any enclosing transaction.
			retVal = BeginTransaction(FeeType.AddSavePoint);

			if (retVal.IsSuccess)
			{
				try
				{
					retVal = AddInternal();

					// The transaction is committed only when AddInternal succeeds; any failure or
					// exception rolls back to the savepoint, and the rollback result is merged
					// into the returned result.
					if (retVal.IsSuccess)
						retVal = CommitTransaction(FeeType.AddSavePoint);
					else
						retVal = retVal.Add(RollBackTransaction(FeeType.AddSavePoint));

				}
				catch(Exception e)
				{
					retVal = retVal.Add(RollBackTransaction(FeeType.AddSavePoint));
					retVal = retVal.Add(new Result(2031, ResultSeverity.Error200, e));
				}
			}
			return retVal;
		}

		protected override Result CheckBeforeUpdate()
		{
			Result retVal = Result.Success;

			try
			{
				retVal = base.CheckBeforeUpdate();

				if ( retVal.IsSuccess )
				{
					if( FeeTypeVersions.Count <= 0 )
					{		
						string sMessage = "A valid fee type must have at least one associated fee type version.";
						LoadLocalString( ref sMessage, "MustHaveOneVersion" );
						retVal = retVal.Add( new Result( 3496999, ResultSeverity.Error400, sMessage ) );
					}

					//Check that we're not trying to set this fee type to a rate table value fee and be for a job estimation
					if(UseInJobEstimation == true && FeeTypeVersions.Count > 0)
					{
						bool textFieldAssociation = false;
						foreach(IFeeTypeVersion feeTypeVersion in this.FeeTypeVersions)
						{
							if(feeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.ValueCalcTypeRateTable)
							{
								textFieldAssociation = true;
								break;
							}
						}
						if(textFieldAssociation)
						{
							string sMessage = "A Rate Table Value cannot be used for Job Estimation fees.";
							LoadLocalString(ref sMessage, "CannotUseRateTableValueForJobEstimation");
							retVal = retVal.Add( new Result( 3496994, ResultSeverity.Error400, sMessage ) );
						}
					}
				}
			}
			catch(Exception e)
			{
				// This check runs before any transaction is begun, and it rolls back to the add
				// savepoint, not the update one.
				retVal = retVal.Add(RollBackTransaction(FeeType.AddSavePoint));
				retVal = retVal.Add(new Result(2031, ResultSeverity.Error200, e));
			}

			return retVal;
		}

		/// <summary>
		/// Updates the Fee Type component in the database
		/// </summary>
		public override Result Update()
		{
			Result retVal = Result.Success;

			retVal = BeginTransaction(FeeType.UpdateSavePoint);
			if (retVal.IsSuccess)
			{
				try
				{
					retVal = UpdateInternal();

					if (retVal.IsSuccess)
						retVal = CommitTransaction(FeeType.UpdateSavePoint);
					else
						retVal = retVal.Add(RollBackTransaction(FeeType.UpdateSavePoint));

				}
				catch(Exception e)
				{
					retVal = retVal.Add(RollBackTransaction(FeeType.UpdateSavePoint));
					retVal = retVal.Add(new Result(2032, ResultSeverity.Error200, e));
				}
			}

			return retVal;
		}

		private Result GetAssociatedProductFeeTypesCount(out int AssociatedTypeCount)
		{
			Result retval = Result.Success;
			// Fee type schemas are looked up by common ID "CDR.<family>". For example, the
			// Building family gives "CDR.Building".
			string sCommonID = "CDR." + this.CDRProductFamily.ToString();
			AssociatedTypeCount = 0;

			// Build DBOperatives and Schema
			DBOperativeCollection selectColumns = new DBOperativeCollection();
			DBOperativeCollection whereOperatives = new DBOperativeCollection();

			selectColumns.Add( new IDOperativeByCommonID( sCommonID, "FeeType.FeeTypeKey" ) );
			// The query counts FeeType rows whose linked library fee type key equals this fee
			// type's key; each such row blocks deletion.
			whereOperatives.Add( new IDOperativeByCommonID( sCommonID
			                                              , "FeeType.FeeLibraryType.FeeTypeKey"
			                                              , ComparisonOperator.EqualsOrOperator
			                                              , this.FeeTypeKey ) );

			// Query
			DataSetPager pager = null;
			DataSource ds = new DataSource();
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader( this.UserInfo.UsersDefaultProvider );
			CDBSchema schema = null;
			schemaLoader.GenerateSchemaByCommonID( sCommonID, "FeeType", ref schema );
			schemaLoader.AddToSchemaByCommonID( sCommonID, "FeeType.FeeLibraryType", ref schema );
			ds.Init( schema, this.UserInfo.UsersDefaultProvider );
			retval = ds.Select_AsSingleTable( selectColumns, whereOperatives, ref pager );

			// Results
			if( retval.IsSuccess )
			{
				// The count is taken from the rows of the first table in the pager, so it is only
				// accurate when the pager holds every match on that page.
				AssociatedTypeCount = pager.Tables[0].Rows.Count;
			}

			return retval;
		}

		private Result CheckBeforeDelete()
		{
			Result retVal = Result.Success;

			try
			{
				if (retVal.IsSuccess)
				{
					int iAssociatedProductFeeTypesCount = 0;
					
					// Make sure this fee type doesn't exist on any application types
					retVal += GetAssociatedProductFeeTypesCount( out iAssociatedProductFeeTypesCount );
					
					// The count is ignored when the lookup itself failed; the error from the
					// lookup is already in retVal.
					if( retVal.IsSuccess && iAssociatedProductFeeTypesCount > 0 )
					{						
						string sMessage = "Unable to delete the Fee Type while there are application types associated with it.";
						LoadLocalString(ref sMessage, "CannotDeleteApplTypesAssociated");
						retVal += new Result( 3496998, ResultSeverity.Error400, sMessage );
					}
				}
			}
			catch( Exception e )
			{
				retVal = retVal.Add( new Result( 2033, ResultSeverity.Error200, e ) );
			}

			return retVal;
		}

		/// <summary>
		/// Delete the current component object from the database.
		/// </summary>
		/// <returns>Returns the result object.</returns>
		public override Result Delete()
		{
			Result retVal = Result.Success;

			// The association check runs outside the delete transaction, so an association added
			// between the check and the delete is not detected.
			retVal += CheckBeforeDelete();

			if (retVal.IsSuccess)
			{
				retVal = BeginTransaction(FeeType.DeleteSavePoint);
				if (retVal.IsSuccess)
				{
					try
					{
						retVal = DeleteInternal();

						if (retVal.IsSuccess)
							retVal = CommitTransaction(FeeType.DeleteSavePoint);
						else
							retVal = retVal.Add(RollBackTransaction(FeeType.DeleteSavePoint));

					}
					catch(Exception e)
					{
						retVal = retVal.Add(RollBackTransaction(FeeType.DeleteSavePoint));
						retVal = retVal.Add(new Result(2033, ResultSeverity.Error200, e));
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Private method to get the _currentFeeTypeVersionDate.  Based on various criteria and the product family and data passed in
		/// it finds the version date to apply to this fee.
		/// </summary>
		/// <param name="ParentApplication">ParentApplication application object.</param>
		/// <returns>Returns the result object.</returns>
		private Result GetVersionDate(IComponent ParentApplication)
		{
			Result oResult = Result.Success;

			oResult = ValidateParentApplicationObject( ParentApplication );

			if (oResult.IsSuccess)
			{
				if(this.VersionDateMoniker.Length > 0 && this.VersionDateBind.Length > 0)
				{
					if(ParentApplication != null)
					{
                        if (ParentApplication.MonikerName == this.VersionDateMoniker )
						{
							// The cast assumes the bound property holds a DateTime; a null or
							// non-date value throws InvalidCastException or NullReferenceException
							// here, and GetVersionDate catches neither.
							this._currentFeeTypeVersionDate = (DateTime)ParentApplication.GetProperty(this.VersionDateBind);
						}
						else
						{
							IEnhancedComponent enhancedAgencyComponent = null;
							oResult += GetVersionDateAgencyComponent( ParentApplication, out enhancedAgencyComponent );

							// the agency component object can be null
							if( oResult.IsSuccess && !oResult.IsNoDataFound && enhancedAgencyComponent != null )
							{
								string sSubCompPropertyName = "";
								// VersionDateBind is read as "Moniker.Property"; only the part
								// after the first dot names the property on the agency component.
								// For example, "Permit.IssueDate" reads "IssueDate". With no dot
								// nothing is read, and the date falls back to today.
								int iIndex = this.VersionDateBind.IndexOf('.');
								if(iIndex > -1)
								{
									sSubCompPropertyName = this.VersionDateBind.Substring(iIndex + 1);
								}

								//property exists - read the version date from the agency component
								if(sSubCompPropertyName.Length > 0)
								{
									this._currentFeeTypeVersionDate = (DateTime)enhancedAgencyComponent.GetProperty(sSubCompPropertyName);
								}
							}
						}
						// A bound date property that held no value comes back as
						// NullDefault.DateTimeDefault; the fee then falls back to today's date
						// instead of matching versions against an empty date.
						if( this._currentFeeTypeVersionDate == NullDefault.DateTimeDefault )
						{
							//Version Date was not loaded properly/found... set the default to today's date.
							this._currentFeeTypeVersionDate = ServerApplication.GetDateToday();
						}
					}
					else
					{
						// This branch never runs in practice, because
						// ValidateParentApplicationObject has already rejected a null parent
						// above.
						oResult += new Result( 3496997, ResultSeverity.Error200, "A null application business object was passed into FeeType.GetVersionDate()." );
					}
				}
				else
				{
					// A fee type with no version date moniker or bind always prices by today's
					// date, whatever the parent application holds.
					this._currentFeeTypeVersionDate = ServerApplication.GetDateToday();
				}
			}

			return oResult;
		}

		/// <summary>
		/// This method finds the agency component from the application to get the version date. 
		/// </summary>
		/// <param name="ParentApplication">The ParentApplication application object.</param>
		/// <param name="AgencyComponent">The AgencyComponent used in determining the version date.</param>
		/// <returns>Returns the result object.</returns>
		private Result GetVersionDateAgencyComponent(IComponent ParentApplication, out IEnhancedComponent AgencyComponent)
		{
			Result oResult = Result.Success;
			AgencyComponent = null;

			oResult = ValidateParentApplicationObject( ParentApplication );

			if (oResult.IsSuccess)
			{
				// The order of these type tests matters only if a parent implements more than one
				// interface; the first match supplies the linked agency component. A parent
				// matching none leaves AgencyComponent null and still returns success.
				if (ParentApplication is IBuildingApplication)
				{
					IBuildingApplication oBuildingApplication = (IBuildingApplication)ParentApplication;
					oBuildingApplication.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is ILicenseApplication)
				{
					ILicenseApplication oLicenseApplication = (ILicenseApplication)ParentApplication;		
					oLicenseApplication.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is ICase )
				{
					ICase oCase = (ICase)ParentApplication;
					oCase.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is IPlanningApplication)
				{
					IPlanningApplication oPlanningApplication = (IPlanningApplication)ParentApplication;
					oPlanningApplication.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is IProjectApplication)
				{
					IProjectApplication oProjectApplication = (IProjectApplication)ParentApplication;
					oProjectApplication.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is ITradeLicense)
				{
					ITradeLicense oTradeLicense = (ITradeLicense)ParentApplication;
					oTradeLicense.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
				else if (ParentApplication is IUseApplication)
				{
					IUseApplication oUseApplication = (IUseApplication)ParentApplication;
					oUseApplication.Application.GetLinkedAgencyComponent(this.VersionDateMoniker, ParentApplication, out AgencyComponent);
				}
			}
			else
			{
				oResult += new Result( 3496997, ResultSeverity.Error400, "A null application business object was passed into FeeType.GetVersionDateAgencyComponent()." );
			}

			return oResult;
		}

		/// <summary>
		/// This method ensures that the parent object that is passed in is not null and is
		/// of the correct type.
		/// </summary>
		/// <param name="ParentApplication">The parent application business object.</param>
		/// <returns>Returns the result object.</returns>
		private Result ValidateParentApplicationObject(IComponent ParentApplication )
		{
			Result oResult = Result.Success;
			bool bValidType = false;
			
			//Ensure the appl product family and object that has been passed in are the same.
			if( ParentApplication != null )
			{
				// A product family not listed here leaves bValidType false, so every parent is
				// rejected for that family.
				switch (CDRProductFamily)
				{
					case CDRProductFamily.Building:
						if( ParentApplication is IBuildingApplication )
							bValidType = true;
						break;
					case CDRProductFamily.BusinessLicense:
						if( ParentApplication is ILicenseApplication )
							bValidType = true;
						break;
					case CDRProductFamily.CodeEnforcement:
						if( ParentApplication is ICase )
							bValidType = true;
						break;
					case CDRProductFamily.Planning:
						if( ParentApplication is IPlanningApplication )
							bValidType = true;
						break;
					case CDRProductFamily.Project:
						if( ParentApplication is IProjectApplication )
							bValidType = true;
						break;
					case CDRProductFamily.TradeLicense:
						if( ParentApplication is ITradeLicense )
							bValidType = true;
						break;
					case CDRProductFamily.Use:
						if( ParentApplication is IUseApplication )
							bValidType = true;
						break;
				}

				if( !bValidType )
				{
					oResult += new Result( 3496995, ResultSeverity.Error200, "The ParentApplication object passed in is not the correct type for the CDR product family of the fee." );
				}
			}
			else
			{
				oResult += new Result( 3496997, ResultSeverity.Error200, "A null ParentApplication object passed in." );
			}

			return oResult;
		}

		#endregion
	}
}
