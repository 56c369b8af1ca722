/*
 * Checks applicant changes against primary-applicant and responsible-account-holder rules, and
 * builds or checks lists of codes that filter groups allow for each product family. Applicant
 * checks start at ValidateApplicants, which sends deletes to ValidateDeleteApplicant and
 * everything else to ValidateAddUpdateApplicant. ValidateAddUpdateApplicant in turn uses
 * ValidatePrimaryApplicant, ValidateAccountHolder and CheckAccountStatus, and their Result values
 * are merged or replaced according to severity and code. The public filter entry points create a
 * fresh CDRUtils and call private instance methods, which hold no fields and so share no state
 * between calls. Each of those methods picks component type names, key fields and SQL text from
 * the CDRProductFamily, loads the parent type component, and then either loads the whole
 * collection or runs a narrower query.
 */
using System;
using System.Linq;
using System.Data;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.Resources;

namespace Welririx.CDR
{
    /// <summary>
    /// Utilities on CDR business object
    /// </summary>
    public class CDRUtils
    {
        /// <summary>
        /// Checks whether account table link has changed
        /// </summary>
        /// <param name="application"></param>
        /// <param name="applicant"></param>
        /// <param name="accountType"></param>
        /// <param name="accountKey"></param>
        /// <returns></returns>
        public static Result HasAccountChanged(ICommonApplication application, ICommonApplicant applicant, short accountType, out int accountKey)
        {
            // Passes the same application object both as the target and as the first argument of
            // the business-object call. accountKey is whatever that call writes to its out
            // parameter, and the returned Result is passed back unchanged.
            return application.Application.HasAccountChanged(application, applicant, accountType, out accountKey);
        }
        /// <summary>
        /// Validates applicants according to the action
        /// </summary>
        /// <param name="application"></param>
        /// <param name="applicant"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Result ValidateApplicants(ICommonApplication application, ICommonApplicationType applicationType, ICommonApplicant applicant, CDRApplicantChangeAction action)
        {
            // Starts as Success, so a delete made without the "CDR Billing" license returns
            // success without running any checks.
            Result result = Result.Success;
            // Only used as the out target of HasAccountChanged below; the key it receives is not
            // read afterwards.
            int accountID = 1;

            // Only Delete gets its own branch; every other CDRApplicantChangeAction value is
            // checked as an add or update.
            switch (action)
            {
                case CDRApplicantChangeAction.Delete:
                    // Delete rules (no removing the primary applicant or the responsible account
                    // holder) are enforced only when the user holds the "CDR Billing" server
                    // license.
                    if (application.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        result = CDRUtils.ValidateDeleteApplicant(application, applicationType, applicant);
                    break;
                default:
                    // The add/update checks run whatever the license, because
                    // ValidateAddUpdateApplicant tests the license itself and falls back to
                    // primary-applicant checks alone when it is missing.
                    result = CDRUtils.ValidateAddUpdateApplicant(application, applicationType, applicant);
                    // The account-link check runs only when all three hold: add/update validation
                    // succeeded, the license is present, and the applicant is flagged as
                    // responsible account holder.
                    if (result.IsSuccess)
                        if (application.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        {
                            if (applicant.IsRespAccountHolder)
                            {
                                //Moved check for account table link into the businees object
                                Result tmpResult = CDRUtils.HasAccountChanged(application, applicant, applicationType.AccountType, out accountID);
                                // A warning from the add/update checks is kept only when the
                                // account-link check succeeded. For example, a result holding
                                // warning 2290982 and a successful tmpResult stays the warning. A
                                // plain Success result is replaced by tmpResult, and a failed
                                // tmpResult always replaces whatever was there.
                                if (tmpResult.IsSuccess == false || result.Severity != ResultSeverity.Warning)
                                {
                                    result = tmpResult;
                                }
                            }
                        }
                    break;
            }
            return result;
        }


        /// <summary>
        /// Compares the applicant with the application's stored primary applicant, if there is one.
        /// It returns Fatal 2290978 when the primary would be un-marked under a NonResponsible
        /// type, Warning 2290983 when another person claims primary, and Success otherwise.
        /// </summary>
        private static Result ValidatePrimaryApplicant(ICommonApplication application,ICommonApplicant applicant)
        {
            Result result = Result.Success;
            ICommonApplicant primaryApplicant=null;
            // GetPrimaryApplicant fills primaryApplicant through the ref parameter; it may stay
            // null or come back with a no-data result when the application has no primary yet.
            result = application.GetPrimaryApplicant(ref primaryApplicant);

            // The checks below run only when a primary was found and its ContactKey is greater
            // than 1; otherwise the lookup result itself falls through to the no-data mapping at
            // the end.
            if (result.IsSuccess && primaryApplicant != null && primaryApplicant.Contact.ContactKey>1)
            {
                // CompareApplicant decides whether the incoming applicant is the stored primary
                // itself (an update of that applicant) or a different applicant.
                if (primaryApplicant.CompareApplicant(applicant))
                {
                    // Un-flagging the current primary is refused only for application types whose
                    // RespAccountHolder is NonResponsible, which is read here from
                    // application.CommonApplicationType. Under the other types the primary flag
                    // may be cleared through this path.
                    if (applicant.IsPrimary == false && application.CommonApplicationType.RespAccountHolder == 
                        CDRRespAccountHolder.NonResponsible)
                    {
                        result = new Result(2290978,
                            ResultSeverity.Fatal, "Cannot update a Primary Applicant to Non Primary.").LocalizeDescription("Welririx.CDR", "CannotUpdatePrimaryToNonPrimaryApplicant");
                    }
                }
                else
                {
                    // A different applicant marked primary is flagged only when its identity key
                    // differs from the stored primary's. Two applicant records sharing one
                    // identity key do not raise the warning.
                    if (applicant.IsPrimary==true && 
                        applicant.Contact.Identity.IdentityKey != primaryApplicant.Contact.Identity.IdentityKey)
                    {
                        // Code 2290983 is tested later by CheckAccountStatus and
                        // ValidateAccountHolder to merge it with account-holder warnings, so
                        // changing it means changing those tests too.
                        result = new Result(2290983, ResultSeverity.Warning,
                            "An Application cannot have multipe primary applicants.");
                    }
                }
            }
            // A failed lookup that only means no data was found is turned into Success, so an
            // application with no primary applicant passes this check.
            if (result.IsSuccess==false && result.IsNoDataFound == true)
                result = Result.Success;
            return result;

        }

        /// <summary>
        /// Applies the responsible-account-holder rules for one applicant against the current
        /// holder. primaryResult is the outcome of ValidatePrimaryApplicant, and it is used only to
        /// decide whether a combined warning is issued.
        /// </summary>
        private static Result CheckAccountStatus(ICommonApplicant respAccountHolder,ICommonApplicant applicant,Result primaryResult)
        {
            Result result = Result.Success;
            // With no current holder (null), any flag on the applicant is accepted and Success is
            // returned.
            if (respAccountHolder != null)
            {
                // Same applicant as the current holder: the only rule left is that the holder flag
                // cannot be cleared.
                if (respAccountHolder.CompareApplicant(applicant))
                {
                    if (applicant.IsRespAccountHolder == false)
                    {
                        // Fatal severity, so ValidateAccountHolder does not swap this result for
                        // the primary result.
                        result = new Result(2290977,
                                    ResultSeverity.Fatal, "Cannot update Responsible Account Holder to Non Responsible Account Holder").LocalizeDescription("Welririx.CDR", "CannotUpdateResponsibleToNonResponsibleAccountHolder");
                    }
                }
                else
                {
                    // A second holder is reported only when both the contact key and the identity
                    // key differ from the current holder's. An applicant sharing either key with
                    // the current holder is not treated as a second holder.
                    if (applicant.IsRespAccountHolder == true &&
                         respAccountHolder.Contact.ContactKey != applicant.Contact.ContactKey &&
                        respAccountHolder.Contact.Identity.IdentityKey != applicant.Contact.Identity.IdentityKey)
                    {
                        // If the primary check already reported multiple primaries (2290983), one
                        // combined warning 2290981 is issued in place of 2290982, so the caller
                        // sees both problems under one code.
                        if (primaryResult.Code == 2290983)
                        {
                            result = new Result(2290981, ResultSeverity.Warning,
                                "Application cannot have multiple primary applicants and multiple responsible account holders.");
                            
                        }
                        else
                        {
                            result = new Result(2290982, ResultSeverity.Warning,
                            "Application cannot have multiple responsible account holders.");
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Runs the primary-applicant check and then the responsible-account-holder check, and
        /// merges their outcomes into one Result. It is used for the AsPrimary, MustBeGenerated and
        /// MustBeEntered application types.
        /// </summary>
        private static Result ValidateAccountHolder(ICommonApplication application, ICommonApplicant applicant)
        {
            Result result = Result.Success;
            Result tempResult = Result.Success;
            ICommonApplicant respAccountHolder = null;
            // The primary check runs first because its code decides whether CheckAccountStatus
            // issues the combined warning.
            tempResult = CDRUtils.ValidatePrimaryApplicant(application, applicant);
            // The account-holder check goes ahead when the primary check passed or when it failed
            // with 2290978. Any other failure skips it, and only that failure is returned through
            // the merge below.
            if (tempResult.IsSuccess == true || tempResult.Code == 2290978)
            {
                // GetRespAccountHolder fills respAccountHolder through the ref parameter. Its
                // failure result stops CheckAccountStatus from running and is the result carried
                // forward.
                result = application.GetRespAccountHolder(ref respAccountHolder);
                if(result.IsSuccess)
                    result = CheckAccountStatus(respAccountHolder,applicant,tempResult);
                // When the account check is a non-warning success, the primary result takes its
                // place, so a primary warning such as 2290983 still reaches the caller. An account
                // warning (2290981 or 2290982) is kept, since it already accounts for the primary
                // outcome.
                if(result.IsSuccess && result.Severity != ResultSeverity.Warning)
                     result=tempResult;
             }
             // A failed primary result is added on with += instead of replacing the result. A
             // 2290978 failure therefore travels together with whatever the account check
             // produced, and other failures are added to Success.
             if (tempResult.IsSuccess == false)
                 result += tempResult;
            
            return result;
        }
        /// <summary>
        /// Validates an applicant being added or updated: expiry, duplicates, flag rules for
        /// NonResponsible types, and then the type-specific primary or account-holder checks. It
        /// stops at the first fatal result.
        /// </summary>
        private static Result ValidateAddUpdateApplicant(ICommonApplication application, ICommonApplicationType applicationType, ICommonApplicant applicant)
        {
            Result result = Result.Success;
            // The expiry rule applies only with the "CDR Billing" license, and it is read from the
            // applicant's UserInfo, not the application's.
            if (applicant.UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                if (applicant.IsRespAccountHolder == true && applicant.IsEffective == false)
                {
                    // Fatal 2029. The applicant's runtime type name is passed as the argument to
                    // the localized description.
                    result = new Result(2029, ResultSeverity.Fatal, "Applicant is expired").LocalizeDescription("Welririx.CDR","ExpiredApplicant",applicant.GetType().Name);
                }
            }
            if (result.IsSuccess)
            {
                // The duplicate check runs only after the expiry rule passed, so an expired holder
                // is never reported as a duplicate too.
                result = application.IsDuplicateApplicant(applicant);
            }
            if (result.IsSuccess)
            {
                if (applicant.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    // This block reads the type from application.CommonApplicationType, while the
                    // switch below reads the applicationType argument.
                    if (application.CommonApplicationType.RespAccountHolder == CDRRespAccountHolder.NonResponsible)
                    {

                        // Under NonResponsible the two flags must agree. A holder who is not
                        // primary fails here (2290972), and a primary who is not holder fails in
                        // the next test (2290977).
                        if (applicant.IsRespAccountHolder == true && applicant.IsPrimary == false)
                        {
                            result = new Result(2290972, ResultSeverity.Fatal,
                                "Setup will not allow additional applicant to be set as the account holder").LocalizeDescription("Welririx.CDR", "APPLICANTAccountChangeSetupErro");
                        }
                        // The result.IsSuccess guard keeps the first fatal error when the previous
                        // test already failed, so only one of the two codes is returned.
                        if (result.IsSuccess && applicant.IsPrimary == true && applicant.IsRespAccountHolder == false)
                        {
                            result = new Result(2290977,
                                ResultSeverity.Fatal, "Cannot update account holder to non account holder").LocalizeDescription("Welririx.CDR", "CannotUpdateResponsibleToNonResponsibleAccountHolder");
                        }
                    }

                    // Returning early stops a fatal flag error from being overwritten by the
                    // primary or account-holder checks below.
                    if (!result.IsSuccess)
                        return result;

                    // NonResponsible gets only the primary check, and the three holder-based types
                    // get the full account-holder check. Any other value leaves the
                    // duplicate-check result as the return value.
                    switch (applicationType.RespAccountHolder)
                    {
                        case CDRRespAccountHolder.NonResponsible:
                            result = ValidatePrimaryApplicant(application, applicant);
                            break;
                        case CDRRespAccountHolder.AsPrimary:
                        case CDRRespAccountHolder.MustBeGenerated:
                        case CDRRespAccountHolder.MustBeEntered:
                            result = ValidateAccountHolder(application, applicant);
                            break;
                    }
                }
                else
                {
                    // Without the license, the holder-related rules are skipped and only the
                    // primary-applicant rules apply.
                    result = CDRUtils.ValidatePrimaryApplicant(application, applicant);
                }
            }
            return result;
        }
        /// <summary>
        /// Stops deletion of the stored primary applicant (NonResponsible types) or of the stored
        /// responsible account holder (holder-based types). Other application types return Success.
        /// </summary>
        private static Result ValidateDeleteApplicant(ICommonApplication application, ICommonApplicationType applicationType, ICommonApplicant applicant)
        {
            Result result = Result.Success;

            switch (applicationType.RespAccountHolder)
            {
                case CDRRespAccountHolder.NonResponsible:
                    ICommonApplicant primaryApplicant = null;
                    // The primary is looked up afresh from the application, so the check uses the
                    // stored state and not the applicant's own IsPrimary flag.
                    result = application.GetPrimaryApplicant(ref primaryApplicant);
                    // A failed lookup result is returned as it is, and a missing primary (null)
                    // leaves the lookup's result in place.
                    if (result.IsSuccess && primaryApplicant != null && primaryApplicant.CompareApplicant(applicant))
                    {
                        result = new Result(2290980,
                            ResultSeverity.Fatal, "Cannot delete a Primary Application.").LocalizeDescription("Welririx.CDR", "CannotDeletePrimaryApplicant");
                    }
                    break;

                case CDRRespAccountHolder.AsPrimary:
                case CDRRespAccountHolder.MustBeGenerated:
                case CDRRespAccountHolder.MustBeEntered:
                    ICommonApplicant respAccountHolder = null;
                    // Same pattern as the primary branch, using the stored responsible account
                    // holder; a non-matching applicant may be deleted.
                    result = application.GetRespAccountHolder(ref respAccountHolder);
                    if (result.IsSuccess && respAccountHolder != null && respAccountHolder.CompareApplicant(applicant))
                    {
                        result = new Result(2290979,
                            ResultSeverity.Fatal, "Cannot delete a Responsible Account Holder.").LocalizeDescription("Welririx.CDR", "CannotDeleteRespAccountHolder");
                    }
                    break;
            }
            return result;
        }


        /// <summary>
        /// Sets an applicant as responsible account holder
        /// </summary>
        /// <param name="application"></param>
        /// <param name="applicant"></param>
        /// <param name="accountType"></param>
        /// <returns></returns>
        public static Result SetRespAccountHolder(ICommonApplication application, ICommonApplicant applicant, short accountType)
        {
            Result result = Result.Success;
            ICommonApplicant respAccountHolder = null;

            // When a holder exists, its flag is cleared below before the new applicant is flagged.
            result = application.GetRespAccountHolder(ref respAccountHolder);
            // When no holder is found (or the lookup fails), neither flag changes and the lookup's
            // result is returned. So this method does not flag an applicant on an application that
            // has no holder yet.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                //clean up the old responsible account holder
                respAccountHolder.IsRespAccountHolder = false;
                applicant.IsRespAccountHolder = true;
                if (result.IsSuccess)
                {
                    //Moved check for account table link into the businees object
                    int temp;
                    // The account key from the out parameter is discarded; only the Result of the
                    // account-link check is returned.
                    result = CDRUtils.HasAccountChanged(application, applicant, accountType, out temp);
                }
            }
            return result;
        }

        //Check if Account Holder Exists
        public static Result DoesAccountHolderExist(IComponentCollection applicants, out bool respAccountHolderExists)

        {
            Result result = Result.Success;
            // Set to false before the try, so the caller sees false whenever an exception is
            // caught.
            respAccountHolderExists = false;
            try
            {
                ICommonApplicant respAccountHolder = null;

                // Cast throws InvalidCastException on an element that is not an ICommonApplicant
                // and ArgumentNullException on a null collection. The catch turns either into an
                // Error result with code -1. FirstOrDefault stops at the first flagged applicant.
                respAccountHolder = applicants.Cast<ICommonApplicant>().FirstOrDefault(x => x.IsRespAccountHolder);

                respAccountHolderExists = respAccountHolder != null;


            }
            catch (Exception e)
            {
                result = new Result(-1, ResultSeverity.Error, e);
            }
            return result;
        }

        /// <summary>
        /// Method to retrieve CheckBox Settings for Responsible Account Holder CheckBox and Visibility
        /// </summary>
        /// <param name="applicationType"></param>
        /// <param name="visible"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public static Result GetRespAccountSettings(ICommonApplicationType applicationType, ref bool visible, ref bool check)
        {
            Result result = Result.Success;

            try
            {
                // AsPrimary and any other value fall to the default branch and leave both ref
                // values as the caller passed them, so callers should set defaults before calling.
                switch (applicationType.RespAccountHolder)
                {
                    case CDRRespAccountHolder.NonResponsible:
                        visible = false;
                        check = false;
                        break;
                    case CDRRespAccountHolder.MustBeGenerated:
                        visible = true;
                        check = true;
                        break;
                    case CDRRespAccountHolder.MustBeEntered:
                        visible = true;
                        check = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception here, such as from a null applicationType, becomes an Error result
                // with code -1, and the ref values keep whatever they held at that point.
                result = new Result(-1, ResultSeverity.Error, ex);
            }

            return result;
        }

        /// <summary>
        /// Method to retrieve CheckBox Settings for Primary Applicant CheckBox and Visibility
        /// </summary>
        /// <param name="responsibleAccountHolderType"></param>
        /// <param name="visible"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public static Result GetBulkAddPrimaryApplicantSettings(CDRRespAccountHolder responsibleAccountHolderType, ref bool visible, ref bool check)
        {
            Result result = Result.Success;

            try
            {
                switch (responsibleAccountHolderType)
                {
                    case CDRRespAccountHolder.NonResponsible:
                        visible = false;
                        check = true;
                        break;
                    case CDRRespAccountHolder.MustBeGenerated:
                        visible = true;
                        check = true;
                        break;
                    case CDRRespAccountHolder.MustBeEntered:
                        visible = true;
                        check = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                result = new Result(-1, ResultSeverity.Error, ex);
            }

            return result;
        }

        /// <summary>
        /// Method to validate Filtered Code for different products
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="id"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public static bool ValidateFilterCode(CDRProductFamily prodFam, CDRFilterCodeGroupType filterType, object id, string code, IAccessUser UserInfo)
        {
            // Stays false when filterType matches none of the groups handled below.
            bool bvalidated = false;
            // The validators are instance methods, but the class has no fields, so the fresh
            // instance carries no state from one call to the next.
            CDRUtils CDRUtility = new CDRUtils();
            // The ifs are independent, but filterType holds one value, so at most one validator
            // runs and decides the result.
            if (filterType == CDRFilterCodeGroupType.AppType)
            {

                // AppType: id is an application type and code is a work type. Valid when the type
                // has no filter links, a show-all link, or a link naming that work type.
                bvalidated = CDRUtility.ValidateAppWork(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Work)
            {
                // Work: id is a work type and code is an occupancy type, checked through the
                // application-work group links of the matching filter groups.
                bvalidated = CDRUtility.ValidateWorkOcc(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Occupancy)
            {

                // Occupancy: id is an application type and code is an occupancy type, checked by
                // running the Work validation for each work type the application type allows.
                bvalidated = CDRUtility.ValidateAppOcc(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Inspection)
            {
                // Inspection, Review and Hearing pass id through Converter.CastToInt as the type
                // key, and check code against the result codes that the type's filter groups
                // allow.
                bvalidated = CDRUtility.ValidateInspRes(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Review)
            {
                bvalidated = CDRUtility.ValidateRevRes(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Hearing)
            {
                bvalidated = CDRUtility.ValidateHearRes(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.LicenseCategory)
            {
                // LicenseCategory and CaseGroup load the type by its ID text, and check code
                // against the categories or case groups that its filter groups link.
                bvalidated = CDRUtility.ValidateLicCat(prodFam, (object)id, code, UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.CaseGroup)
            {
                bvalidated = CDRUtility.ValidateCaseGroup(prodFam, (object)id, code, UserInfo);
            }
            return bvalidated;
        }

        /// <summary>
        /// Method to validate Application Type Work Type and Occupancy Type combined
        /// </summary>
        /// <param name="ApplicationType"></param>
        /// <param name="WorkType"></param>
        /// <param name="OccupancyType"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public static bool ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily prodFam, string ApplicationType, string WorkType, string OccupancyType, IAccessUser UserInfo)
        {
            bool bvalidated = false;
            CDRUtils CDRUtility = new CDRUtils();
            // Returns false for product families other than Building, Project, Planning and
            // Licensing.
            bvalidated = CDRUtility.ValidateAppWorkOcc(prodFam, ApplicationType, WorkType, OccupancyType, UserInfo);
            return bvalidated;
        }

        /// <summary>
        /// Method to return all filtered codes combined
        /// </summary>
        /// <param name="ApplicationType"></param>
        /// <param name="WorkType"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public static IComponentCollection GetFilteredCodes(CDRProductFamily prodFam, string ApplicationType, string WorkType, IAccessUser UserInfo)
        {
            IComponentCollection collections = null;
            CDRUtils CDRUtility = new CDRUtils();
            // Throws an Exception carrying the Result description when a load or query fails, and
            // returns null for product families without occupancy filtering.
            collections = CDRUtility.GetFilteredAppWorkOccTypes(prodFam, ApplicationType, WorkType, UserInfo);
            return collections;
        }

        /// <summary>
        /// Method to return collections of all filtered codes
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="id"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public static IComponentCollection GetFilteredCodes(CDRProductFamily prodFam, CDRFilterCodeGroupType filterType, object id, IAccessUser UserInfo)
        {
            // Stays null when filterType matches no branch or the product family has no mapping in
            // the helper called.
            IComponentCollection collections = null;
            CDRUtils CDRUtility = new CDRUtils();
            if (filterType == CDRFilterCodeGroupType.AppType)
            {

                // AppType: lists the work types allowed for the application type whose ID text is
                // id.
                collections = CDRUtility.GetFilteredWorkTypes(prodFam, id.ToString(), UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Work)
            {
                // Work: lists occupancy types with id as the work type and an empty application
                // type, so the application type lookup runs with an empty ID.
                collections = CDRUtility.GetFilteredAppWorkOccTypes(prodFam, "", id.ToString(), UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Occupancy)
            {

                // Occupancy: lists occupancy types for application type id with no work-type
                // restriction, so the SQL has no work-type condition.
                collections = CDRUtility.GetFilteredAppWorkOccTypes(prodFam, id.ToString(), "", UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.Inspection)
            {
                // The "is int" test checks the boxed runtime type, so a string such as "12" or a
                // long throws instead of being converted.
                if (id is int)
                {
                    collections = CDRUtility.GetFilteredInspectionResults(prodFam, Converter.CastToInt(id), UserInfo);
                }
                else
                {
                    throw new Exception("InspectionType Key is expected");
                }
            }
            if (filterType == CDRFilterCodeGroupType.Review)
            {
                if (id is int)
                {
                    collections = CDRUtility.GetFilteredReviewResults(prodFam, Converter.CastToInt(id), UserInfo);
                }
                else
                {
                    throw new Exception("ReviewType Key is expected");
                }
            }
            if (filterType == CDRFilterCodeGroupType.Hearing)
            {
                if (id is int)
                {
                    collections = CDRUtility.GetFilteredHearingResults(prodFam, Converter.CastToInt(id), UserInfo);
                }
                else
                {
                    throw new Exception("HearingType Key is expected");
                }
            }
            if (filterType == CDRFilterCodeGroupType.LicenseCategory)
            {
                collections = CDRUtility.GetFilteredLicenseCategories(prodFam, id.ToString(), UserInfo);
            }
            if (filterType == CDRFilterCodeGroupType.CaseGroup)
            {
                // CaseGroup ignores prodFam; the helper always works against the code-enforcement
                // case types.
                collections = CDRUtility.GetFilteredCaseGroups(id.ToString(), UserInfo);
            }
            return collections;
        }

        /// <summary>
        /// Works out the primary and responsible-account-holder flags for a new applicant from the
        /// application type and the state of the primary checkbox.
        /// </summary>
        public static Result GetPrimaryAndResponsibleAccountHolderSettings(ICommonApplicationType applicationType, bool isPrimaryApplicantCBChecked, ref bool isPrimaryApplicant, ref bool isRespAccountHolder)
        {
            Result result = Result.Success;
            // Reset first, so AsPrimary and unlisted types come out as not primary.
            isPrimaryApplicant = false;

            try
            {
                switch (applicationType.RespAccountHolder)
                {
                    case CDRRespAccountHolder.NonResponsible:
                        // NonResponsible always makes the applicant primary, whatever the checkbox
                        // says.
                        isPrimaryApplicant = true;
                        break;
                    case CDRRespAccountHolder.MustBeGenerated:
                    case CDRRespAccountHolder.MustBeEntered:
                        // MustBeGenerated and MustBeEntered take the primary flag from the
                        // checkbox.
                        isPrimaryApplicant = isPrimaryApplicantCBChecked;
                        break;

                }

                // The holder flag is set true for every type once the switch completes. Only an
                // exception such as a null applicationType leaves it as the caller passed it.
                isRespAccountHolder = true;
            }
            catch (Exception ex)
            {
                result = new Result(-1, ResultSeverity.Error, ex);
            }

            return result;
        }

        /// <summary>
        /// Returns the application type's RespAccountHolder setting without change.
        /// </summary>
        public static CDRRespAccountHolder GetRespAccountHolderApplicationType(ICommonApplicationType applicationType)
        {
            return applicationType.RespAccountHolder;
        }

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a SQL string literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each apostrophe, so O'Brien becomes O''Brien inside the quoted SQL literal.
            // Null comes back as null, and String.Format renders a null argument as an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Method to return applicationType, workType or occupancyType according to the filtering rule
        /// </summary>
        /// <param name="filterType"></param>
        /// <param name="id"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredAppWorkOccTypes(CDRProductFamily prodFam, string applType, string worktype, IAccessUser UserInfo)
        {
            // True means load every occupancy type; false means run sqlgetspecific to restrict the
            // list.
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string worktypeType = "";
            string sqlgetspecific = "";
            // sqlCheckRelationship1 finds occupancy filter groups that are show-all for the
            // app/work pair, and sqlCheckRelationship2 finds any such groups at all. Both are
            // built only to decide the mode.
            string sqlCheckRelationship1 = "";
            string sqlCheckRelationship2 = "";
            string filterGroup = "";
            // filterGroupOcc1 is the shared SELECT...WHERE head of the two relationship queries,
            // and filterGroupOcc2 is the shared tail.
            string filterGroupOcc1 = string.Empty;
            string filterGroupOcc2 = string.Empty;

            // Only Building, Project, Planning and Licensing are handled. Any other family leaves
            // collectionType empty, so the method returns null without querying.
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ApplicationType";
                    worktypeType = "Welririx.CDR.Building.WorkType";
                    // The target collection is created before the mode is chosen, because both the
                    // full load and the reader mapping fill this same object.
                    collections = ServerApplication.NewComponent("Welririx.CDR.Building.OccupancyTypeCollection", UserInfo) as IComponentCollection;
                    // Selects occupancy types whose filter group is linked, through an
                    // application-work group, to the work-type filter groups of the named
                    // application type, excluding filter group 1. The IN subquery's parenthesis is
                    // left open here and closed when the work-type clause and union are appended
                    // below.
                    sqlgetspecific = string.Format("SELECT DISTINCT OTYPE.*\r\n" +
                                                       "\t\t\t\t\t\tFROM\t\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_BUILDING.BLDGOCCUPANCYTYPE OTYPE,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_BUILDING.BLDGOCCTYPEGRPLINK O INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLWORKGRPLINK W ON\r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP = W.WORKOCCFILTERGRP \r\n" +
                                                       "\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\tOTYPE.CODE=O.OCCTYPE AND \r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\tW.APPLWORKGRP IN \r\n" +
                                                       "\t\t\t\t\t\t\t(\r\n" +
                                                       "\t\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGFILTERGRP FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPE ATYPE,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGWORKTYPEGRPLINK B ON \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tFILGRP.BLDGFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tATYPE.APBLDGDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}')", EscapeSqlLiteral(applType));

                    // The union widens the IN list with the application type's own filter groups
                    // that have SHOWALLCODE 'Y', even when those groups link no matching work
                    // type.
                    filterGroup = string.Format(" UNION \r\n" +
                                                   "\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\tCDR_BUILDING.BLDGFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.BLDGFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\tUATYPE.APBLDGDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE) = UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'", EscapeSqlLiteral(applType));

                    // worktype must not be null, since Trim is called on it. An empty or blank
                    // work type puts no work-type condition on the subquery.
                    if (string.IsNullOrEmpty(worktype.Trim()))
                    {
                        sqlgetspecific = sqlgetspecific + filterGroup + ")";
                    }
                    else
                    {
                        // With a work type, the condition goes inside the first subquery before
                        // the union, so the show-all groups from the union are not narrowed by it.
                        sqlgetspecific = sqlgetspecific + String.Format(" AND UPPER(B.WORKTYPE) = UPPER('{0}')", EscapeSqlLiteral(worktype)) + filterGroup + ")";
                    }

                    // No placeholders, so String.Format returns the text unchanged. The head ends
                    // at WHERE so that the two relationship queries can insert different
                    // conditions after it.
                    filterGroupOcc1 = string.Format("SELECT DISTINCT O_FILGRP.BLDGFILTERGRPKEY\r\n" +
                                                       "\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_BUILDING.BLDGFILTERGRP O_FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLWORKGRPLINK WORKGRPLINK\r\n" +
                                                       "\t\t\t\t\t\tWHERE");

                    // Limits occupancy filter groups to those linked to the work-type filter
                    // groups for both the application type and the work type, plus the application
                    // type's show-all groups.
                    filterGroupOcc2 = string.Format(" O_FILGRP.BLDGFILTERGRPKEY = WORKGRPLINK.WORKOCCFILTERGRP AND\r\n" +
                                                   "\t\t\t\t\t\tWORKGRPLINK.APPLWORKGRP IN\r\n" +
                                                   "\t\t\t\t\t\t(\r\n" +
                                                   "\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGFILTERGRP FILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPE ATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGWORKTYPEGRPLINK B ON \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\tFILGRP.BLDGFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tATYPE.APBLDGDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}') AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(B.WORKTYPE) = UPPER('{1}') \r\n" +
                                                   "\t\t\t\t\t\t\tUNION \r\n" +
                                                   "\t\t\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_BUILDING.BLDGAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.BLDGFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUATYPE.APBLDGDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE)=UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'\r\n" +
                                                   "\t\t\t\t\t\t)", EscapeSqlLiteral(applType), EscapeSqlLiteral(worktype));

                    // Adds a SHOWALLCODE 'Y' test on the occupancy filter group. Any row returned
                    // means at least one linked occupancy group shows all codes.
                    sqlCheckRelationship1 = filterGroupOcc1 + " O_FILGRP.SHOWALLCODE = 'Y' AND " + filterGroupOcc2;

                    // Same query without the show-all test. No rows means the pair has no
                    // occupancy filter groups at all.
                    sqlCheckRelationship2 = filterGroupOcc1 + filterGroupOcc2;

                    break;

                // Project repeats the Building logic against the CDR_PROJECT tables, with
                // PROJFILTERGRPKEY and APPROJDEFNKEY as the key columns.
                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ApplicationType";
                    worktypeType = "Welririx.CDR.Project.WorkType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Project.OccupancyTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = string.Format("SELECT DISTINCT OTYPE.*\r\n" +
                                                       "\t\t\t\t\t\tFROM\t\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PROJECT.PROJOCCUPANCYTYPE OTYPE,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PROJECT.PROJOCCTYPEGRPLINK O INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLWORKGRPLINK W ON\r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP = W.WORKOCCFILTERGRP \r\n" +
                                                       "\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\tOTYPE.CODE=O.OCCTYPE AND \r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\tW.APPLWORKGRP IN \r\n" +
                                                       "\t\t\t\t\t\t\t(\r\n" +
                                                       "\t\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJFILTERGRP FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPE ATYPE,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJWORKTYPEGRPLINK B ON \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tFILGRP.PROJFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tATYPE.APPROJDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}')", EscapeSqlLiteral(applType));

                    filterGroup = string.Format(" UNION \r\n" +
                                                   "\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PROJECT.PROJFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.PROJFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\tUATYPE.APPROJDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE) = UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'", EscapeSqlLiteral(applType));

                    if (string.IsNullOrEmpty(worktype.Trim()))
                    {
                        sqlgetspecific = sqlgetspecific + filterGroup + ")";
                    }
                    else
                    {
                        sqlgetspecific = sqlgetspecific + String.Format(" AND UPPER(B.WORKTYPE) = UPPER('{0}')", EscapeSqlLiteral(worktype)) + filterGroup + ")";
                    }

                    filterGroupOcc1 = string.Format("SELECT DISTINCT O_FILGRP.PROJFILTERGRPKEY\r\n" +
                                                       "\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PROJECT.PROJFILTERGRP O_FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLWORKGRPLINK WORKGRPLINK\r\n" +
                                                       "\t\t\t\t\t\tWHERE");

                    filterGroupOcc2 = string.Format(" O_FILGRP.PROJFILTERGRPKEY = WORKGRPLINK.WORKOCCFILTERGRP AND\r\n" +
                                                   "\t\t\t\t\t\tWORKGRPLINK.APPLWORKGRP IN\r\n" +
                                                   "\t\t\t\t\t\t(\r\n" +
                                                   "\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PROJECT.PROJFILTERGRP FILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPE ATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PROJECT.PROJWORKTYPEGRPLINK B ON \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\tFILGRP.PROJFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tATYPE.APPROJDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}') AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(B.WORKTYPE) = UPPER('{1}') \r\n" +
                                                   "\t\t\t\t\t\t\tUNION \r\n" +
                                                   "\t\t\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PROJECT.PROJAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.PROJFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUATYPE.APPROJDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE)=UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'\r\n" +
                                                   "\t\t\t\t\t\t)", EscapeSqlLiteral(applType), EscapeSqlLiteral(worktype));

                    sqlCheckRelationship1 = filterGroupOcc1 + " O_FILGRP.SHOWALLCODE = 'Y' AND " + filterGroupOcc2;

                    sqlCheckRelationship2 = filterGroupOcc1 + filterGroupOcc2;

                    break;

                // Planning repeats the Building logic against the CDR_PLANNING tables, with
                // PLANFILTERGRPKEY and APPLANDEFNKEY as the key columns.
                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ApplicationType";
                    worktypeType = "Welririx.CDR.Planning.WorkType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Planning.OccupancyTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = string.Format("SELECT DISTINCT OTYPE.*\r\n" +
                                                       "\t\t\t\t\t\tFROM\t\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PLANNING.PLANOCCUPANCYTYPE OTYPE,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PLANNING.PLANOCCTYPEGRPLINK O INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLWORKGRPLINK W ON\r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP = W.WORKOCCFILTERGRP \r\n" +
                                                       "\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\tOTYPE.CODE=O.OCCTYPE AND \r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\tW.APPLWORKGRP IN \r\n" +
                                                       "\t\t\t\t\t\t\t(\r\n" +
                                                       "\t\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANFILTERGRP FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPE ATYPE,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANWORKTYPEGRPLINK B ON \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tFILGRP.PLANFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tATYPE.APPLANDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}')", EscapeSqlLiteral(applType));

                    filterGroup = string.Format(" UNION \r\n" +
                                                   "\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PLANNING.PLANFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.PLANFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\tUATYPE.APPLANDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE) = UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'", EscapeSqlLiteral(applType));

                    if (string.IsNullOrEmpty(worktype.Trim()))
                    {
                        sqlgetspecific = sqlgetspecific + filterGroup + ")";
                    }
                    else
                    {
                        sqlgetspecific = sqlgetspecific + String.Format(" AND UPPER(B.WORKTYPE) = UPPER('{0}')", EscapeSqlLiteral(worktype)) + filterGroup + ")";
                    }

                    filterGroupOcc1 = string.Format("SELECT DISTINCT O_FILGRP.PLANFILTERGRPKEY\r\n" +
                                                       "\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PLANNING.PLANFILTERGRP O_FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLWORKGRPLINK WORKGRPLINK\r\n" +
                                                       "\t\t\t\t\t\tWHERE");

                    filterGroupOcc2 = string.Format(" O_FILGRP.PLANFILTERGRPKEY = WORKGRPLINK.WORKOCCFILTERGRP AND\r\n" +
                                                   "\t\t\t\t\t\tWORKGRPLINK.APPLWORKGRP IN\r\n" +
                                                   "\t\t\t\t\t\t(\r\n" +
                                                   "\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PLANNING.PLANFILTERGRP FILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPE ATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_PLANNING.PLANWORKTYPEGRPLINK B ON \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\tFILGRP.PLANFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tATYPE.APPLANDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}') AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(B.WORKTYPE) = UPPER('{1}') \r\n" +
                                                   "\t\t\t\t\t\t\tUNION \r\n" +
                                                   "\t\t\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_PLANNING.PLANAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.PLANFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUATYPE.APPLANDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE)=UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'\r\n" +
                                                   "\t\t\t\t\t\t)", EscapeSqlLiteral(applType), EscapeSqlLiteral(worktype));

                    sqlCheckRelationship1 = filterGroupOcc1 + " O_FILGRP.SHOWALLCODE = 'Y' AND " + filterGroupOcc2;

                    sqlCheckRelationship2 = filterGroupOcc1 + filterGroupOcc2;

                    break;

                // Licensing maps to the Welririx.CDR.Use component types and the CDR_USE tables,
                // with USEFILTERGRPKEY and APUSEDEFNKEY as the key columns.
                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ApplicationType";
                    worktypeType = "Welririx.CDR.Use.WorkType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Use.OccupancyTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = string.Format("SELECT DISTINCT OTYPE.*\r\n" +
                                                       "\t\t\t\t\t\tFROM\t\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_USE.USEOCCUPANCYTYPE OTYPE,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_USE.USEOCCTYPEGRPLINK O INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_USE.USEAPPLWORKGRPLINK W ON\r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP = W.WORKOCCFILTERGRP \r\n" +
                                                       "\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\tOTYPE.CODE=O.OCCTYPE AND \r\n" +
                                                       "\t\t\t\t\t\t\tO.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\tW.APPLWORKGRP IN \r\n" +
                                                       "\t\t\t\t\t\t\t(\r\n" +
                                                       "\t\t\t\t\t\t\t\tselect DISTINCT B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_USE.USEFILTERGRP FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPE ATYPE,\r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tCDR_USE.USEWORKTYPEGRPLINK B ON \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                       "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tFILGRP.USEFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tATYPE.APUSEDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                       "\t\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}')", EscapeSqlLiteral(applType));

                    filterGroup = string.Format(" UNION \r\n" +
                                                   "\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\tCDR_USE.USEFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.USEFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\tUATYPE.APUSEDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE) = UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'", EscapeSqlLiteral(applType));

                    if (string.IsNullOrEmpty(worktype.Trim()))
                    {
                        sqlgetspecific = sqlgetspecific + filterGroup + ")";
                    }
                    else
                    {
                        sqlgetspecific = sqlgetspecific + String.Format(" AND UPPER(B.WORKTYPE) = UPPER('{0}')", EscapeSqlLiteral(worktype)) + filterGroup + ")";
                    }

                    filterGroupOcc1 = string.Format("SELECT DISTINCT O_FILGRP.USEFILTERGRPKEY\r\n" +
                                                       "\t\t\t\t\t\tFROM \r\n" +
                                                       "\t\t\t\t\t\t\tCDR_USE.USEFILTERGRP O_FILGRP,\r\n" +
                                                       "\t\t\t\t\t\t\tCDR_USE.USEAPPLWORKGRPLINK WORKGRPLINK\r\n" +
                                                       "\t\t\t\t\t\tWHERE");

                    filterGroupOcc2 = string.Format(" O_FILGRP.USEFILTERGRPKEY = WORKGRPLINK.WORKOCCFILTERGRP AND\r\n" +
                                                   "\t\t\t\t\t\tWORKGRPLINK.APPLWORKGRP IN\r\n" +
                                                   "\t\t\t\t\t\t(\r\n" +
                                                   "\t\t\t\t\t\t\tSELECT DISTINCT B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_USE.USEFILTERGRP FILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPE ATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPEGRPLINK A INNER JOIN \r\n" +
                                                   "\t\t\t\t\t\t\t\tCDR_USE.USEWORKTYPEGRPLINK B ON \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP = B.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\tA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\tFILGRP.USEFILTERGRPKEY = A.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tATYPE.APUSEDEFNKEY = A.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(ATYPE.APTYPE)=UPPER('{0}') AND \r\n" +
                                                   "\t\t\t\t\t\t\t\tUPPER(B.WORKTYPE) = UPPER('{1}') \r\n" +
                                                   "\t\t\t\t\t\t\tUNION \r\n" +
                                                   "\t\t\t\t\t\t\t\tSELECT DISTINCT UA.FILTERGRP\r\n" +
                                                   "\t\t\t\t\t\t\t\tFROM \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_USE.USEFILTERGRP UFILGRP,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPE UATYPE,\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tCDR_USE.USEAPPLTYPEGRPLINK UA\r\n" +
                                                   "\t\t\t\t\t\t\t\tWHERE \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUA.FILTERGRP <> 1 AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.USEFILTERGRPKEY = UA.FILTERGRP AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUATYPE.APUSEDEFNKEY = UA.APPLTYPEKEY AND \r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUPPER(UATYPE.APTYPE)=UPPER('{0}') AND\r\n" +
                                                   "\t\t\t\t\t\t\t\t\tUFILGRP.SHOWALLCODE = 'Y'\r\n" +
                                                   "\t\t\t\t\t\t)", EscapeSqlLiteral(applType), EscapeSqlLiteral(worktype));

                    sqlCheckRelationship1 = filterGroupOcc1 + " O_FILGRP.SHOWALLCODE = 'Y' AND " + filterGroupOcc2;

                    sqlCheckRelationship2 = filterGroupOcc1 + filterGroupOcc2;

                    break;
            }

            // Skipped for families with no mapping, leaving collections null.
            if (collectionType != "")
            {
                // applType must not be null, because ToString is called on it when the ID is set.
                // An unknown application type gives a no-data load, which selects the full list.
                IComponent curApplicationType = ServerApplication.NewComponent(collectionType, null, UserInfo);

                curApplicationType.SetProperty("ApplicationType", applType.ToString());
                curApplicationType.SetProperty("ProcessCollectionsRecursively", true);
                // The FilterGroupLinks count read below comes from this load, made with
                // ProcessCollectionsRecursively set.
                r = curApplicationType.LoadByID();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        // An application type with zero filter group links is unrestricted, so the
                        // full list is loaded.
                        if (Converter.CastToInt(curApplicationType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                    }

                    if (getSelectbleOnly == false)
                    {
                        // Without a work type, the relationship queries are skipped and the
                        // restricted query runs whenever the application type has filter links.
                        if (!String.IsNullOrEmpty(worktype.Trim()))
                        {
                            //check the work type.
                            IComponent curCDRWorkType = ServerApplication.NewComponent(worktypeType, null, UserInfo);
                            curCDRWorkType.SetProperty("Code", worktype);
                            curCDRWorkType.SetProperty("ProcessCollectionsRecursively", true);
                            // A failed work-type load leaves r failed. The mode is then not
                            // decided here, and the final check throws.
                            r = curCDRWorkType.LoadByKey();
                            if (r.IsSuccess)
                            {
                                DataSet ds = new DataSet();
                                // Any row from the show-all relationship query means one linked
                                // occupancy group allows every code, so the full list is loaded.
                                r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlCheckRelationship1, null, out ds);
                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    getSelectbleOnly = true;
                                }
                                else if (r.IsSuccess)
                                {
                                    // Runs only when the first query found nothing. No rows here
                                    // means no occupancy groups are linked to this pair, which
                                    // also gives the full list. Rows here but none in the first
                                    // query keep the restricted query.
                                    r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlCheckRelationship2, null, out ds);
                                    if (r.IsSuccess && r.IsNoDataFound)
                                    {
                                        getSelectbleOnly = true;
                                    }
                                }
                            }
                        }
                    }
                }

                if (r.IsSuccess)
                {
                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        // Runs the assembled query through the user's default provider; the reader
                        // is filled through the ref parameter.
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            // Maps the reader rows into the occupancy collection with the
                            // RecursionFS scope; the query selects all OTYPE columns.
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.RecursionFS);
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    // Failures reach the caller as an Exception carrying the Result's description,
                    // not as a Result.
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get WorkType collection filtered by application type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredWorkTypes(CDRProductFamily prodFam, string type, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string sqlgetspecific = "";
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ApplicationType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Building.WorkTypeCollection", UserInfo) as IComponentCollection;
                    // Joins application-type and work-type filter group links on FILTERGRP and
                    // returns the full work-type rows for the named application type
                    // (case-insensitive match, apostrophes doubled).
                    sqlgetspecific = String.Format("SELECT DISTINCT D.*\r\nFROM CDR_BUILDING.BLDGWORKTYPE D, \r\nCDR_BUILDING.BLDGAPPLTYPE C,\r\nCDR_BUILDING.BLDGAPPLTYPEGRPLINK A INNER JOIN \r\nCDR_BUILDING.BLDGWORKTYPEGRPLINK B ON \r\n\t\tA.FILTERGRP = B.FILTERGRP\r\nWHERE \r\nA.FILTERGRP <> 1 AND \r\nA.APPLTYPEKEY = C.APBLDGDEFNKEY AND \r\nD.CODE = B.WORKTYPE AND \r\nUPPER(C.APTYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ApplicationType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Project.WorkTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT D.*\r\nFROM CDR_PROJECT.PROJWORKTYPE D, \r\nCDR_PROJECT.PROJAPPLTYPE C,\r\nCDR_PROJECT.PROJAPPLTYPEGRPLINK A INNER JOIN \r\nCDR_PROJECT.PROJWORKTYPEGRPLINK B ON \r\n\t\tA.FILTERGRP = B.FILTERGRP\r\nWHERE \r\nA.FILTERGRP <> 1 AND \r\nA.APPLTYPEKEY = C.APPROJDEFNKEY AND \r\nD.CODE = B.WORKTYPE AND \r\nUPPER(C.APTYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ApplicationType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Planning.WorkTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT D.*\r\nFROM CDR_PLANNING.PLANWORKTYPE D, \r\nCDR_PLANNING.PLANAPPLTYPE C,\r\nCDR_PLANNING.PLANAPPLTYPEGRPLINK A INNER JOIN \r\nCDR_PLANNING.PLANWORKTYPEGRPLINK B ON \r\n\t\tA.FILTERGRP = B.FILTERGRP\r\nWHERE \r\nA.FILTERGRP <> 1 AND \r\nA.APPLTYPEKEY = C.APPLANDEFNKEY AND \r\nD.CODE = B.WORKTYPE AND \r\nUPPER(C.APTYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ApplicationType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Use.WorkTypeCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT D.*\r\nFROM CDR_USE.USEWORKTYPE D, \r\nCDR_USE.USEAPPLTYPE C,\r\nCDR_USE.USEAPPLTYPEGRPLINK A INNER JOIN \r\nCDR_USE.USEWORKTYPEGRPLINK B ON \r\n\t\tA.FILTERGRP = B.FILTERGRP\r\nWHERE \r\nA.FILTERGRP <> 1 AND \r\nA.APPLTYPEKEY = C.APUSEDEFNKEY AND \r\nD.CODE = B.WORKTYPE AND \r\nUPPER(C.APTYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;
            }

            if (collectionType != "")
            {
                IComponent curApplicationType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curApplicationType.SetProperty("ApplicationType", type.ToString());
                curApplicationType.SetProperty("ProcessCollectionsRecursively", true);
                r = curApplicationType.LoadByID();

                // Unlike the occupancy method, the load below runs only when the application type
                // load succeeded; a failed load goes straight to the throw.
                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        // Zero filter links, or any link whose filter group has ShowAllCode set,
                        // means unrestricted. Here show-all is read from the loaded components,
                        // not from SQL.
                        if (Converter.CastToInt(curApplicationType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curApplicationType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    // One show-all link is enough, so the scan stops at the first.
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.RecursionFS);
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get LicenseCategory collection filtered by license type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredLicenseCategories(CDRProductFamily prodFam, string type, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string sqlgetspecific = "";
            switch (prodFam)
            {
                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.LicenseType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseCategoryCollection", UserInfo) as IComponentCollection;
                    // Returns only the category code, aliased CODE, so the mapped components hold
                    // just their key until they are reloaded below.
                    sqlgetspecific = String.Format("SELECT DISTINCT CATLINK.LICENSECATEGORY CODE\r\nFROM\r\n\tCDR_BUSINESSLICENSE.LICTYPE LICTYPE,\r\n\tCDR_BUSINESSLICENSE.LICLICCATGRPLINK CATLINK INNER JOIN\r\n\tCDR_BUSINESSLICENSE.LICLICTYPEGRPLINK TYPELINK ON \r\n\tCATLINK.FILTERGRP = TYPELINK.FILTERGRP\r\nWHERE   \r\n\tTYPELINK.LICTYPEKEY = LICTYPE.APLICDEFNKEY AND \r\n\tCATLINK.FILTERGRP <> 1 AND \r\n\tUPPER(LICTYPE.LICENSETYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.LicenseType";
                    collections = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.LicenseCategoryCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT CATLINK.LICENSECATEGORY CODE\r\nFROM\r\n\tCDR_TRADELICENSE.TRADELICTYPE LICTYPE,\r\n\tCDR_TRADELICENSE.TRADELICCATGRPLINK CATLINK INNER JOIN\r\n\tCDR_TRADELICENSE.TRADELICTYPEGRPLINK TYPELINK ON \r\n\tCATLINK.FILTERGRP = TYPELINK.FILTERGRP\r\nWHERE  \r\n\tTYPELINK.LICTYPEKEY = LICTYPE.APTRADEDEFNKEY AND \r\n\tCATLINK.FILTERGRP <> 1 AND \r\n\tUPPER(LICTYPE.LICENSETYPE) = UPPER('{0}')", EscapeSqlLiteral(type.ToString()));
                    break;
            }

            if (collectionType != "")
            {
                IComponent curLicenseType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curLicenseType.SetProperty("LicenseType", type.ToString());
                curLicenseType.SetProperty("ProcessCollectionsRecursively", true);
                // The license type is loaded by its ID text; no data means the full category list.
                r = curLicenseType.LoadByID();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        if (Converter.CastToInt(curLicenseType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curLicenseType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            // The Component scope maps only the CODE column into each category,
                            // which is why every item is reloaded by key below.
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.Component);

                        }
                        if (r.IsSuccess && collections.Count > 0)
                        {
                            // Each category is loaded by key to fill its other fields. The failure
                            // test sits before each load, so the loop ends after the first failed
                            // load and that failure is thrown below.
                            foreach (IComponent curLicenseCategory in collections)
                            {
                                if (!r.IsSuccess)
                                {
                                    break;
                                }
                                r = curLicenseCategory.LoadByKey();
                            }
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get CaseGroup collection filtered by case type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredCaseGroups(string casetype, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string caseType = "";
            string sqlgetspecific = "";
            // caseType is set to a fixed name, so the non-empty test below always passes and the
            // lookup always runs.
            caseType = "Welririx.CDR.CodeEnforcement.CaseType";
            collections = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.CaseGroupCollection", UserInfo) as IComponentCollection;
            // Full case-group rows whose code is linked, through a shared filter group other than
            // 1, to the named case type.
            sqlgetspecific = String.Format("SELECT DISTINCT D.*\r\nFROM CDR_CODEENFORCEMENT.CASEGROUP D, \r\nCDR_CODEENFORCEMENT.CASETYPE C,\r\nCDR_CODEENFORCEMENT.CASETYPEGRPLINK A INNER JOIN \r\nCDR_CODEENFORCEMENT.CASEGROUPGRPLINK B ON \r\n\t\tA.FILTERGRP = B.FILTERGRP\r\nWHERE \r\nA.FILTERGRP <> 1 AND \r\nA.CASETYPEKEY = C.APCASEDEFNKEY AND \r\nD.CODE = B.CASEGROUP AND \r\nUPPER(C.CASETYPE) = UPPER('{0}')", EscapeSqlLiteral(casetype));

            if (caseType != "")
            {
                IComponent curCaseType = ServerApplication.NewComponent(caseType, null, UserInfo);
                curCaseType.SetProperty("CaseType", casetype);
                curCaseType.SetProperty("ProcessCollectionsRecursively", true);
                r = curCaseType.LoadByID();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        // The filter-link count is taken from the case type loaded by its ID text.
                        int count = Converter.CastToInt(curCaseType.GetProperty("FilterGroupLinks.Count"));
                        if (count <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curCaseType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    IDataReader reader;
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.RecursionFS);
                        }
                    }
                }
                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get InspectionResult collection filtered by inspection type
        /// </summary>
        /// <param name="id"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredInspectionResults(CDRProductFamily prodFam, int key, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string keyField = "";
            string sqlgetspecific = "";

            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Building.InspectionResultCollection", UserInfo) as IComponentCollection;
                    // The key is an int formatted straight into the SQL without quotes. The query
                    // returns only result codes linked through a shared filter group other than 1.
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                      "FROM\r\n" +
                                                      "\tCDR_BUILDING.BLDGINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                      "\tCDR_BUILDING.BLDGINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                      "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                      "WHERE\r\n" +
                                                      "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                      "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Project.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                      "FROM\r\n" +
                                                      "\tCDR_PROJECT.PROJINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                      "\tCDR_PROJECT.PROJINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                      "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                      "WHERE\r\n" +
                                                      "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                      "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Planning.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                     "FROM\r\n" +
                                                     "\tCDR_PLANNING.PLANINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                     "\tCDR_PLANNING.PLANINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                     "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                     "WHERE\r\n" +
                                                     "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                     "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                     "FROM\r\n" +
                                                     "\tCDR_BUSINESSLICENSE.LICINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                     "\tCDR_BUSINESSLICENSE.LICINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                     "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                     "WHERE\r\n" +
                                                     "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                     "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                      "FROM\r\n" +
                                                      "\tCDR_TRADELICENSE.TRADEINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                      "\tCDR_TRADELICENSE.TRADEINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                      "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                      "WHERE\r\n" +
                                                      "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                      "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.InspectionType";
                    keyField = "InspectionTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Use.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                        "FROM\r\n" +
                                                        "\tCDR_USE.USEINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                        "\tCDR_USE.USEINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                        "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                        "WHERE\r\n" +
                                                        "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                        "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.InspectionType";
                    // Code enforcement inspection types use CaseInspTypeKey as their key property;
                    // the other families use InspectionTypeKey.
                    keyField = "CaseInspTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.InspectionResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.INSPRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_CODEENFORCEMENT.CASEINSPRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_CODEENFORCEMENT.CASEINSPTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.INSPTYPE = {0}", key);
                    break;

            }

            if (collectionType != "")
            {
                IComponent curInspectionType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                // keyField was set per family above, so the same key value reaches the property
                // that family's component uses.
                curInspectionType.SetProperty(keyField, key);
                // Loaded by key, without ProcessCollectionsRecursively set, before
                // FilterGroupLinks is read.
                r = curInspectionType.LoadByKey();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        if (Converter.CastToInt(curInspectionType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curInspectionType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            // The query returns only codes, so the results are mapped with the
                            // Component scope and each one is loaded by key next.
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.Component);

                        }
                        if (r.IsSuccess && collections.Count > 0)
                        {
                            // Reloads each result to fill its other fields, stopping after the
                            // first failed load so that failure is thrown.
                            foreach (IComponent curInspectionResult in collections)
                            {
                                if (!r.IsSuccess)
                                {
                                    break;
                                }
                                r = curInspectionResult.LoadByKey();
                            }
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get ReviewResult collection filtered by review type
        /// </summary>
        /// <param name="id"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredReviewResults(CDRProductFamily prodFam, int key, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string keyField = "";
            string sqlgetspecific = "";

            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Building.ReviewResultCollection", UserInfo) as IComponentCollection;
                    // Review results link to review types through REVRES and REVTYPE columns on
                    // the filter-group link tables.
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_BUILDING.BLDGREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_BUILDING.BLDGREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_Planning.PLANREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_Planning.PLANREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Project.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_PROJECT.PROJREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_PROJECT.PROJREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_BUSINESSLICENSE.LICREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_BUSINESSLICENSE.LICREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.TradeLicense.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_TRADELICENSE.TRADEREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_TRADELICENSE.TRADEREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ReviewType";
                    keyField = "ReviewTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Use.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                       "FROM\r\n" +
                                                       "\tCDR_USE.USEREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                       "\tCDR_USE.USEREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                       "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                       "WHERE\r\n" +
                                                       "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                       "\tTYPELINK.REVTYPE = {0}", key);
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.ReviewType";
                    // Code enforcement review types use CaseRevTypeKey as their key property; the
                    // other families use ReviewTypeKey.
                    keyField = "CaseRevTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.ReviewResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.REVRES CODE\r\n" +
                                                      "FROM\r\n" +
                                                      "\tCDR_CODEENFORCEMENT.CASEREVRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                      "\tCDR_CODEENFORCEMENT.CASEREVTYPEGRPLINK TYPELINK ON \r\n" +
                                                      "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                      "WHERE\r\n" +
                                                      "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                      "\tTYPELINK.REVTYPE = {0}", key);
                    break;

            }

            if (collectionType != "")
            {
                IComponent curReviewType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curReviewType.SetProperty(keyField, key);

                r = curReviewType.LoadByKey();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        if (Converter.CastToInt(curReviewType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curReviewType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            // Code-only mapping followed by a per-item key load, the same as for
                            // inspection results.
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.Component);

                        }
                        if (r.IsSuccess && collections.Count > 0)
                        {
                            foreach (IComponent curReviewResult in collections)
                            {
                                if (!r.IsSuccess)
                                {
                                    break;
                                }
                                r = curReviewResult.LoadByKey();
                            }
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// Method to get Hearing collection filtered by hearing type
        /// </summary>
        /// <param name="id"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private IComponentCollection GetFilteredHearingResults(CDRProductFamily prodFam, int key, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            IComponentCollection collections = null;
            string collectionType = "";
            string keyField = "";
            string sqlgetspecific = "";
            switch (prodFam)
            {
                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.PlanHearingType";
                    keyField = "HearingTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingResultCollection", UserInfo) as IComponentCollection;
                    // Filters by HEARTYPE on the Planning link tables; the key is formatted in as
                    // a number.
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.HEARRES CODE\r\nFROM\r\n\tCDR_PLANNING.PLANHEARRESGRPLINK RESLINK INNER JOIN\r\n\tCDR_PLANNING.PLANHEARTYPEGRPLINK TYPELINK ON \r\n\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\nWHERE\r\n\tRESLINK.FILTERGRP <> 1 AND\r\n\tTYPELINK.HEARTYPE = {0}", key);
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.CaseHearingType";
                    keyField = "HearingTypeKey";
                    collections = ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.CaseHearingResultCollection", UserInfo) as IComponentCollection;
                    sqlgetspecific = String.Format("SELECT DISTINCT RESLINK.HEARRES CODE\r\n" +
                                                      "FROM\r\n" +
                                                      "\tCDR_CODEENFORCEMENT.CASEHEARRESGRPLINK RESLINK INNER JOIN\r\n" +
                                                      "\tCDR_CODEENFORCEMENT.CASEHEARTYPEGRPLINK TYPELINK ON \r\n" +
                                                      "\tRESLINK.FILTERGRP = TYPELINK.FILTERGRP\r\n" +
                                                      "WHERE\r\n" +
                                                      "\tRESLINK.FILTERGRP <> 1 AND\r\n" +
                                                      "\tTYPELINK.HEARTYPE = {0}", key);
                    break;
            }

            if (collectionType != "")
            {
                IComponent curHearingType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                // Both hearing type components use HearingTypeKey as their key property.
                curHearingType.SetProperty(keyField, key);

                r = curHearingType.LoadByKey();

                if (r.IsSuccess)
                {
                    if (r.IsNoDataFound)
                    {
                        getSelectbleOnly = true;
                    }
                    else
                    {
                        if (Converter.CastToInt(curHearingType.GetProperty("FilterGroupLinks.Count")) <= 0)
                            getSelectbleOnly = true;
                        else
                        {
                            IComponentCollection curFilterGroupLinks = curHearingType.GetProperty("FilterGroupLinks") as IComponentCollection;
                            foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                            {
                                if (Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode")))
                                {
                                    getSelectbleOnly = true;
                                    break;
                                }
                            }
                        }
                    }

                    ((IPager)collections).DisableAutoPage();
                    if (getSelectbleOnly == true)
                    {
                        r = ((IReadOnlyComponent)collections).Load();
                    }
                    else
                    {
                        IDataReader reader = null;
                        r = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlgetspecific, ref reader);
                        if (r.IsSuccess)
                        {
                            r = Data.Mapping.DataReaderMapper.MapToComponentCollection(reader, collections, Data.Mapping.MappingScope.Component);

                        }
                        if (r.IsSuccess && collections.Count > 0)
                        {
                            foreach (IComponent curHearingResult in collections)
                            {
                                if (!r.IsSuccess)
                                {
                                    break;
                                }
                                // Each result is reloaded by key after the code-only mapping.
                                r = curHearingResult.LoadByKey();
                            }
                        }
                    }
                }

                if (!r.IsSuccess)
                {
                    throw (new Exception(r.Description));
                }
            }

            return collections;
        }

        /// <summary>
        /// method to validate application type and worktype filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateAppWork(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            // In all the validators this flag is the return value: true means valid.
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ApplicationType";
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ApplicationType";
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ApplicationType";
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ApplicationType";
                    break;
            }

            if (collectionType != "")
            {
                IComponent curApplicationType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curApplicationType.SetProperty("ApplicationType", type.ToString());
                curApplicationType.SetProperty("ProcessCollectionsRecursively", true);
                r = curApplicationType.LoadByID();

                // Only the no-data flag is tested. A load that fails for another reason goes on to
                // read the filter-link count from the component.
                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curApplicationType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curApplicationType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            // A show-all filter group accepts every work type, so the search ends
                            // here.
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else //get worktype and check against input code
                            {
                                // For a restricted group, the work type codes it links are
                                // compared with code, ignoring case through ToUpper.
                                IComponentCollection workTypeLinks = curFilterGroupLink.GetProperty("FilterGroup.WorkTypeLinks") as IComponentCollection;
                                foreach (IComponent workTypeLink in workTypeLinks)
                                {
                                    string thisWorkType = Converter.CastToString(workTypeLink.GetProperty("WorkType.Code"));
                                    // code must not be null, since ToUpper is called on it. The
                                    // break leaves only the inner loop; later links are still
                                    // scanned, but the result cannot go back to false.
                                    if (thisWorkType.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate worktype and occupancytype filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateWorkOcc(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string wkCollectionType = "";
            string grpCollectionType = "";
            string appWorkGrp = "";
            string moduleName = "";
            // commonID holds the top-level criteria, and commonGroup holds the nested pair added
            // to it below.
            DBOperativeCollection commonID = new DBOperativeCollection();
            DBOperativeCollection commonGroup = new DBOperativeCollection();
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    wkCollectionType = "Welririx.CDR.Building.WorkType";
                    grpCollectionType = "Welririx.CDR.Building.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Building.ApplWorkGroupLink";
                    moduleName = "CDR.Building";
                    break;

                case CDRProductFamily.Project:
                    wkCollectionType = "Welririx.CDR.Project.WorkType";
                    grpCollectionType = "Welririx.CDR.Project.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Project.ApplWorkGroupLink";
                    moduleName = "CDR.Project";
                    break;

                case CDRProductFamily.Planning:
                    wkCollectionType = "Welririx.CDR.Planning.WorkType";
                    grpCollectionType = "Welririx.CDR.Planning.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Planning.ApplWorkGroupLink";
                    moduleName = "CDR.Planning";
                    break;

                case CDRProductFamily.Licensing:
                    wkCollectionType = "Welririx.CDR.Use.WorkType";
                    grpCollectionType = "Welririx.CDR.Use.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Use.ApplWorkGroupLink";
                    moduleName = "CDR.Use";
                    break;
            }

            if (wkCollectionType != "")
            {
                IComponent curWorkType = ServerApplication.NewComponent(wkCollectionType, null, UserInfo);
                // An unknown work type gives a no-data load, which counts as valid.
                curWorkType.SetProperty("Code", type.ToString());
                r = curWorkType.LoadByKey();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    IComponent curFilterGroupLinks = ServerApplication.NewComponent(grpCollectionType, null, UserInfo);
                    IComponentCollection fgc = null;
                    // fgc stays null unless the created component is a collection, and Load below
                    // would then throw NullReferenceException.
                    if (curFilterGroupLinks is IComponentCollection)
                    {
                        fgc = (IComponentCollection)curFilterGroupLinks;
                    }

                    // Filter groups are limited to GroupType Work. The nested group, built with
                    // Concatinator.Or, matches groups that link this work type or have ShowAllCode
                    // 'Y'.
                    commonID.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.GroupType", ComparisonOperator.EQ, CDRFilterCodeGroupType.Work));
                    commonGroup.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.WorkTypeLinks.WorkType", ComparisonOperator.EQ, type));
                    commonGroup.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.ShowAllCode", ComparisonOperator.EQ, "Y"));
                    commonID.Add(new IDOpNestCollection(commonGroup, Concatinator.Or, Concatinator.None));
                    // The Result of this load is not examined; only the number of loaded groups
                    // decides what happens next.
                    r = fgc.Load(commonID);
                    // No matching filter groups means nothing restricts the occupancy, so it is
                    // valid.
                    if (fgc.Count <= 0)
                    {
                        getSelectbleOnly = true;

                    }
                    else
                    {
                        bool relationFound = false;
                        foreach (IComponent curFilterGroup in fgc)
                        {
                            // Any loaded group with ShowAllCode allows every occupancy type.
                            bool showAllCode = Converter.CastToBool(curFilterGroup.GetProperty("ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                IComponentCollection workOccRelationships = curFilterGroup.GetProperty("WorkOccRelationships") as IComponentCollection;
                                foreach (IComponent workOccRelationship in workOccRelationships)
                                {
                                    // Each WorkOccRelationship points to an application-work group
                                    // link, which is loaded by key to reach its occupancy type
                                    // links.
                                    IComponent curAppWorkGrp = ServerApplication.NewComponent(appWorkGrp, null, UserInfo);
                                    curAppWorkGrp.SetProperty("ApplWorkGroupLinkKey", Converter.CastToInt(workOccRelationship.GetProperty("ApplWorkGroupLinkKey")));
                                    // The load's Result is not examined; a link that does not load
                                    // gives whatever OccupancyTypeLinks the component holds.
                                    curAppWorkGrp.LoadByKey();
                                    IComponentCollection occupancyTypeLinks = curAppWorkGrp.GetProperty("WorkOccGroup.OccupancyTypeLinks") as IComponentCollection;
                                    foreach (IComponent occupancyTypeLink in occupancyTypeLinks)
                                    {
                                        string occType = Converter.CastToString(occupancyTypeLink.GetProperty("OccupancyType.Code"));
                                        // Case-insensitive code match; the relationFound breaks
                                        // then leave the relationship loop and the filter-group
                                        // loop.
                                        if (occType.ToUpper() == code.ToUpper())
                                        {
                                            relationFound = true;
                                            getSelectbleOnly = true;
                                            break;
                                        }
                                    }//for inner
                                    if (relationFound == true)
                                        break;
                                }//if showallcode == N
                            }
                            if (relationFound)
                                break;
                        }
                    }//else
                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate application type and occupancy type filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateAppOcc(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            string wkCollectionType = "";
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ApplicationType";
                    wkCollectionType = "Welririx.CDR.Building.WorkTypeCollection";
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ApplicationType";
                    wkCollectionType = "Welririx.CDR.Project.WorkTypeCollection";
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ApplicationType";
                    wkCollectionType = "Welririx.CDR.Planning.WorkTypeCollection";
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ApplicationType";
                    wkCollectionType = "Welririx.CDR.Use.WorkTypeCollection";
                    break;
            }

            if (collectionType != "")
            {
                IComponent curApplicationType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curApplicationType.SetProperty("ApplicationType", type.ToString());
                curApplicationType.SetProperty("ProcessCollectionsRecursively", true);
                r = curApplicationType.LoadByID();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    // No filter links, like an unknown application type, makes any occupancy
                    // valid.
                    if (Converter.CastToInt(curApplicationType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curApplicationType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                // For a show-all link, every work type of the family is a
                                // candidate, so the whole work-type collection is loaded and each
                                // one is checked.
                                IComponent curWorkTypeCollection = ServerApplication.NewComponent(wkCollectionType, null, UserInfo);
                                IComponentCollection wkc = null;
                                if (curWorkTypeCollection is IComponentCollection)
                                {
                                    wkc = (IComponentCollection)curWorkTypeCollection;
                                }
                                // Failures are added into r with +=, and candidates are checked
                                // only when the load succeeded with data.
                                r += wkc.Load();
                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    foreach (IComponent curWorkType in wkc)
                                    {
                                        // Calls back through ValidateFilterCode with the Work
                                        // group, so each candidate work type is checked by
                                        // ValidateWorkOcc on a new instance. That costs one set of
                                        // loads per work type.
                                        if (ValidateFilterCode(prodFam, CDRFilterCodeGroupType.Work, curWorkType.GetProperty("Code").ToString(), code, UserInfo))
                                        {
                                            getSelectbleOnly = true;
                                            break;
                                        }
                                    }
                                }
                                if (getSelectbleOnly)
                                    break;
                            }
                            else //get worktype and check against input code
                            {
                                IComponentCollection workTypeLinks = curFilterGroupLink.GetProperty("FilterGroup.WorkTypeLinks") as IComponentCollection;
                                foreach (IComponent workTypeLink in workTypeLinks)
                                {
                                    // For a restricted link, only the work types the group links
                                    // are tried. One that accepts the occupancy ends both loops.
                                    if (ValidateFilterCode(prodFam, CDRFilterCodeGroupType.Work, workTypeLink.GetProperty("WorkType.Code").ToString(), code, UserInfo))
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                            if (getSelectbleOnly)
                                break;
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate inspectiontype and inspectionResult filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateInspRes(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            string keyField = "";
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.InspectionType";
                    keyField = "InspectionTypeKey";
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.InspectionType";
                    keyField = "CaseInspTypeKey";
                    break;

            }

            if (collectionType != "")
            {
                IComponent curInspectionType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                // keyField depends on the family: CaseInspTypeKey for code enforcement,
                // InspectionTypeKey for the rest.
                curInspectionType.SetProperty(keyField, Converter.CastToInt(type));
                r = curInspectionType.LoadByKey();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curInspectionType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curInspectionType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                // Restricted groups list their allowed results under
                                // InspectionResultLinks, compared with code ignoring case.
                                IComponentCollection inspectionResultLinks = curFilterGroupLink.GetProperty("FilterGroup.InspectionResultLinks") as IComponentCollection;
                                foreach (IComponent inspResultLink in inspectionResultLinks)
                                {
                                    string inspRes = Converter.CastToString(inspResultLink.GetProperty("InspectionResult.Code"));
                                    if (inspRes.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate reviewtype and reviewresult filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateRevRes(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            string keyField = "";
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    collectionType = "Welririx.CDR.Building.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.Project:
                    collectionType = "Welririx.CDR.Project.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.Licensing:
                    collectionType = "Welririx.CDR.Use.ReviewType";
                    keyField = "ReviewTypeKey";
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.ReviewType";
                    keyField = "CaseRevTypeKey";
                    break;

            }

            if (collectionType != "")
            {
                IComponent curReviewType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curReviewType.SetProperty(keyField, Converter.CastToInt(type));

                r = curReviewType.LoadByKey();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curReviewType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curReviewType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                // Restricted groups list their allowed results under
                                // ReviewResultLinks, compared with code ignoring case.
                                IComponentCollection reviewResultLinks = curFilterGroupLink.GetProperty("FilterGroup.ReviewResultLinks") as IComponentCollection;
                                foreach (IComponent revResultLink in reviewResultLinks)
                                {
                                    string revRes = Converter.CastToString(revResultLink.GetProperty("ReviewResult.Code"));
                                    if (revRes.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate hearingtype and hearingresult filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateHearRes(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            string keyField = "";
            switch (prodFam)
            {
                case CDRProductFamily.Planning:
                    collectionType = "Welririx.CDR.Planning.PlanHearingType";
                    keyField = "HearingTypeKey";
                    break;

                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.CaseHearingType";
                    keyField = "HearingTypeKey";
                    break;

            }

            if (collectionType != "")
            {
                IComponent curHearingType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curHearingType.SetProperty(keyField, Converter.CastToInt(type));

                r = curHearingType.LoadByKey();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curHearingType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curHearingType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                // Restricted groups list their allowed results under
                                // HearingResultLinks, compared with code ignoring case.
                                IComponentCollection hearingResultLinks = curFilterGroupLink.GetProperty("FilterGroup.HearingResultLinks") as IComponentCollection;
                                foreach (IComponent hearResultLink in hearingResultLinks)
                                {
                                    string hearRes = Converter.CastToString(hearResultLink.GetProperty("HearingResult.Code"));
                                    if (hearRes.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate CaseType and CaseGroup filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateCaseGroup(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            switch (prodFam)
            {
                case CDRProductFamily.CodeEnforcement:
                    collectionType = "Welririx.CDR.CodeEnforcement.CaseType";
                    break;

            }

            if (collectionType != "")
            {
                IComponent curCaseType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curCaseType.SetProperty("CaseType", type.ToString());
                curCaseType.SetProperty("ProcessCollectionsRecursively", true);
                // The case type is loaded by its ID text; an unknown case type counts as valid.
                r = curCaseType.LoadByID();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curCaseType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curCaseType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                // Restricted groups list their allowed groups under
                                // CaseGroupLinks, compared with code ignoring case.
                                IComponentCollection caseGroupLinks = curFilterGroupLink.GetProperty("FilterGroup.CaseGroupLinks") as IComponentCollection;
                                foreach (IComponent caseGroupLink in caseGroupLinks)
                                {
                                    string caseGroup = Converter.CastToString(caseGroupLink.GetProperty("CaseGroup.Code"));
                                    if (caseGroup.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate license type and category filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateLicCat(CDRProductFamily prodFam, object type, string code, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            Result r = Result.Success;
            string collectionType = "";
            switch (prodFam)
            {
                case CDRProductFamily.BusinessLicense:
                    collectionType = "Welririx.CDR.BusinessLicense.LicenseType";
                    break;

                case CDRProductFamily.TradeLicense:
                    collectionType = "Welririx.CDR.TradeLicense.LicenseType";
                    break;

            }

            if (collectionType != "")
            {
                IComponent curLicenseType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curLicenseType.SetProperty("LicenseType", type.ToString());
                curLicenseType.SetProperty("ProcessCollectionsRecursively", true);
                r = curLicenseType.LoadByID();

                if (r.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    if (Converter.CastToInt(curLicenseType.GetProperty("FilterGroupLinks.Count")) <= 0)
                        getSelectbleOnly = true;
                    else
                    {
                        IComponentCollection curFilterGroupLinks = curLicenseType.GetProperty("FilterGroupLinks") as IComponentCollection;
                        foreach (IComponent curFilterGroupLink in curFilterGroupLinks)
                        {
                            bool showAllCode = Converter.CastToBool(curFilterGroupLink.GetProperty("FilterGroup.ShowAllCode"));
                            if (showAllCode)
                            {
                                getSelectbleOnly = true;
                                break;
                            }
                            else
                            {
                                // Restricted groups list their allowed categories under
                                // LicenseCategoryLinks, compared with code ignoring case.
                                IComponentCollection licenseCategoryLinks = curFilterGroupLink.GetProperty("FilterGroup.LicenseCategoryLinks") as IComponentCollection;
                                foreach (IComponent licCatLink in licenseCategoryLinks)
                                {
                                    string licCat = Converter.CastToString(licCatLink.GetProperty("LicenseCategory.Code"));
                                    if (licCat.ToUpper() == code.ToUpper())
                                    {
                                        getSelectbleOnly = true;
                                        break;
                                    }
                                }
                            }//else
                        }//for inner
                    }//outer if

                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// method to validate apptype, worktype and occtype together filtered by new security
        /// </summary>
        /// <param name="type"></param>
        /// <param name="code"></param>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        private bool ValidateAppWorkOcc(CDRProductFamily prodFam, string ApplicationType, string WorkType, string OccupancyType, IAccessUser UserInfo)
        {
            bool getSelectbleOnly = false;
            string wkCollectionType = "";
            string collectionType = "";
            string grpCollectionType = "";
            string appWorkGrp = "";
            string moduleName = "";
            DBOperativeCollection commonID = new DBOperativeCollection();
            DBOperativeCollection commonGroup = new DBOperativeCollection();
            Result r1;
            Result r2;
            switch (prodFam)
            {
                case CDRProductFamily.Building:
                    wkCollectionType = "Welririx.CDR.Building.WorkType";
                    collectionType = "Welririx.CDR.Building.ApplicationType";
                    grpCollectionType = "Welririx.CDR.Building.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Building.ApplWorkGroupLink";
                    moduleName = "CDR.Building";
                    break;

                case CDRProductFamily.Project:
                    wkCollectionType = "Welririx.CDR.Project.WorkType";
                    collectionType = "Welririx.CDR.Project.ApplicationType";
                    grpCollectionType = "Welririx.CDR.Project.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Project.ApplWorkGroupLink";
                    moduleName = "CDR.Project";
                    break;

                case CDRProductFamily.Planning:
                    wkCollectionType = "Welririx.CDR.Planning.WorkType";
                    collectionType = "Welririx.CDR.Planning.ApplicationType";
                    grpCollectionType = "Welririx.CDR.Planning.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Planning.ApplWorkGroupLink";
                    moduleName = "CDR.Planning";
                    break;

                case CDRProductFamily.Licensing:
                    wkCollectionType = "Welririx.CDR.Use.WorkType";
                    collectionType = "Welririx.CDR.Use.ApplicationType";
                    grpCollectionType = "Welririx.CDR.Use.FilterGroupCollection";
                    appWorkGrp = "Welririx.CDR.Use.ApplWorkGroupLink";
                    moduleName = "CDR.Use";
                    break;
            }

            if (wkCollectionType != "")
            {
                r1 = Result.Success;
                r2 = Result.Success;
                IComponent curWorkType = ServerApplication.NewComponent(wkCollectionType, null, UserInfo);
                curWorkType.SetProperty("Code", WorkType);
                // r1 and r2 keep the work-type and application-type load results apart, so either
                // one being missing can be tested.
                r1 = curWorkType.LoadByKey();

                IComponent curApplicationType = ServerApplication.NewComponent(collectionType, null, UserInfo);
                curApplicationType.SetProperty("ApplicationType", ApplicationType);
                // The application type is loaded by ID without ProcessCollectionsRecursively,
                // since only its key is read from it below.
                r2 = curApplicationType.LoadByID();

                // If either the work type or the application type is unknown, the combination is
                // treated as valid.
                if (r1.IsNoDataFound || r2.IsNoDataFound)
                {
                    getSelectbleOnly = true;
                }
                else
                {
                    IComponent curFilterGroups = ServerApplication.NewComponent(grpCollectionType, null, UserInfo);
                    IComponentCollection fgc = null;
                    if (curFilterGroups is IComponentCollection)
                    {
                        fgc = (IComponentCollection)curFilterGroups;
                    }

                    // The application type is matched by its numeric ApplicationTypeKey, taken
                    // from the loaded component, and not by its ID text.
                    commonID.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.ApplicationTypeLinks.ApplicationType", 
                        ComparisonOperator.EQ, Converter.CastToInt(curApplicationType.GetProperty("ApplicationTypeKey"))));
                    commonID.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.GroupType", ComparisonOperator.EQ, 
                        CDRFilterCodeGroupType.Work));
                    // The nested group matches groups linking the loaded work type's code or
                    // having ShowAllCode 'Y', and is attached with Concatinator.Or.
                    commonGroup.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.WorkTypeLinks.WorkType", ComparisonOperator.EQ, 
                        Converter.CastToString(curWorkType.GetProperty("Code"))));
                    commonGroup.Add(new IDOperativeByCommonID(moduleName, "FilterGroup.ShowAllCode", ComparisonOperator.EQ, "Y"));
                    commonID.Add(new IDOpNestCollection(commonGroup, Concatinator.Or, Concatinator.None));
                    // Set before the load so that each loaded group's WorkOccRelationships can be
                    // read below.
                    fgc.ProcessCollectionsRecursively = true;
                    fgc.Load(commonID);

                    // No matching filter groups means the occupancy is unrestricted for this pair.
                    if (fgc.Count <= 0)
                    {
                        getSelectbleOnly = true;

                    }
                    else
                    {
                        bool relationFound = false;
                        // Stays true only when no loaded group has a single relationship, which
                        // also counts as valid.
                        bool noRelationships = true;
                        foreach (IComponent curFilterGroup in fgc)
                        {
                            IComponentCollection workOccRelationships = curFilterGroup.GetProperty("WorkOccRelationships") as IComponentCollection;
                            foreach (IComponent workOccRelationship in workOccRelationships)
                            {
                                noRelationships = false;
                                IComponent curAppWorkGrp = ServerApplication.NewComponent(appWorkGrp, null, UserInfo);
                                curAppWorkGrp.SetProperty("ApplWorkGroupLinkKey", Converter.CastToInt(workOccRelationship.GetProperty("ApplWorkGroupLinkKey")));
                                r1 = curAppWorkGrp.LoadByKey();

                                // Show-all is read from the linked WorkOccGroup here, not from the
                                // filter group, so a show-all filter group with restricted
                                // work-occupancy groups is still checked code by code.
                                bool showAllCode = Converter.CastToBool(curAppWorkGrp.GetProperty("WorkOccGroup.ShowAllCode"));
                                if (showAllCode)
                                {
                                    getSelectbleOnly = true;
                                    relationFound = true;
                                }
                                else
                                {
                                    IComponentCollection occupancyTypeLinks = curAppWorkGrp.GetProperty("WorkOccGroup.OccupancyTypeLinks") as IComponentCollection;
                                    foreach (IComponent occupancyTypeLink in occupancyTypeLinks)
                                    {
                                        string occType = Converter.CastToString(occupancyTypeLink.GetProperty("OccupancyType.Code"));
                                        // OccupancyType must not be null, since ToUpper is called
                                        // on it; the match ignores case.
                                        if (occType.ToUpper() == OccupancyType.ToUpper())
                                        {
                                            relationFound = true;
                                            getSelectbleOnly = true;
                                            break;
                                        }
                                    }//for inner
                                }

                                if (relationFound == true)
                                    break;
                            }
                            if (relationFound)
                                break;
                        }
                        // Example: two groups, the first with no relationships and the second with
                        // one whose occupancy list lacks the code, give noRelationships false and
                        // relationFound false, so the result is false.
                        if (noRelationships)
                            getSelectbleOnly = true;
                    }//else
                }//else
            }
            return getSelectbleOnly;
        }

        /// <summary>
        /// Applies the primary and account-holder rules to precomputed flags in an
        /// ICDRApplicantInfo instead of loading applicants, merging both checks into one Result.
        /// </summary>
        private static Result ValidatePrimaryAndResponsibleAccountHolderConditions(ICDRApplicantInfo cdrApplicantInfo)
        {
            Result result = Result.Success;

            // The primary check goes first; if it has failed, its result is returned and the
            // holder check is skipped.
            result = ValidatePrimaryApplicantConditions(cdrApplicantInfo);
            if (!result.HasFailed)
            {
                // The holder result is added with +=, so both outcomes are carried when neither
                // has failed.
                result += ValidateResponsibleAccountHolderConditions(cdrApplicantInfo);

                // The primary check gives 2290983 for "multiple" and the account-holder check
                // 2290982; when both arise they become the combined 2290981.
                if (result.HasCode(2290983) && result.HasCode(2290982))
                {
                    result = new Result(2290981, ResultSeverity.Warning,
                    "Application cannot have multiple primary applicants and multiple responsible account holders.");
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the modified applicant with the payer applicant using their primary flags. Both
        /// nullable flags must have a value, otherwise Success is returned.
        /// </summary>
        private static Result ValidatePrimaryApplicantConditions(ICDRApplicantInfo cdrApplicantInfo)
        {
            Result result = Result.Success;

            if (cdrApplicantInfo.IsModifiedApplicantPrimaryApplicant.HasValue && cdrApplicantInfo.IsPayerPrimaryApplicant.HasValue)
            {
                // Equal keys mean the applicant being changed is the payer itself, so the rules
                // for changing or deleting the current primary apply.
                if (cdrApplicantInfo.ModifiedApplicantKey == cdrApplicantInfo.PayerApplicantKey)
                {
                    // Nothing is reported when the payer is not primary.
                    if (
                        cdrApplicantInfo.IsPayerPrimaryApplicant.Value)
                    {
                        // Any action other than Delete is an add or update: keeping the flag gives
                        // 2290985, and clearing it gives 2290978, both with Error severity.
                        if (cdrApplicantInfo.ChangeAction != CDRApplicantChangeAction.Delete)
                        {
                            if (cdrApplicantInfo.IsModifiedApplicantPrimaryApplicant.Value)
                            {
                                result = new Result(2290985, ResultSeverity.Error,
                                    "Application cannot have duplicate Primary Applicant.");
                            }
                            else
                            {
                                result = new Result(2290978, ResultSeverity.Error,
                                    "Cannot update Primary Applicant to Non Primary Applicant");
                            }
                        }
                        else
                        {
                            // Deleting the payer while it is primary gives 2290980.
                            result = new Result(2290980, ResultSeverity.Error,
                            "Cannot delete a Primary Application.");
                        }
                    }
                }
                else
                {
                    // Different applicants: a conflict arises only when both are flagged primary,
                    // giving Warning 2290983. The merge in
                    // ValidatePrimaryAndResponsibleAccountHolderConditions looks for this code.
                    if (cdrApplicantInfo.IsPayerPrimaryApplicant.Value)
                    {
                        if (cdrApplicantInfo.IsModifiedApplicantPrimaryApplicant.Value)
                        {
                            result = new Result(2290983, ResultSeverity.Warning,
                                "An Application cannot have multipe Primary Applicants.");
                        }
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Compares the modified applicant with the payer applicant using their
        /// responsible-account-holder flags. Both nullable flags must have a value, otherwise
        /// Success is returned.
        /// </summary>
        private static Result ValidateResponsibleAccountHolderConditions(ICDRApplicantInfo cdrApplicantInfo)
        {
            Result result = Result.Success;

            if (cdrApplicantInfo.IsModifiedApplicantRespAccountHolder.HasValue && cdrApplicantInfo.IsPayerRespAccountHolder.HasValue)
            {
                // Equal keys mean the applicant being changed is the payer, so the rules for
                // changing or deleting the current holder apply.
                if (cdrApplicantInfo.ModifiedApplicantKey == cdrApplicantInfo.PayerApplicantKey)

                {
                    if (
                        cdrApplicantInfo.IsPayerRespAccountHolder.Value)
                    {
                        // Any action other than Delete: keeping the flag gives 2290984, and
                        // clearing it gives 2290977, both with Error severity.
                        if (cdrApplicantInfo.ChangeAction != CDRApplicantChangeAction.Delete)
                        {
                            if (cdrApplicantInfo.IsModifiedApplicantRespAccountHolder.Value)
                            {
                                result = new Result(2290984, ResultSeverity.Error,
                                    "Application cannot have duplicate Responsible Account Holders.");
                            }
                            else
                            {
                                result = new Result(2290977,
                                    ResultSeverity.Error, "Cannot update Responsible Account Holder to Non Responsible Account Holder");
                            }
                        }
                        else
                        {
                            // Deleting the payer while it is the holder gives 2290979.
                            result = new Result(2290979, ResultSeverity.Error,
                            "Cannot delete a Responsible Account Holder.");
                        }
                    }
                }
                else
                {
                    // Different applicants: a conflict arises only when both hold the
                    // account-holder flag.
                    if (cdrApplicantInfo.IsPayerRespAccountHolder.Value)
                    {
                        if (cdrApplicantInfo.IsModifiedApplicantRespAccountHolder.Value)
                        {
                            // The merge test in ValidatePrimaryAndResponsibleAccountHolderConditions
                            // looks for this code beside the multiple-primary 2290983.
                            result = new Result(2290982, ResultSeverity.Warning,
                                "An Application cannot have multipe Responsible Account Holders.");
                        }
                    }
                }

            }

            return result;
        }

    }
}
