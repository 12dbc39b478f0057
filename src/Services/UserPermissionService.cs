/*
 * Builds the permission model returned to callers from a user's stored permission record. Each
 * GetPermissionsAsync overload first asks the injected repository for a PermissionModel. One
 * overload looks the record up by web user id; the other uses a permission config and an optional
 * claims identity. Both then pass the record to MapAsync, which builds a new UserPermissionModel
 * by copying each listed property across by name. The service holds nothing except the repository
 * reference set in the constructor, so its methods can be called in any order and nothing is kept
 * between calls. No value is combined, inverted or defaulted during mapping, so the output says
 * exactly what the repository's record said.
 */
using mpro5.web.shared.models.Permissions;
using mpro5.web.shared.permissions.Models;
using mpro5.web.shared.permissions.Repositories.Interfaces;
using mpro5.web.shared.permissions.Services.Interfaces;
using System.Security.Claims;
using System.Threading.Tasks;
using System;

namespace mpro5.web.shared.permissions.Services
{
    /// <summary>
    /// Implements IUserPermissionService, so code that depends on that interface gets these
    /// repository-backed lookups. To add a permission, add the property to both PermissionModel and
    /// UserPermissionModel and add its assignment to the initializer in MapAsync. A property
    /// missing from that initializer keeps whatever value a newly constructed UserPermissionModel
    /// starts with, regardless of what the repository returned.
    /// </summary>
    public class UserPermissionService : IUserPermissionService
    {
        /// <summary>
        /// This is the service's only state. The constructor assigns it once, and both
        /// GetPermissionsAsync overloads read it. Every value this service hands out comes from a
        /// record this repository produced, or from a record a caller passes straight to MapAsync.
        /// </summary>
        private IUserPermissionRepository _userPermissionRepository;

        /// <summary>
        /// The repository is stored exactly as given, with no null check. A null argument is not
        /// rejected here. It only shows up as a NullReferenceException the first time a
        /// GetPermissionsAsync overload calls through the field.
        /// </summary>
        public UserPermissionService(IUserPermissionRepository userPermissionRepository) 
        {
            _userPermissionRepository = userPermissionRepository;
        }

        /// <summary>
        /// Looks up a user's permissions by web user id in two awaited steps: fetch the record from
        /// the repository, then map it. The id is not checked, so Guid.Empty is passed on like any
        /// other value, and whatever record comes back for it is mapped. If the repository returns
        /// null, the failure happens inside MapAsync, not here.
        /// </summary>
        public async Task<UserPermissionModel> GetPermissionsAsync(Guid webUserId)
        { 
            // The repository task must finish before mapping starts, because MapAsync reads
            // properties from a completed PermissionModel, not from a pending task. Any exception
            // the repository call raises propagates out of this await, and MapAsync is never
            // reached.
            var permissionModel = await _userPermissionRepository.GetPermissionsByWebUserIdAsync(webUserId);
            // The caller always gets a newly built UserPermissionModel, never the repository's
            // PermissionModel itself. Later changes to the returned object therefore do not touch
            // that record's properties.
            return await MapAsync(permissionModel);
        }

        /// <summary>
        /// Resolves permissions from a configuration plus a claims identity instead of a stored
        /// user id. claimsIdentity defaults to null, so a caller may pass only the config. Both
        /// arguments, including a null identity, go to the repository unchanged, and the repository
        /// decides what a missing identity means. This overload has the same fetch-then-map shape
        /// as the id overload, so both paths share one mapping and return the same model type.
        /// </summary>
        public async Task<UserPermissionModel> GetPermissionsAsync(UserPermissionConfig permissionConfig,ClaimsIdentity claimsIdentity = null)
        {
            // Both arguments are passed on in the order received, and neither is inspected here.
            // The permissionConfig value is never read by this service itself; only the repository
            // uses it to choose or build the record.
            var permissionModel = await _userPermissionRepository.GetPermissionsByClaimsIdentityAsync(permissionConfig,claimsIdentity);
            // As in the id overload, the result is a fresh mapped copy. If the repository returns
            // null for this config and identity, the await here surfaces the
            // NullReferenceException raised in MapAsync.
            return await MapAsync(permissionModel);
        }

        /// <summary>
        /// Public, so a caller that already holds a PermissionModel can map it without going
        /// through the repository. The method body never awaits anything. Because it is declared
        /// async, an exception thrown while building the object is stored in the returned task
        /// rather than thrown at the call site. For example, a null permissionModel fails on the
        /// first property read, and the caller sees the NullReferenceException only when it awaits
        /// the task.
        /// </summary>
        public async Task<UserPermissionModel> MapAsync(PermissionModel permissionModel)
        {
            // Each initializer line reads one property from permissionModel and assigns it to the
            // same-named property on the new object. A record with JobCanRead true and
            // JobCanDelete false therefore yields a model with JobCanRead true and JobCanDelete
            // false. Some similarly named pairs are copied separately and never reconciled, so
            // each keeps its own source value: HasSchedulingEnabled and HasSchedulesEnabled,
            // IsRecodeEnabled and HasRecodeEnabled, and HasFollowUpActionAccess and
            // HasFollowUpActionsAccess. System-level switches such as SystemIsJobPartsEnabled are
            // copied alongside per-user rights such as JobPartCanRead, and neither limits the
            // other here. Any source property not named in this initializer never reaches the
            // caller.
            return new UserPermissionModel()
            {
                UserIsInAdminRole = permissionModel.UserIsInAdminRole,
                UserJobConfigurationAccess = permissionModel.UserJobConfigurationAccess,
                HasFormConfigurationAccess = permissionModel.HasFormConfigurationAccess,
                HasUserConfigurationAccess = permissionModel.HasUserConfigurationAccess,
                HasIoTConfigurationAccess = permissionModel.HasIoTConfigurationAccess,
                HasSystemConfigurationAccess = permissionModel.HasSystemConfigurationAccess,
                SystemIsJobEnabled = permissionModel.SystemIsJobEnabled,
                SystemIsJobAreaEnabled = permissionModel.SystemIsJobAreaEnabled,
                SystemIsJobCategoryEnabled = permissionModel.SystemIsJobCategoryEnabled,
                SystemIsJobIssueEnabled = permissionModel.SystemIsJobIssueEnabled,
                IsRequestModuleEnabled = permissionModel.IsRequestModuleEnabled,
                SystemIsJobNotesEnabled = permissionModel.SystemIsJobNotesEnabled,
                IsPasswordResetRole = permissionModel.IsPasswordResetRole,
                CanUseWebClient = permissionModel.CanUseWebClient,
                CanUseRequests = permissionModel.CanUseRequests,
                CanAdministerAssets = permissionModel.CanAdministerAssets,
                CanManageAssetConfiguration = permissionModel.CanManageAssetConfiguration,
                CanManageCustomerConfiguration = permissionModel.CanManageCustomerConfiguration,
                CanManageWebReports = permissionModel.CanManageWebReports,
                CanManageOutbox = permissionModel.CanManageOutbox,
                CanManageHubConfiguration = permissionModel.CanManageHubConfiguration,
                CanManageScanConfiguration = permissionModel.CanManageScanConfiguration,
                IsWelviTroInstallation = permissionModel.IsWelviTroInstallation,
                IsLandaRoInstallation = permissionModel.IsLandaRoInstallation,
                IsTelnoNexInstallation = permissionModel.IsTelnoNexInstallation,
                IsZallezoInstallation = permissionModel.IsZallezoInstallation,
                IsPriraraInstallation = permissionModel.IsPriraraInstallation,
                IsPriraraServicesInstallation = permissionModel.IsPriraraServicesInstallation,
                IsGaltatiaInstallation = permissionModel.IsGaltatiaInstallation,
                IsElvoniaInstallation = permissionModel.IsElvoniaInstallation,
                IsEvderenInstallation = permissionModel.IsEvderenInstallation,
                CanManageEngineers = permissionModel.CanManageEngineers,
                CanManageTeams = permissionModel.CanManageTeams,
                CanManageWebUsers = permissionModel.CanManageWebUsers,
                CanManagePasswordPolicies = permissionModel.CanManagePasswordPolicies,
                CanManageCustomerStatuses = permissionModel.CanManageCustomerStatuses,
                IsNamedAdmin = permissionModel.IsNamedAdmin,
                CanManageColours = permissionModel.CanManageColours,
                CanManageCountryConfiguration = permissionModel.CanManageCountryConfiguration,
                CanAdministerLanguages = permissionModel.CanAdministerLanguages,
                CanManageMedia = permissionModel.CanManageMedia,
                CanConfigurePublicHolidays = permissionModel.CanConfigurePublicHolidays,
                CanManageRates = permissionModel.CanManageRates,
                CanConfigureOnPoint = permissionModel.CanConfigureOnPoint,
                IsQuoteModuleEnabled = permissionModel.IsQuoteModuleEnabled,
                IsInvoicingModuleEnabled = permissionModel.IsInvoicingModuleEnabled,
                CanManageLocationTypes = permissionModel.CanManageLocationTypes,
                CanEnableLocations = permissionModel.CanEnableLocations,
                HasSchedulingEnabled = permissionModel.HasSchedulingEnabled,
                HasSchedulesEnabled = permissionModel.HasSchedulesEnabled,
                CanManageProgramTypes = permissionModel.CanManageProgramTypes,
                CanManageUnitTypes = permissionModel.CanManageUnitTypes,
                HasRequestsAccess = permissionModel.HasRequestsAccess,
                HasRequestNotesEnabled = permissionModel.HasRequestNotesEnabled,
                IsBasicUser = permissionModel.IsBasicUser,
                HasClaimsAreaEnabled = permissionModel.HasClaimsAreaEnabled,
                HasCustomerAccess = permissionModel.HasCustomerAccess,
                HasRegionAccess = permissionModel.HasRegionAccess,
                HasLocationAccess = permissionModel.HasLocationAccess,
                HasDepotAccess = permissionModel.HasDepotAccess,
                IsImportDataEnabled = permissionModel.IsImportDataEnabled,
                IsRequestsEnabled = permissionModel.IsRequestsEnabled,
                IsPlanner = permissionModel.IsPlanner, 
                HasCrmContactsEnabled = permissionModel.HasCrmContactsEnabled,
                HasRecodeEnabled = permissionModel.HasRecodeEnabled,
                HasFollowUpActionAccess = permissionModel.HasFollowUpActionAccess,
                HasImportAccess = permissionModel.HasImportAccess,
                CanReActivateFollowUpActions = permissionModel.CanReActivateFollowUpActions, 
                CanReAssignFollowUpActions = permissionModel.CanReAssignFollowUpActions,
                CanCancelFollowUpActions = permissionModel.CanCancelFollowUpActions,
                SystemIsJobAssetsEnabled = permissionModel.SystemIsJobAssetsEnabled,
                HasEngineerLeaveAccess = permissionModel.HasEngineerLeaveAccess,
                IsFlowsAreaEnabled = permissionModel.IsFlowsAreaEnabled,
                IsDocStoreFeatureEnabled = permissionModel.IsDocStoreFeatureEnabled,
                HasDocStoreAccess = permissionModel.HasDocStoreAccess,
                IsReportingFeatureEnabled = permissionModel.IsReportingFeatureEnabled,
                HasMapsAccess = permissionModel.HasMapsAccess,
                HasReportingAccess = permissionModel.HasReportingAccess,
                HasFollowUpActionsAccess = permissionModel.HasFollowUpActionsAccess,
                IsRecodeEnabled = permissionModel.IsRecodeEnabled,
                IsAssetsAndPartsFeatureEnabled = permissionModel.IsAssetsAndPartsFeatureEnabled,
                HasAssetsAccess = permissionModel.HasAssetsAccess,
                HasMakeModelAccess = permissionModel.HasMakeModelAccess,
                HasPartsAccess = permissionModel.HasPartsAccess,
                HasPartCategoriesAccess = permissionModel.HasPartCategoriesAccess,
                IsSalesReturnsEnabled = permissionModel.IsSalesReturnsEnabled,
                HasOrdersAccess = permissionModel.HasOrdersAccess,
                HasProductsAccess = permissionModel.HasProductsAccess,
                HasCategoriesAccess = permissionModel.HasCategoriesAccess,
                IsProductVendorModuleEnabled = permissionModel.IsProductVendorModuleEnabled,
                HasPriceSheetAccess = permissionModel.HasPriceSheetAccess,
                HasOrderFormAccess = permissionModel.HasOrderFormAccess,
                HasInvoicingAccess = permissionModel.HasInvoicingAccess,
                IsTimeAndAttendanceEnabled = permissionModel.IsTimeAndAttendanceEnabled,
                HasTimeAndAttendanceAccess = permissionModel.HasTimeAndAttendanceAccess,
                IsTimeAndAttendanceManager = permissionModel.IsTimeAndAttendanceManager,
                IsTimeAndAttendancePlanner = permissionModel.IsTimeAndAttendancePlanner,
                IsQuotesEnabled = permissionModel.IsQuotesEnabled,
                IsSchedulingEnabled = permissionModel.IsSchedulingEnabled,
                HasSchedulesAccess = permissionModel.HasSchedulesAccess,
                HasQuotesAccess = permissionModel.HasQuotesAccess,
                CanReadScheduledPrograms = permissionModel.CanReadScheduledPrograms,
                CanReadScheduledTemplates = permissionModel.CanReadScheduledTemplates,
                CanReadScheduledUnits = permissionModel.CanReadScheduledUnits,
                CanReadVendors = permissionModel.CanReadVendors,
                JobCanCreate = permissionModel.JobCanCreate,
                JobCanUpdate = permissionModel.JobCanUpdate,
                JobCanDelete = permissionModel.JobCanDelete, 
                JobCanRead = permissionModel.JobCanRead, 
                JobJobMetaDataCanRead = permissionModel.JobJobMetaDataCanRead, 
                JobJobMetaDataCanUpdate = permissionModel.JobJobMetaDataCanUpdate, 
                JobAssetCanCreate = permissionModel.JobAssetCanCreate, 
                JobAssetCanRead = permissionModel.JobAssetCanRead, 
                JobAssetCanUpdate = permissionModel.JobAssetCanUpdate, 
                JobAssetCanDelete = permissionModel.JobAssetCanDelete, 
                JobExpenseCanCreate = permissionModel.JobExpenseCanCreate, 
                JobExpenseCanRead = permissionModel.JobExpenseCanRead, 
                JobExpenseCanUpdate = permissionModel.JobExpenseCanUpdate, 
                JobExpenseCanDelete = permissionModel.JobExpenseCanDelete, 
                JobTimeSheetCanCreate = permissionModel.JobTimeSheetCanCreate, 
                JobTimeSheetCanRead = permissionModel.JobTimeSheetCanRead, 
                JobTimeSheetCanUpdate = permissionModel.JobTimeSheetCanUpdate, 
                JobTimeSheetCanDelete = permissionModel.JobTimeSheetCanDelete, 
                JobInvoiceLineCanCreate = permissionModel.JobInvoiceLineCanCreate, 
                JobInvoiceLineCanRead = permissionModel.JobInvoiceLineCanRead, 
                JobInvoiceLineCanUpdate = permissionModel.JobInvoiceLineCanUpdate, 
                JobInvoiceLineCanDelete = permissionModel.JobInvoiceLineCanDelete, 
                JobFormCanCreate = permissionModel.JobFormCanCreate, 
                JobFormCanRead = permissionModel.JobFormCanRead, 
                JobFormCanUpdate = permissionModel.JobFormCanUpdate, 
                JobFormCanDelete = permissionModel.JobFormCanDelete, 
                JobPartCanCreate = permissionModel.JobPartCanCreate, 
                JobPartCanRead = permissionModel.JobPartCanRead, 
                JobPartCanUpdate = permissionModel.JobPartCanUpdate, 
                JobPartCanDelete = permissionModel.JobPartCanDelete, 
                JobAssetPartCanCreate = permissionModel.JobAssetPartCanCreate, 
                JobAssetPartCanRead = permissionModel.JobAssetPartCanRead, 
                JobAssetPartCanUpdate = permissionModel.JobAssetPartCanUpdate, 
                JobAssetPartCanDelete = permissionModel.JobAssetPartCanDelete, 
                JobCompletionNotesCanRead = permissionModel.JobCompletionNotesCanRead, 
                JobCompletionNotesCanUpdate = permissionModel.JobCompletionNotesCanUpdate, 
                JobJobAreaCanRead = permissionModel.JobJobAreaCanRead, 
                JobJobAreaCanUpdate = permissionModel.JobJobAreaCanUpdate, 
                JobJobCategoryCanRead = permissionModel.JobJobCategoryCanRead, 
                JobJobCategoryCanUpdate = permissionModel.JobJobCategoryCanUpdate, 
                JobJobIssueCanRead = permissionModel.JobJobIssueCanRead, 
                JobJobIssueCanUpdate = permissionModel.JobJobIssueCanUpdate, 
                JobNoteCanCreate = permissionModel.JobNoteCanCreate, 
                JobNoteCanRead = permissionModel.JobNoteCanRead, 
                JobNoteCanUpdate = permissionModel.JobNoteCanUpdate, 
                JobNoteCanDelete = permissionModel.JobNoteCanDelete, 
                JobOrderLineCanCreate = permissionModel.JobOrderLineCanCreate, 
                JobOrderLineCanRead = permissionModel.JobOrderLineCanRead, 
                JobOrderLineCanUpdate = permissionModel.JobOrderLineCanUpdate, 
                JobOrderLineCanDelete = permissionModel.JobOrderLineCanDelete, 
                JobReturnLineCanCreate = permissionModel.JobReturnLineCanCreate, 
                JobReturnLineCanRead = permissionModel.JobReturnLineCanRead, 
                JobReturnLineCanUpdate = permissionModel.JobReturnLineCanUpdate, 
                JobReturnLineCanDelete = permissionModel.JobReturnLineCanDelete, 
                JobTaskCanCreate = permissionModel.JobTaskCanCreate, 
                JobTaskCanRead = permissionModel.JobTaskCanRead, 
                JobTaskCanUpdate = permissionModel.JobTaskCanUpdate, 
                JobTaskCanDelete = permissionModel.JobTaskCanDelete, 
                JobDocStoreCanCreate = permissionModel.JobDocStoreCanCreate, 
                JobDocStoreCanRead = permissionModel.JobDocStoreCanRead, 
                JobDocStoreCanUpdate = permissionModel.JobDocStoreCanUpdate, 
                JobDocStoreCanDelete = permissionModel.JobDocStoreCanDelete, 
                JobInvoiceLineProductCanRead = permissionModel.JobInvoiceLineProductCanRead, 
                JobInvoiceLineProductCanUpdate = permissionModel.JobInvoiceLineProductCanUpdate, 
                JobInvoiceLineVendorCanRead = permissionModel.JobInvoiceLineVendorCanRead, 
                JobInvoiceLineVendorCanUpdate = permissionModel.JobInvoiceLineVendorCanUpdate, 
                JobContactCanCreate = permissionModel.JobContactCanCreate, 
                JobContactCanDelete = permissionModel.JobContactCanDelete, 
                JobExpenseTaxAmountCanRead = permissionModel.JobExpenseTaxAmountCanRead, 
                JobExpenseTaxAmountCanUpdate = permissionModel.JobExpenseTaxAmountCanUpdate,
                JobInvoiceLineTaxAmountCanRead = permissionModel.JobInvoiceLineTaxAmountCanRead, 
                JobInvoiceLineTaxAmountCanUpdate = permissionModel.JobInvoiceLineTaxAmountCanUpdate, 
                JobAddressFieldsCanUpdate = permissionModel.JobAddressFieldsCanUpdate, 
                JobContactFieldsCanUpdate = permissionModel.JobContactFieldsCanUpdate, 
                JobExpenseRefNoCanRead = permissionModel.JobExpenseRefNoCanRead,
                JobClientRefNoAutoCreate = permissionModel.JobClientRefNoAutoCreate, 
                JobClientRefNoAutoCreateCanUpdate = permissionModel.JobClientRefNoAutoCreateCanUpdate, 
                JobClientPOAutoCreate = permissionModel.JobClientPOAutoCreate, 
                JobClientPOAutoCreateCanUpdate = permissionModel.JobClientPOAutoCreateCanUpdate, 
                JobCanExportToExcel = permissionModel.JobCanExportToExcel, 
                JobJobNotesCanEdit = permissionModel.JobJobNotesCanEdit, 
                JobJobNotesCanRead = permissionModel.JobJobNotesCanRead, 
                SystemIsExpensesEnabled = permissionModel.SystemIsExpensesEnabled, 
                JobExpenseTaxCanRead = permissionModel.JobExpenseTaxCanRead, 
                JobInvoiceTaxCanRead = permissionModel.JobInvoiceTaxCanRead, 
                SystemIsInvoicingEnabled = permissionModel.SystemIsInvoicingEnabled, 
                SystemIsJobResourcesEnabled = permissionModel.SystemIsJobResourcesEnabled, 
                SystemIsJobMetaDataEnabled = permissionModel.SystemIsJobMetaDataEnabled, 
                SystemIsJobOrderLinesEnabled = permissionModel.SystemIsJobOrderLinesEnabled, 
                SystemIsJobReturnLinesEnabled = permissionModel.SystemIsJobReturnLinesEnabled, 
                SystemIsJobTasksEnabled = permissionModel.SystemIsJobTasksEnabled, 
                SystemIsJobFormsEnabled = permissionModel.SystemIsJobFormsEnabled, 
                SystemIsFormsEnabled = permissionModel.SystemIsFormsEnabled, 
                SystemIsTimesheetsEnabled = permissionModel.SystemIsTimesheetsEnabled, 
                SystemIsParkUserEnabled = permissionModel.SystemIsParkUserEnabled, 
                SystemIsJobPartsEnabled = permissionModel.SystemIsJobPartsEnabled, 
                SystemIsJobContactsEnabled = permissionModel.SystemIsJobContactsEnabled, 
                JobContactsCanRead = permissionModel.JobContactsCanRead, 
            };
        }
    }
}
