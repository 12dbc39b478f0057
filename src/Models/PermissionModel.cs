/*
 * Holds, as one flat set of public boolean auto-properties, the permission and feature switches
 * for a user and system: role flags, configuration rights, installation flags, module switches,
 * area access flags and per-entity create/read/update/delete rights for jobs. The type has no
 * methods, constructors or validation, and no property reads or writes another. Every flag starts
 * false, so an instance that nobody fills in grants nothing and enables nothing. Other code has to
 * set each property it cares about and read them back. The class carries ObsoleteAttribute without
 * the error argument, so each reference to it compiles with a warning rather than an error, and
 * the using directive brings that attribute into scope.
 */
using System;

namespace mpro5.web.shared.permissions.Models
{
    /// <summary>
    /// Permission Model to be removed once the old website has been depreciated.
    /// </summary>
    [Obsolete("To be removed once the old website has been depreciated.")]
    public class PermissionModel
    {
        /// <summary>
        /// Setting this to true does not turn on any CanManage or Has flag. A consumer that treats
        /// admin as full access has to test this property itself.
        /// </summary>
        public bool UserIsInAdminRole { get; set; }
        public bool UserJobConfigurationAccess { get; set; }
        public bool HasFormConfigurationAccess { get; set; }
        public bool HasUserConfigurationAccess { get; set; }
        public bool HasIoTConfigurationAccess { get; set; }
        public bool HasSystemConfigurationAccess { get; set; }
        /// <summary>
        /// The System-prefixed flags are stored apart from the user's rights. JobCanRead can be
        /// true while SystemIsJobEnabled is false, and nothing here reconciles the two.
        /// </summary>
        public bool SystemIsJobEnabled { get; set; }
        public bool SystemIsJobAreaEnabled { get; set; }
        public bool SystemIsJobCategoryEnabled { get; set; }
        public bool SystemIsJobIssueEnabled { get; set; }
        /// <summary>
        /// This is a separate stored value from IsRequestsEnabled further down, so setting one
        /// leaves the other false.
        /// </summary>
        public bool IsRequestModuleEnabled { get; set; }
        public bool SystemIsJobNotesEnabled { get; set; }
        public bool IsPasswordResetRole { get; set; }
        public bool CanUseWebClient { get; set; }
        public bool CanUseRequests { get; set; }
        public bool CanAdministerAssets { get; set; }
        public bool CanManageAssetConfiguration { get; set; }
        public bool CanManageCustomerConfiguration { get; set; }
        public bool CanManageWebReports { get; set; }
        public bool CanManageOutbox { get; set; }
        public bool CanManageHubConfiguration { get; set; }
        public bool CanManageScanConfiguration { get; set; }

        /// <summary>
        /// Nothing stops two or more of these nine installation flags being true at once, or all of
        /// them being false. A check that expects exactly one has to handle none or several.
        /// </summary>
        public bool IsWelviTroInstallation { get; set; }
        public bool IsLandaRoInstallation { get; set; }
        public bool IsTelnoNexInstallation { get; set; }
        public bool IsZallezoInstallation { get; set; }
        public bool IsPriraraInstallation { get; set; }
        public bool IsPriraraServicesInstallation { get; set; }
        public bool IsGaltatiaInstallation { get; set; }
        public bool IsElvoniaInstallation { get; set; }
        public bool IsEvderenInstallation { get; set; }

        /// <summary>
        /// Each of the management rights from here to CanManageUnitTypes is a single bool rather
        /// than a create/read/update/delete set, so the model can only grant or deny the whole
        /// area.
        /// </summary>
        public bool CanManageEngineers { get; set; }
        public bool CanManageTeams { get; set; }
        public bool CanManageWebUsers { get; set; }
        public bool CanManagePasswordPolicies { get; set; }
        public bool CanManageCustomerStatuses { get; set; }
        /// <summary>
        /// This flag is separate from UserIsInAdminRole, and neither is derived from the other
        /// here.
        /// </summary>
        public bool IsNamedAdmin { get; set; }
        public bool CanManageColours { get; set; }
        public bool CanManageCountryConfiguration { get; set; }
        public bool CanAdministerLanguages { get; set; }
        public bool CanManageMedia { get; set; }
        public bool CanConfigurePublicHolidays { get; set; }
        public bool CanManageRates { get; set; }
        public bool CanConfigureOnPoint { get; set; }
        /// <summary>
        /// This module switch sits alongside IsQuotesEnabled and HasQuotesAccess further down. All
        /// three are set independently, and the same holds for IsInvoicingModuleEnabled,
        /// SystemIsInvoicingEnabled and HasInvoicingAccess.
        /// </summary>
        public bool IsQuoteModuleEnabled { get; set; }
        public bool IsInvoicingModuleEnabled { get; set; }
        public bool CanManageLocationTypes { get; set; }
        public bool CanEnableLocations { get; set; }
        /// <summary>
        /// HasSchedulingEnabled, HasSchedulesEnabled, IsSchedulingEnabled and HasSchedulesAccess
        /// are four distinct properties. Code that fills this model has to set each one, or that
        /// one reads false.
        /// </summary>
        public bool HasSchedulingEnabled { get; set; }
        public bool HasSchedulesEnabled { get; set; }
        public bool CanManageProgramTypes { get; set; }
        public bool CanManageUnitTypes { get; set; }

        public bool HasRequestsAccess { get; set; }
        public bool HasRequestNotesEnabled { get; set; }

        public bool IsBasicUser { get; set; }
        public bool HasClaimsAreaEnabled { get; set; }
        public bool HasCustomerAccess { get; set; }
        public bool HasRegionAccess { get; set; }
        public bool HasLocationAccess { get; set; }
        public bool HasDepotAccess { get; set; }
        /// <summary>
        /// This flag is a separate property from HasImportAccess below. A check that needs both has
        /// to combine them itself.
        /// </summary>
        public bool IsImportDataEnabled { get; set; }

        public bool IsRequestsEnabled { get; set; }
        public bool IsPlanner { get; set; }
        public bool HasCrmContactsEnabled { get; set; }
        /// <summary>
        /// This flag and IsRecodeEnabled in the reporting block hold separate values.
        /// </summary>
        public bool HasRecodeEnabled { get; set; }
        /// <summary>
        /// This flag and HasFollowUpActionsAccess further down differ only by the plural and hold
        /// separate values.
        /// </summary>
        public bool HasFollowUpActionAccess { get; set; }
        public bool HasImportAccess { get; set; }
        /// <summary>
        /// The three follow-up action rights here do not depend on the access flag. A true here
        /// with HasFollowUpActionAccess false is a state the model allows.
        /// </summary>
        public bool CanReActivateFollowUpActions { get; set; }
        public bool CanReAssignFollowUpActions { get; set; }
        public bool CanCancelFollowUpActions { get; set; }
        public bool SystemIsJobAssetsEnabled { get; set; }
        public bool HasEngineerLeaveAccess { get; set; }
        public bool IsFlowsAreaEnabled { get; set; }

        public bool IsDocStoreFeatureEnabled { get; set; }
        public bool HasDocStoreAccess { get; set; }

        /// <summary>
        /// Reporting
        /// </summary>
        public bool IsReportingFeatureEnabled { get; set; }
        /// <summary>
        /// The summary above labels only IsReportingFeatureEnabled. These four flags are not tied
        /// to that switch in code.
        /// </summary>
        public bool HasMapsAccess { get; set; }
        public bool HasReportingAccess { get; set; }
        public bool HasFollowUpActionsAccess { get; set; }
        public bool IsRecodeEnabled { get; set; }
        /// <summary>
        /// Assets & Parts
        /// </summary>
        public bool IsAssetsAndPartsFeatureEnabled { get; set; }

        /// <summary>
        /// These access flags do not depend on IsAssetsAndPartsFeatureEnabled. A consumer that
        /// wants both feature and access must combine them, for example
        /// IsAssetsAndPartsFeatureEnabled &amp;&amp; HasPartsAccess.
        /// </summary>
        public bool HasAssetsAccess { get; set; }
        public bool HasMakeModelAccess { get; set; }
        public bool HasPartsAccess { get; set; }
        public bool HasPartCategoriesAccess { get; set; }

        /// <summary>
        /// Sales and Returns
        /// </summary>
        public bool IsSalesReturnsEnabled { get; set; }

        public bool HasOrdersAccess { get; set; }
        public bool HasProductsAccess { get; set; }
        public bool HasCategoriesAccess { get; set; }

        /// <summary>
        /// Product Vendor
        /// </summary>
        public bool IsProductVendorModuleEnabled { get; set; }

        public bool HasPriceSheetAccess { get; set; }
        public bool HasOrderFormAccess { get; set; }

        /// <summary>
        /// This flag sits after the product vendor flags, but no code links it to
        /// IsProductVendorModuleEnabled or IsInvoicingModuleEnabled.
        /// </summary>
        public bool HasInvoicingAccess { get; set; }

        /// <summary>
        /// Time and Attendance
        /// </summary>
        public bool IsTimeAndAttendanceEnabled { get; set; }

        public bool HasTimeAndAttendanceAccess { get; set; }
        /// <summary>
        /// Manager and planner are two booleans rather than one role value, so both can be true at
        /// once. IsPlanner above is a further separate flag.
        /// </summary>
        public bool IsTimeAndAttendanceManager { get; set; }
        public bool IsTimeAndAttendancePlanner { get; set; }

        public bool IsQuotesEnabled { get; set; }
        public bool IsSchedulingEnabled { get; set; }
        public bool HasSchedulesAccess { get; set; }
        public bool HasQuotesAccess { get; set; }

        /// <summary>
        /// These four areas have only read rights. The model has no matching create, update or
        /// delete flags for them.
        /// </summary>
        public bool CanReadScheduledPrograms { get; set; }
        public bool CanReadScheduledTemplates { get; set; }
        public bool CanReadScheduledUnits { get; set; }
        public bool CanReadVendors { get; set; }

        public bool IsClientPortalUser { get; set; }

        /// <summary>
        /// Job
        /// </summary>
        //  - mdlJobHeader
        public bool JobCanCreate { get; set; }
        /// <summary>
        /// The job header rights are four independent bools. Combinations such as update without
        /// read can be stored, so a caller that assumes read follows from update must also check
        /// JobCanRead.
        /// </summary>
        public bool JobCanUpdate { get; set; }
        public bool JobCanDelete { get; set; }
        public bool JobCanRead { get; set; }
        public bool JobJobMetaDataCanRead { get; set; }
        public bool JobJobMetaDataCanUpdate { get; set; }

        //  - mdlJobAsset
        public bool JobAssetCanCreate { get; set; }
        /// <summary>
        /// Per-entity sets follow the create/read/update/delete pattern, but the members that exist
        /// differ by entity. Completion notes, areas, categories and issues have only read and
        /// update.
        /// </summary>
        public bool JobAssetCanRead { get; set; }
        public bool JobAssetCanUpdate { get; set; }
        public bool JobAssetCanDelete { get; set; }

        //  - mdlJobExpense
        public bool JobExpenseCanCreate { get; set; }
        public bool JobExpenseCanRead { get; set; }
        public bool JobExpenseCanUpdate { get; set; }
        public bool JobExpenseCanDelete { get; set; }

        //  - mdlJobInvoiceLine => mdlJobResource
        public bool JobTimeSheetCanCreate { get; set; }
        public bool JobTimeSheetCanRead { get; set; }
        public bool JobTimeSheetCanUpdate { get; set; }
        public bool JobTimeSheetCanDelete { get; set; }

        //  - mdlJobInvoiceLine => mdlJobInvoiceLine
        public bool JobInvoiceLineCanCreate { get; set; }
        public bool JobInvoiceLineCanRead { get; set; }
        public bool JobInvoiceLineCanUpdate { get; set; }
        public bool JobInvoiceLineCanDelete { get; set; }

        //  - mdlJobInvoiceLine - > mdlJobForm
        public bool JobFormCanCreate { get; set; }
        public bool JobFormCanRead { get; set; }
        public bool JobFormCanUpdate { get; set; }
        public bool JobFormCanDelete { get; set; }

        //  - mdlJobPart
        public bool JobPartCanCreate { get; set; }
        public bool JobPartCanRead { get; set; }
        public bool JobPartCanUpdate { get; set; }
        public bool JobPartCanDelete { get; set; }

        //  - mdlJobAssetPart
        public bool JobAssetPartCanCreate { get; set; }
        public bool JobAssetPartCanRead { get; set; }
        public bool JobAssetPartCanUpdate { get; set; }
        public bool JobAssetPartCanDelete { get; set; }

        //  - mdlJobCompletionNotes
        public bool JobCompletionNotesCanRead { get; set; }
        /// <summary>
        /// Completion notes have only read and update flags, so no create or delete decision for
        /// them can come from this model.
        /// </summary>
        public bool JobCompletionNotesCanUpdate { get; set; }

        //  - mdlJobJobArea
        public bool JobJobAreaCanRead { get; set; }
        public bool JobJobAreaCanUpdate { get; set; }

        //  - mdlJobJobCategory
        public bool JobJobCategoryCanRead { get; set; }
        public bool JobJobCategoryCanUpdate { get; set; }

        //  - mdlJobJobIssue
        public bool JobJobIssueCanRead { get; set; }
        public bool JobJobIssueCanUpdate { get; set; }

        //  - mdlJobNote
        public bool JobNoteCanCreate { get; set; }
        /// <summary>
        /// This flag is separate from JobJobNotesCanRead and JobJobNotesCanEdit further down, and
        /// the model keeps all three without linking them.
        /// </summary>
        public bool JobNoteCanRead { get; set; }
        public bool JobNoteCanUpdate { get; set; }
        public bool JobNoteCanDelete { get; set; }

        //  - mdlJobOrderLine
        public bool JobOrderLineCanCreate { get; set; }
        public bool JobOrderLineCanRead { get; set; }
        public bool JobOrderLineCanUpdate { get; set; }
        public bool JobOrderLineCanDelete { get; set; }

        //  - mdlJobReturnLine
        public bool JobReturnLineCanCreate { get; set; }
        public bool JobReturnLineCanRead { get; set; }
        public bool JobReturnLineCanUpdate { get; set; }
        public bool JobReturnLineCanDelete { get; set; }

        //  - mdlJobSpecification
        public bool JobTaskCanCreate { get; set; }
        public bool JobTaskCanRead { get; set; }
        public bool JobTaskCanUpdate { get; set; }
        public bool JobTaskCanDelete { get; set; }

        //  - mdlJobStore
        public bool JobDocStoreCanCreate { get; set; }
        public bool JobDocStoreCanRead { get; set; }
        public bool JobDocStoreCanUpdate { get; set; }
        public bool JobDocStoreCanDelete { get; set; }

        //  - mdlJobInvoiceLine - section
        public bool JobInvoiceLineProductCanRead { get; set; }

        /// <summary>
        /// These product and vendor rights on invoice lines sit beside the line-level
        /// JobInvoiceLineCanUpdate and do not follow from it.
        /// </summary>
        public bool JobInvoiceLineProductCanUpdate { get; set; }
        public bool JobInvoiceLineVendorCanRead { get; set; }
        public bool JobInvoiceLineVendorCanUpdate { get; set; }

        // mdlJobContact
        public bool JobContactCanCreate { get; set; }
        /// <summary>
        /// Contacts get only create and delete flags here. The read flag is JobContactsCanRead at
        /// the end of the class, in the plural.
        /// </summary>
        public bool JobContactCanDelete { get; set; }

        //  - mdlJobExpense - section
        public bool JobExpenseTaxAmountCanRead { get; set; }

        public bool JobExpenseTaxAmountCanUpdate { get; set; }

        /// <summary>
        /// Invoice lines have two tax read flags, this one and JobInvoiceTaxCanRead below. Expenses
        /// likewise have JobExpenseTaxAmountCanRead and JobExpenseTaxCanRead.
        /// </summary>
        public bool JobInvoiceLineTaxAmountCanRead { get; set; }
        public bool JobInvoiceLineTaxAmountCanUpdate { get; set; }

        public bool JobAddressFieldsCanUpdate { get; set; }
        public bool JobContactFieldsCanUpdate { get; set; }
        public bool JobExpenseRefNoCanRead { get; set; }

        //  -mdlJobJobHeader Settings
        public bool JobClientRefNoAutoCreate { get; set; }
        /// <summary>
        /// Each auto-create setting is paired with a CanUpdate flag stored apart from it, so the
        /// setting can be on while the right to change it is off.
        /// </summary>
        public bool JobClientRefNoAutoCreateCanUpdate { get; set; }
        public bool JobClientPOAutoCreate { get; set; }
        public bool JobClientPOAutoCreateCanUpdate { get; set; }

        public bool JobCanExportToExcel { get; set; }

        public bool JobJobNotesCanEdit { get; set; }
        public bool JobJobNotesCanRead { get; set; }

        /// <summary>
        /// These are system switches for job sub-areas, one bool each. They gate nothing inside
        /// this class, and a switch left unset reads as disabled.
        /// </summary>
        public bool SystemIsExpensesEnabled { get; set; }
        public bool JobExpenseTaxCanRead { get; set; }
        public bool JobInvoiceTaxCanRead { get; set; }
        public bool SystemIsInvoicingEnabled { get; set; }
        public bool SystemIsJobResourcesEnabled { get; set; }
        public bool SystemIsJobMetaDataEnabled { get; set; }
        public bool SystemIsJobOrderLinesEnabled { get; set; }
        public bool SystemIsJobReturnLinesEnabled { get; set; }
        public bool SystemIsJobTasksEnabled { get; set; }
        public bool SystemIsJobFormsEnabled { get; set; }
        public bool SystemIsFormsEnabled { get; set; }
        public bool SystemIsTimesheetsEnabled { get; set; }
        public bool SystemIsParkUserEnabled { get; set; }
        public bool SystemIsJobPartsEnabled { get; set; }
        public bool SystemIsJobContactsEnabled { get; set; }

        /// <summary>
        /// Like every flag here, this one defaults to false. A model that sets JobContactCanCreate
        /// but not this flag grants create without read.
        /// </summary>
        public bool JobContactsCanRead { get; set; }
    }
}
