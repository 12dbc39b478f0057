/*
 * Builds a PermissionModel of feature and access flags for a web user from a UserPermissionConfig
 * row, and can then overlay claims from a ClaimsIdentity. GetPermissionsAsync maps a config it is
 * given, GetPermissionsByWebUserIdAsync first loads the config from PostgreSQL through Npgsql and
 * Dapper, and GetPermissionsByClaimsIdentityAsync maps the config and then applies the claims.
 * Every path goes through the private config mapping, and the claims step always runs after it,
 * overwriting some properties the mapping set and filling others only claims provide. The
 * connection string is the only shared state, and nothing is cached, so each call builds a fresh
 * model.
 */
using System.Collections.Generic;
using core.security.claims;
using Dapper;
using mpro5.web.shared.permissions.Models;
using mpro5.web.shared.permissions.Repositories.Interfaces;
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Npgsql;

namespace mpro5.web.shared.permissions.Repositories
{
    /// <summary>
    /// Standard User Permission Repository
    /// </summary>
    public class UserPermissionRepository : IUserPermissionRepository
    {
        /// <summary>
        /// Set once by the constructor and read only by GetPermissionsByWebUserIdAsync, which opens
        /// a new connection with it on each call; the mapping methods never touch the database, so
        /// GetPermissionsAsync and GetPermissionsByClaimsIdentityAsync work whatever string this
        /// holds.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// The connection string is used to read a web user's permission config by id.
        /// </summary>
        public UserPermissionRepository(string connectionString)
        {
            // The value is stored without any check; a null, empty or malformed connection string
            // only surfaces when GetPermissionsByWebUserIdAsync builds and uses a connection from
            // it.
            _connectionString = connectionString;
        }

         /// <summary>
         /// Declared async but contains no await, so the mapping runs synchronously on the caller's
         /// thread and the result comes back in an already completed task; an exception from the
         /// mapping, such as a null config or a null SystemName, is stored in the returned task and
         /// raised when it is awaited, not at the call.
         /// </summary>
         public async Task<PermissionModel> GetPermissionsAsync(UserPermissionConfig permissionConfig)
        {
            // The model depends only on the config passed in and equals what
            // GetPermissionsByClaimsIdentityAsync returns when no identity is given.
            return GetPermissionModelForUserPermissionConfig(permissionConfig);
        }

        /// <summary>
        /// Read the web user's permission config and convert it to a permission model; null when
        /// no config has that web user id.
        /// </summary>
        public async Task<PermissionModel> GetPermissionsByWebUserIdAsync(Guid webUserId)
        {
            // A fresh connection per call, disposed when the using block ends, including when the
            // query throws; Dapper opens the closed connection itself for the query and closes it
            // afterwards.
            using (var connection = new NpgsqlConnection(_connectionString))
            {
                // SELECT * lets Dapper map each column onto the UserPermissionConfig property of
                // the same name, and @webUserId binds to the anonymous object's webUserId
                // property. QuerySingleOrDefaultAsync gives null when no row matches and throws
                // when more than one row has that WebUserID, so duplicates raise an exception
                // rather than one row being picked.
                UserPermissionConfig permissionConfig = await connection.QuerySingleOrDefaultAsync<UserPermissionConfig>(
                    "SELECT * FROM WebUserPermissionConfig WHERE WebUserID = @webUserId", new { webUserId });
                // The null check is needed because the mapping dereferences the config at once;
                // without it an unknown id would raise NullReferenceException instead of returning
                // null. No claims overlay is applied on this path.
                return permissionConfig == null ? null : GetPermissionModelForUserPermissionConfig(permissionConfig);
            }
        }

        /// <summary>
        /// Get the User Permissions for the User and convert them to a permission model if an identity is provided
        /// </summary>
        /// <param name="permissionConfig"></param>
        /// <param name="claimsIdentity"></param>
        /// <returns></returns>
        public async Task<PermissionModel> GetPermissionsByClaimsIdentityAsync(UserPermissionConfig permissionConfig, ClaimsIdentity claimsIdentity = null)
        {
            // Config mapping runs first and the claims overlay second; the overlay overwrites
            // several properties the mapping set, so swapping the order would let config values
            // replace claim values. A null permissionConfig throws here even when an identity is
            // supplied.
            PermissionModel permissionModel =  GetPermissionModelForUserPermissionConfig(permissionConfig);

            // Without an identity the result is the config-only model, the same as
            // GetPermissionsAsync returns.
            if (claimsIdentity != null)
            {
                // The overlay mutates the model it is given and returns that same instance, so
                // this reassignment leaves the reference unchanged.
                permissionModel = SetPermissionModelForClaimsIdentity(permissionModel, claimsIdentity);
            }

            return permissionModel;
        }

        #region UserPermission Methods

        /// <summary>
        /// Populate a permission model from a user permission config
        /// </summary>
        /// <param name="permissionConfig"></param>
        /// <returns></returns>
        private PermissionModel GetPermissionModelForUserPermissionConfig(UserPermissionConfig permissionConfig)
        {
            #region Local variable declaration and config
            // Role ids compared against WebUserRoleID. Id 5 appears in none of the lists below, so
            // a user with role 5 gets false for every role-based flag, and role 6 is checked only
            // by IsPasswordResetRole.
            int RoleSuperAdministrator = 1;
            int RoleAdministrator = 2;
            int RoleUser = 3;
            int RoleReadonlyUser = 4;
            int RolePasswordResetRoleID = 6;
            // Membership decides CanUseWebClient: ids 1, 2, 3 and 4 pass, and any other
            // WebUserRoleID, for example 6 or 0, fails.
            List<int> AllowedRoles = new List<int>() { RoleSuperAdministrator, RoleAdministrator, RoleUser, RoleReadonlyUser };
            // AllowedAdminRoles, AllowedTeamConfigRoles and AllowedLocationRoles hold the same two
            // ids, 3 and 4, but are separate lists, so adding a role to one changes only the
            // permission built from it: public-holiday configuration, OnPoint configuration or
            // location-type management respectively. Roles 1 and 2 are in none of them.
            List<int> AllowedAdminRoles = new List<int>();
            AllowedAdminRoles.Add(RoleUser);
            AllowedAdminRoles.Add(RoleReadonlyUser);
            List<int> AllowedTeamConfigRoles = new List<int>() { RoleUser, RoleReadonlyUser };
            List<int> AllowedLocationRoles = new List<int>() {RoleUser, RoleReadonlyUser};
            // True only when WebUserRoleID is 3 (RoleUser). This local feeds
            // HasUserConfigurationAccess; the model's own UserIsInAdminRole property is computed
            // again from the same comparison, and the claims overlay later replaces it.
            bool UserIsInAdminRole = permissionConfig.WebUserRoleID == RoleUser;
            // The comparison uses ToUpper, so "admin", "Admin" and "ADMIN" all match; a null
            // UserName does not match.
            bool SystemHasAdmin = permissionConfig.UserName?.ToUpper() == "ADMIN";
            // Example: WebUserRoleID 2 gives true here but false for
            // HasScheduleUserConfigPermission, UserIsInAdminRole and IsBasicUser, so a role 2 user
            // can use the web client without any of those role-gated flags.
            bool CanUseWebClient = AllowedRoles.Contains(permissionConfig.WebUserRoleID);
            // Depends on role alone, not on any config flag, and becomes
            // CanConfigurePublicHolidays.
            bool HasScheduleUserConfigPermission = AllowedAdminRoles.Contains(permissionConfig.WebUserRoleID);
            // Both conditions must hold. Traced: AdminOnpoint null with role 3 gives false because
            // null counts as false; AdminOnpoint true with role 2 gives false; AdminOnpoint true
            // with role 4 gives true.
            bool HasOnPointConfigPermission = (permissionConfig.AdminOnpoint ?? false) && AllowedTeamConfigRoles.Contains(permissionConfig.WebUserRoleID);
            // Locations is also copied straight into HasLocationAccess, so a role 1 or 2 user with
            // Locations true gets HasLocationAccess true but CanManageLocationTypes false.
            bool HasLocationTypeConfigPermission = (permissionConfig.Locations ?? false) && AllowedLocationRoles.Contains(permissionConfig.WebUserRoleID);
            // True only for role id 1 (RoleSuperAdministrator). In the initializer below, a bare
            // name on the right of = such as IsBasicUser, CanUseWebClient or UserIsInAdminRole
            // resolves to these locals, not to the model's properties.
            bool IsBasicUser = permissionConfig.WebUserRoleID == RoleSuperAdministrator;
            #endregion

            #region Create Permission Model from config
            // Nullable config flags are mapped with ?? false, so a missing setting always denies
            // rather than throws. Plain bool flags are copied directly. Each installation flag is
            // a case-insensitive substring test on SystemName, so one name can set more than one
            // flag; for example, a name containing "MPROPRIRARASERVICES" sets both
            // IsPriraraInstallation and IsPriraraServicesInstallation. A null SystemName throws.
            // HasUserConfigurationAccess is true when ManageEngineers or ManageWebUsers is set,
            // otherwise when ManageTeams or UserIsInAdminRole holds. HasClaimsAreaEnabled needs
            // Imports and EnableImportData together, but any one of Customers, Regions, Depots or
            // Requests is enough on its own.
            PermissionModel permissionModel = new PermissionModel
            {
                //Job
                UserIsInAdminRole = permissionConfig.WebUserRoleID == RoleUser,
                UserJobConfigurationAccess = ((permissionConfig.Jobs ?? false) && (permissionConfig.AdminJobs ?? false)),
                HasFormConfigurationAccess =  ((permissionConfig.qxForms ?? false) && (permissionConfig.AdminForms ?? false)),
                HasUserConfigurationAccess = ( (permissionConfig.ManageEngineers || permissionConfig.ManageWebUsers) ? true : ((permissionConfig.ManageTeams ?? false)) || UserIsInAdminRole ),
                HasIoTConfigurationAccess=(permissionConfig.IOTEnabled ?? false),
                HasSystemConfigurationAccess = SystemHasAdmin,

                SystemIsJobEnabled = permissionConfig.Jobs ?? false,
                SystemIsJobAreaEnabled = permissionConfig.JobAreaEnabled ?? false,
                SystemIsJobCategoryEnabled = permissionConfig.JobCategoryEnabled ?? false,
                SystemIsJobIssueEnabled = permissionConfig.JobIssueEnabled ?? false,
                IsRequestModuleEnabled = permissionConfig.RequestModuleEnabled,
                SystemIsJobNotesEnabled = permissionConfig.JobNotesEnabled,
                IsPasswordResetRole = permissionConfig != null && permissionConfig.WebUserRoleID == RolePasswordResetRoleID,
                CanUseWebClient = permissionConfig != null && CanUseWebClient,
                CanUseRequests = permissionConfig.Requests ?? false,
                CanAdministerAssets = permissionConfig.AdminAssets ?? false,
                CanManageAssetConfiguration = permissionConfig.ManageAssetConfig,
                CanManageCustomerConfiguration = permissionConfig.ManageCustomerConfig,
                CanManageWebReports = permissionConfig.ManageWebReports,
                CanManageOutbox = permissionConfig.ManageOutbox,
                CanManageHubConfiguration = permissionConfig.ManageHubConfig,
                CanManageScanConfiguration = permissionConfig.ManageScanConfig,
                IsWelviTroInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROANEWS"),
                IsLandaRoInstallation = (permissionConfig.SystemName.ToUpper().Contains("MPROLANDARO") || permissionConfig.SystemName.ToUpper().Contains("MPROESDEBUG")),
                IsTelnoNexInstallation = (permissionConfig.SystemName.ToUpper().Contains("MPROTELNONEX")),
                IsZallezoInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROABAC"),
                IsPriraraInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROPRIRARA"),
                IsPriraraServicesInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROPRIRARASERVICES"),
                IsGaltatiaInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROTESCO"),
                IsElvoniaInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROELVONIA"),
                IsEvderenInstallation = permissionConfig.SystemName.ToUpper().Contains("MPROCADENT"),
                CanManageEngineers = permissionConfig.ManageEngineers,
                CanManageTeams = permissionConfig.ManageTeams ?? false,
                CanManageWebUsers = permissionConfig.ManageWebUsers,
                CanManagePasswordPolicies = permissionConfig.ManagePasswordPolicies,
                CanManageCustomerStatuses = permissionConfig.ManageCustomerStatus,
                IsNamedAdmin = permissionConfig.UserName != null && SystemHasAdmin,
                CanManageColours = permissionConfig.ManageColours,
                CanManageCountryConfiguration = permissionConfig.ManageCountryConfig,
                CanAdministerLanguages=permissionConfig.AdminLanguage??false,
                CanManageMedia = permissionConfig.ManageMedia,
                CanConfigurePublicHolidays = HasScheduleUserConfigPermission,
                CanManageRates = permissionConfig.ManageRates ?? false,
                CanConfigureOnPoint = HasOnPointConfigPermission,
                IsQuoteModuleEnabled = permissionConfig.QuoteModuleEnabled ?? false,
                IsInvoicingModuleEnabled = permissionConfig.InvoicingModuleEnabled ?? false,
                CanManageLocationTypes = HasLocationTypeConfigPermission,
                CanEnableLocations = permissionConfig.EnableLocations ?? false,
                HasSchedulingEnabled = permissionConfig.TaskBasedSchedulesEnabled,
                HasSchedulesEnabled = permissionConfig.Schedules,
                CanManageProgramTypes = permissionConfig.CanManageProgramTypes,
                CanManageUnitTypes = permissionConfig.CanManageUnitTypes,
                HasRequestsAccess = permissionConfig.Requests ?? false,
                HasRequestNotesEnabled = permissionConfig.RequestModuleEnabled,
                IsBasicUser = IsBasicUser,
                HasClaimsAreaEnabled = (permissionConfig.Customers ?? false) || (permissionConfig.Regions ?? false) || (permissionConfig.Depots ?? false) || ((permissionConfig.EnableImportData ?? false) && (permissionConfig.Imports ?? false)) || (permissionConfig.Requests ?? false),
                HasCustomerAccess = permissionConfig.Customers ?? false,
                HasRegionAccess = permissionConfig.Regions ?? false,
                HasLocationAccess = permissionConfig.Locations ?? false,
                HasDepotAccess = permissionConfig.Depots ?? false,
                IsImportDataEnabled = permissionConfig.EnableImportData ?? false,
                IsRequestsEnabled = permissionConfig.RequestModuleEnabled,
                IsPlanner = permissionConfig.IsPlanner ?? false,
                HasCrmContactsEnabled = permissionConfig.EnableCrmContacts,
                HasRecodeEnabled = permissionConfig.RecodeModuleEnabled ?? false,
                HasFollowUpActionAccess = permissionConfig.FollowUpActions ?? false,
                HasImportAccess = permissionConfig.Imports ?? false,
                CanReActivateFollowUpActions = permissionConfig.CanReActivateFUA,
                CanReAssignFollowUpActions = permissionConfig.CanReAssignFUA,
                CanCancelFollowUpActions = permissionConfig.CanCancelFUA,
                SystemIsJobAssetsEnabled = permissionConfig.JobAssetsEnabled ?? false,
                HasEngineerLeaveAccess = permissionConfig.Leaves ?? false,
                IsFlowsAreaEnabled=permissionConfig.qxForms ?? false,
                IsDocStoreFeatureEnabled = permissionConfig.DocStoreEnabled ?? false,
                HasDocStoreAccess = permissionConfig.DocStore ?? false,
                IsReportingFeatureEnabled = permissionConfig.Reports ?? false,
                HasMapsAccess = permissionConfig.Maps ?? false,
                HasReportingAccess = permissionConfig.Reports ?? false,
                HasFollowUpActionsAccess = permissionConfig.FollowUpActions ?? false,
                IsRecodeEnabled = permissionConfig.RecodeModuleEnabled ?? false,
                IsAssetsAndPartsFeatureEnabled = permissionConfig.axEnabled ?? false,
                HasAssetsAccess = permissionConfig.Assets ?? false,
                HasMakeModelAccess = permissionConfig.MakeModel ?? false,
                HasPartsAccess = permissionConfig.Parts ?? false,
                HasPartCategoriesAccess = permissionConfig.PartCategories ?? false,
                IsSalesReturnsEnabled = permissionConfig.SalesReturnsModuleEnabled ?? false,
                HasOrdersAccess = permissionConfig.Orders ?? false,
                HasProductsAccess = permissionConfig.Products ?? false,
                HasCategoriesAccess = permissionConfig.Categories ?? false,
                IsProductVendorModuleEnabled = permissionConfig.ProductVendorModuleEnabled,
                HasPriceSheetAccess = permissionConfig.Pricesheets ?? false,
                HasOrderFormAccess = permissionConfig.OrderForms ?? false,
                HasInvoicingAccess = permissionConfig.Invoicing ?? false,
                IsTimeAndAttendanceEnabled = permissionConfig.TAModuleEnabled ?? false,
                HasTimeAndAttendanceAccess = permissionConfig.TAEnabled ?? false,
                IsTimeAndAttendanceManager = permissionConfig.TAIsManager ?? false,
                IsTimeAndAttendancePlanner = permissionConfig.TAIsPlanner ?? false,
                IsQuotesEnabled = permissionConfig.QuoteModuleEnabled ?? false,
                IsSchedulingEnabled = permissionConfig.TaskBasedSchedulesEnabled,
                HasSchedulesAccess = permissionConfig.Schedules,
                HasQuotesAccess = permissionConfig.Quotes,
                CanReadScheduledPrograms = permissionConfig.CanReadScheduledPrograms,
                CanReadScheduledTemplates = permissionConfig.CanReadScheduledTemplates,
                CanReadScheduledUnits = permissionConfig.CanReadScheduledUnits,
                CanReadVendors = permissionConfig.VendorCanRead,
                SystemIsJobPartsEnabled = permissionConfig.axJobPartsEnabled ?? false,
                SystemIsJobContactsEnabled = permissionConfig.EnableCrmContacts,
                JobContactsCanRead = permissionConfig.EnableCrmContacts
            };
            #endregion

            // Several model properties read the same config field, so on this path they always
            // agree: Requests feeds CanUseRequests and HasRequestsAccess; RequestModuleEnabled
            // feeds IsRequestModuleEnabled, HasRequestNotesEnabled and IsRequestsEnabled;
            // EnableCrmContacts feeds HasCrmContactsEnabled, SystemIsJobContactsEnabled and
            // JobContactsCanRead; Reports, FollowUpActions, RecodeModuleEnabled,
            // QuoteModuleEnabled, TaskBasedSchedulesEnabled and Schedules each feed two. Changing
            // one source moves all its targets together. Properties the initializer does not name,
            // such as JobCanCreate, keep whatever value PermissionModel starts with.
            return permissionModel;
        }

        /// <summary>
        /// Configure a permission model based on a ClaimsIdentity (requires specific claimsPrincipal, more details in method)
        /// </summary>
        /// <param name="permissionModel"></param>
        /// <param name="claimsIdentity"></param>
        /// <returns></returns>
        private PermissionModel SetPermissionModelForClaimsIdentity(PermissionModel permissionModel, ClaimsIdentity claimsIdentity)
        {
            // permission model variables
            permissionModel.UserIsInAdminRole = claimsIdentity.HasClaim("User.IsInAdminRole");
            // Together with UserIsInAdminRole above, this line and the next six overwrite values
            // the config mapping already set. Each takes what HasClaim returns for its string, so
            // the config-derived value is discarded rather than combined with the claim result.
            permissionModel.UserJobConfigurationAccess = claimsIdentity.HasClaim("User.JobConfigurationAccess");
            permissionModel.SystemIsJobEnabled = claimsIdentity.HasClaim("System.IsJobEnabled");
            permissionModel.SystemIsJobAreaEnabled = claimsIdentity.HasClaim("System.IsJobAreaEnabled");
            permissionModel.SystemIsJobCategoryEnabled = claimsIdentity.HasClaim("System.IsJobCategoryEnabled");
            permissionModel.SystemIsJobIssueEnabled = claimsIdentity.HasClaim("System.IsJobIssueEnabled");
            permissionModel.SystemIsJobNotesEnabled = claimsIdentity.HasClaim("System.IsJobNotesEnabled");
            permissionModel.SystemIsJobAssetsEnabled = claimsIdentity.HasClaim("System.IsJobAssetsEnabled");

            // Classic  MPROLib Permission Model Variables

            #region Job Permissions
            permissionModel.JobCanCreate = claimsIdentity.HasClaim("Job.CanCreate");
            // From here on each property takes HasClaim's result for a dotted string made of
            // entity, optional field and action. The string literal is the only link between claim
            // and property, so renaming one side without the other breaks the mapping with no
            // compile error. Most of these properties are not set by the config mapping at all.
            permissionModel.JobCanUpdate = claimsIdentity.HasClaim("Job.CanUpdate");
            permissionModel.JobCanDelete = claimsIdentity.HasClaim("Job.CanDelete");
            permissionModel.JobCanRead = claimsIdentity.HasClaim("Job.CanRead");
            permissionModel.JobJobMetaDataCanRead = claimsIdentity.HasClaim("Job.JobMetaData.CanRead");
            permissionModel.JobJobMetaDataCanUpdate = claimsIdentity.HasClaim("Job.JobMetaData.CanUpdate");
            #endregion
            #region JobAsset Permissions
            // JobAsset, JobExpense, JobTimeSheet, JobInvoiceLine, JobForm, JobPart and
            // JobAssetPart follow the same four-claim pattern of CanCreate, CanRead, CanUpdate and
            // CanDelete, each read independently, so holding CanUpdate does not imply CanRead.
            permissionModel.JobAssetCanCreate = claimsIdentity.HasClaim("JobAsset.CanCreate");
            permissionModel.JobAssetCanRead = claimsIdentity.HasClaim("JobAsset.CanRead");
            permissionModel.JobAssetCanUpdate = claimsIdentity.HasClaim("JobAsset.CanUpdate");
            permissionModel.JobAssetCanDelete = claimsIdentity.HasClaim("JobAsset.CanDelete");
            #endregion
            #region JobExpense Permissions
            permissionModel.JobExpenseCanCreate = claimsIdentity.HasClaim("JobExpense.CanCreate");
            permissionModel.JobExpenseCanRead = claimsIdentity.HasClaim("JobExpense.CanRead");
            permissionModel.JobExpenseCanUpdate = claimsIdentity.HasClaim("JobExpense.CanUpdate");
            permissionModel.JobExpenseCanDelete = claimsIdentity.HasClaim("JobExpense.CanDelete");
            #endregion
            #region JobTimeSheet Permissions
            permissionModel.JobTimeSheetCanCreate = claimsIdentity.HasClaim("JobTimeSheet.CanCreate");
            permissionModel.JobTimeSheetCanRead = claimsIdentity.HasClaim("JobTimeSheet.CanRead");
            permissionModel.JobTimeSheetCanUpdate = claimsIdentity.HasClaim("JobTimeSheet.CanUpdate");
            permissionModel.JobTimeSheetCanDelete = claimsIdentity.HasClaim("JobTimeSheet.CanDelete");
            #endregion
            #region JobInvoiceLine Permissions
            permissionModel.JobInvoiceLineCanCreate = claimsIdentity.HasClaim("JobInvoiceLine.CanCreate");
            permissionModel.JobInvoiceLineCanRead = claimsIdentity.HasClaim("JobInvoiceLine.CanRead");
            permissionModel.JobInvoiceLineCanUpdate = claimsIdentity.HasClaim("JobInvoiceLine.CanUpdate");
            permissionModel.JobInvoiceLineCanDelete = claimsIdentity.HasClaim("JobInvoiceLine.CanDelete");
            #endregion
            #region JobForm Permissions
            permissionModel.JobFormCanCreate = claimsIdentity.HasClaim("JobForm.CanCreate");
            permissionModel.JobFormCanRead = claimsIdentity.HasClaim("JobForm.CanRead");
            permissionModel.JobFormCanUpdate = claimsIdentity.HasClaim("JobForm.CanUpdate");
            permissionModel.JobFormCanDelete = claimsIdentity.HasClaim("JobForm.CanDelete");
            #endregion
            #region JobPart Permissions
            permissionModel.JobPartCanCreate = claimsIdentity.HasClaim("JobPart.CanCreate");
            permissionModel.JobPartCanRead = claimsIdentity.HasClaim("JobPart.CanRead");
            permissionModel.JobPartCanUpdate = claimsIdentity.HasClaim("JobPart.CanUpdate");
            permissionModel.JobPartCanDelete = claimsIdentity.HasClaim("JobPart.CanDelete");
            #endregion
            #region JobAssetPart Permissions
            permissionModel.JobAssetPartCanCreate = claimsIdentity.HasClaim("JobAssetPart.CanCreate");
            permissionModel.JobAssetPartCanRead = claimsIdentity.HasClaim("JobAssetPart.CanRead");
            permissionModel.JobAssetPartCanUpdate = claimsIdentity.HasClaim("JobAssetPart.CanUpdate");
            permissionModel.JobAssetPartCanDelete = claimsIdentity.HasClaim("JobAssetPart.CanDelete");
            #endregion
            #region Job.CompletionNotes Feature Permissions
            // Field-level sections such as CompletionNotes, JobArea, JobCategory and JobIssue map
            // only CanRead and CanUpdate; their System.IsJob...Enabled switches are set separately
            // at the top of this method.
            permissionModel.JobCompletionNotesCanRead = claimsIdentity.HasClaim("Job.CompletionNotes.CanRead");
            permissionModel.JobCompletionNotesCanUpdate = claimsIdentity.HasClaim("Job.CompletionNotes.CanUpdate");
            #endregion
            #region Job.JobArea Feature Permissions
            permissionModel.JobJobAreaCanRead = claimsIdentity.HasClaim("Job.JobArea.CanRead");
            permissionModel.JobJobAreaCanUpdate = claimsIdentity.HasClaim("Job.JobArea.CanUpdate");
            #endregion
            #region Job.JobCategory Feature Permissions
            permissionModel.JobJobCategoryCanRead = claimsIdentity.HasClaim("Job.JobCategory.CanRead");
            permissionModel.JobJobCategoryCanUpdate = claimsIdentity.HasClaim("Job.JobCategory.CanUpdate");
            #endregion
            #region Job.JobIssue Feature Permissions
            permissionModel.JobJobIssueCanRead = claimsIdentity.HasClaim("Job.JobIssue.CanRead");
            permissionModel.JobJobIssueCanUpdate = claimsIdentity.HasClaim("Job.JobIssue.CanUpdate");
            #endregion
            #region JobNote Permissions
            // JobNote permissions come from JobNote.* claims, while Job.JobNotes.CanEdit and
            // Job.JobNotes.CanRead further down feed different properties; neither set influences
            // the other.
            permissionModel.JobNoteCanCreate = claimsIdentity.HasClaim("JobNote.CanCreate");
            permissionModel.JobNoteCanRead = claimsIdentity.HasClaim("JobNote.CanRead");
            permissionModel.JobNoteCanUpdate = claimsIdentity.HasClaim("JobNote.CanUpdate");
            permissionModel.JobNoteCanDelete = claimsIdentity.HasClaim("JobNote.CanDelete");
            #endregion
            #region JobOrderLine Permissions
            permissionModel.JobOrderLineCanCreate = claimsIdentity.HasClaim("JobOrderLine.CanCreate");
            permissionModel.JobOrderLineCanRead = claimsIdentity.HasClaim("JobOrderLine.CanRead");
            permissionModel.JobOrderLineCanUpdate = claimsIdentity.HasClaim("JobOrderLine.CanUpdate");
            permissionModel.JobOrderLineCanDelete = claimsIdentity.HasClaim("JobOrderLine.CanDelete");
            #endregion
            #region JobReturnLine Permissions
            permissionModel.JobReturnLineCanCreate = claimsIdentity.HasClaim("JobReturnLine.CanCreate");
            permissionModel.JobReturnLineCanRead = claimsIdentity.HasClaim("JobReturnLine.CanRead");
            permissionModel.JobReturnLineCanUpdate = claimsIdentity.HasClaim("JobReturnLine.CanUpdate");
            permissionModel.JobReturnLineCanDelete = claimsIdentity.HasClaim("JobReturnLine.CanDelete");
            #endregion
            #region JobTask Permissions
            permissionModel.JobTaskCanCreate = claimsIdentity.HasClaim("JobTask.CanCreate");
            permissionModel.JobTaskCanRead = claimsIdentity.HasClaim("JobTask.CanRead");
            permissionModel.JobTaskCanUpdate = claimsIdentity.HasClaim("JobTask.CanUpdate");
            permissionModel.JobTaskCanDelete = claimsIdentity.HasClaim("JobTask.CanDelete");
            #endregion
            #region JobDocStore Permissions
            // These claims are independent of HasDocStoreAccess and IsDocStoreFeatureEnabled,
            // which only the config mapping sets.
            permissionModel.JobDocStoreCanCreate = claimsIdentity.HasClaim("JobDocStore.CanCreate");
            permissionModel.JobDocStoreCanRead = claimsIdentity.HasClaim("JobDocStore.CanRead");
            permissionModel.JobDocStoreCanUpdate = claimsIdentity.HasClaim("JobDocStore.CanUpdate");
            permissionModel.JobDocStoreCanDelete = claimsIdentity.HasClaim("JobDocStore.CanDelete");
            #endregion
            #region JobInvoiceLine.Product Feature Permissions
            // Product and Vendor access on invoice lines are read separately from the
            // JobInvoiceLine CRUD claims above.
            permissionModel.JobInvoiceLineProductCanRead = claimsIdentity.HasClaim("JobInvoiceLine.Product.CanRead");
            permissionModel.JobInvoiceLineProductCanUpdate = claimsIdentity.HasClaim("JobInvoiceLine.Product.CanUpdate");
            #endregion
            #region JobInvoiceLine.Vendor Feature Permissions
            permissionModel.JobInvoiceLineVendorCanRead = claimsIdentity.HasClaim("JobInvoiceLine.Vendor.CanRead");
            permissionModel.JobInvoiceLineVendorCanUpdate = claimsIdentity.HasClaim("JobInvoiceLine.Vendor.CanUpdate");
            #endregion
            #region Job.Contact Feature Permissions
            // Only create and delete are mapped here, from JobContact.* claims; read access comes
            // from JobContacts.CanRead at the end of the method into the separately named
            // JobContactsCanRead.
            permissionModel.JobContactCanCreate = claimsIdentity.HasClaim("JobContact.CanCreate");
            permissionModel.JobContactCanDelete = claimsIdentity.HasClaim("JobContact.CanDelete");
            #endregion
            #region JobExpense.TaxAmount Feature Permissions
            // TaxAmount claims cover the tax field on expense and invoice lines; the
            // Job.ExpenseTax.CanRead and Job.InvoiceTax.CanRead claims further down set different
            // properties, so each pair can disagree.
            permissionModel.JobExpenseTaxAmountCanRead = claimsIdentity.HasClaim("JobExpense.TaxAmount.CanRead");
            permissionModel.JobExpenseTaxAmountCanUpdate = claimsIdentity.HasClaim("JobExpense.TaxAmount.CanUpdate");
            #endregion
            #region JobInvoiceLine.TaxAmount Feature Permissions
            permissionModel.JobInvoiceLineTaxAmountCanRead = claimsIdentity.HasClaim("JobInvoiceLine.TaxAmount.CanRead");
            permissionModel.JobInvoiceLineTaxAmountCanUpdate = claimsIdentity.HasClaim("JobInvoiceLine.TaxAmount.CanUpdate");
            #endregion
            #region Job.AddressFields Permissions
            permissionModel.JobAddressFieldsCanUpdate = claimsIdentity.HasClaim("Job.AddressFields.CanUpdate");
            #endregion
            #region Job.ContactFields Permissions
            permissionModel.JobContactFieldsCanUpdate = claimsIdentity.HasClaim("Job.ContactFields.CanUpdate");
            #endregion
            #region JobExpense.RefNo Permissions
            permissionModel.JobExpenseRefNoCanRead = claimsIdentity.HasClaim("JobExpense.RefNo.CanRead");
            #endregion
            #region Job.ClientRefNo.AutoCreate Permissions
            // AutoCreate and AutoCreate.CanUpdate are distinct claims; holding the first does not
            // imply the second.
            permissionModel.JobClientRefNoAutoCreate = claimsIdentity.HasClaim("Job.ClientRefNo.AutoCreate");
            permissionModel.JobClientRefNoAutoCreateCanUpdate = claimsIdentity.HasClaim("Job.ClientRefNo.AutoCreate.CanUpdate");
            #endregion
            #region Job.ClientPO.AutoCreate Permissions
            permissionModel.JobClientPOAutoCreate = claimsIdentity.HasClaim("Job.ClientPO.AutoCreate");
            permissionModel.JobClientPOAutoCreateCanUpdate = claimsIdentity.HasClaim("Job.ClientPO.AutoCreate.CanUpdate");
            #endregion
            #region Job.CanExport.ToExcel Permissions
            permissionModel.JobCanExportToExcel = claimsIdentity.HasClaim("Job.CanExport.ToExcel");
            #endregion
            #region Job.JobNotes Permissions
            permissionModel.JobJobNotesCanEdit = claimsIdentity.HasClaim("Job.JobNotes.CanEdit");
            permissionModel.JobJobNotesCanRead = claimsIdentity.HasClaim("Job.JobNotes.CanRead");
            #endregion
            #region System.IsExpensesEnabled Permissions
            // This and the System.* switches that follow, up to SystemIsParkUserEnabled, are
            // assigned only here; the config mapping never sets them.
            permissionModel.SystemIsExpensesEnabled = claimsIdentity.HasClaim("System.IsExpensesEnabled");
            #endregion
             #region Job.ExpenseTax Permissions
            permissionModel.JobExpenseTaxCanRead = claimsIdentity.HasClaim("Job.ExpenseTax.CanRead");
            #endregion
            #region Job.InvoiceTax Permissions
            permissionModel.JobInvoiceTaxCanRead = claimsIdentity.HasClaim("Job.InvoiceTax.CanRead");
            #endregion
            #region System.IsInvoicingEnabled Permissions
            // Claim-based and distinct from IsInvoicingModuleEnabled and HasInvoicingAccess, which
            // come from the config's InvoicingModuleEnabled and Invoicing fields.
            permissionModel.SystemIsInvoicingEnabled = claimsIdentity.HasClaim("System.IsInvoicingEnabled");
            #endregion
            #region System.IsJobResourcesEnabled Permissions
            permissionModel.SystemIsJobResourcesEnabled = claimsIdentity.HasClaim("System.IsJobResourcesEnabled");
            #endregion
            #region System.IsJobMetaDataEnabled Permissions
            permissionModel.SystemIsJobMetaDataEnabled = claimsIdentity.HasClaim("System.IsJobMetaDataEnabled");
            #endregion
            #region System.IsJobOrderLinesEnabled Permissions
            permissionModel.SystemIsJobOrderLinesEnabled = claimsIdentity.HasClaim("System.IsJobOrderLinesEnabled");
            #endregion
            #region System.IsJobReturnLinesEnabled Permissions
            permissionModel.SystemIsJobReturnLinesEnabled = claimsIdentity.HasClaim("System.IsJobReturnLinesEnabled");
            #endregion
            #region System.IsJobTasksEnabled Permissions
            permissionModel.SystemIsJobTasksEnabled = claimsIdentity.HasClaim("System.IsJobTasksEnabled");
            #endregion
            #region System.IsJobFormsEnabled Permissions
            // System.IsJobFormsEnabled and System.IsFormsEnabled are separate claims feeding
            // separate properties, and neither is tied to the config's qxForms flag used for
            // IsFlowsAreaEnabled.
            permissionModel.SystemIsJobFormsEnabled = claimsIdentity.HasClaim("System.IsJobFormsEnabled");
            #endregion
             #region System.IsFormsEnabled Permissions
            permissionModel.SystemIsFormsEnabled = claimsIdentity.HasClaim("System.IsFormsEnabled");
            #endregion
            #region System.IsTimesheetsEnabled Permissions
            permissionModel.SystemIsTimesheetsEnabled = claimsIdentity.HasClaim("System.IsTimesheetsEnabled");
            #endregion
            #region System.IsParkUserEnabled Permissions
            permissionModel.SystemIsParkUserEnabled = claimsIdentity.HasClaim("System.IsParkUserEnabled");
            #endregion
            #region System.IsJobPartsEnabled Permissions
            // Overwrites the config value taken from axJobPartsEnabled; once an identity is given,
            // only the claim result counts.
            permissionModel.SystemIsJobPartsEnabled = claimsIdentity.HasClaim("System.IsJobPartsEnabled");
            #endregion
            #region System.IsJobContactsEnabled Permissions
            // Overwrites the config value from EnableCrmContacts. On the config-only path
            // SystemIsJobContactsEnabled and JobContactsCanRead always match; here they come from
            // two different claims and can differ.
            permissionModel.SystemIsJobContactsEnabled = claimsIdentity.HasClaim("System.IsJobContactsEnabled");
            #endregion
            #region JobContacts.CanRead Permissions
            permissionModel.JobContactsCanRead = claimsIdentity.HasClaim("JobContacts.CanRead");
            #endregion

            // The same instance passed in is returned, so the caller's reference already holds
            // every change; properties not named in this method, for example HasCustomerAccess or
            // CanUseWebClient, keep their config-derived values.
            return permissionModel;
        }

        #endregion
    }
}
