using System;

namespace mpro5.web.shared.permissions.Models
{
    /// <summary>
    ///     The <c>UserPermissionConfig</c> class defines a set of properties which are used to fetch a <c>WebUser</c>'s
    ///     permissions, via the <c>IUserPermissionService.GetPermissionsAsync(UserPermissionConfig, ClaimsIdentity)</c> method.
    ///     Those permissions are returned in the form of a permission model, which provides flags and utility
    ///     methods for the conditional processing of views, and their models, in accordance with a user's access rights.
    /// </summary>
    public class UserPermissionConfig
    {
        /// <summary>
        ///     Gets or sets a string value representing the Brand of the mpro5 website.
        /// </summary>
        public string SystemName { get; set; }

        /// <summary>
        ///     Gets or sets an integer value representing a user's WebUserRole.
        /// </summary>
        public int WebUserRoleID { get; set; }

        /// <summary>
        ///     Gets or sets a string value representing a user's username.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered a 'Planner' or not.
        /// </summary>
        public bool? IsPlanner { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered a 'Creator', or not.
        /// </summary>
        public bool? IsCreator { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered a 'Scheduler', or not.
        /// </summary>
        public bool? IsScheduler { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered an 'Accounts' operative, or not.
        /// </summary>
        public bool? IsAccounts { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to cancel Jobs, or not.
        /// </summary>
        public bool? CanCancel { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to change SLAs, or not.
        /// </summary>
        public bool? CanChangeSLA { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's account, is active, or not.
        /// </summary>
        public bool? Active { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Jobs' section of the website, or not.
        /// </summary>
        public bool? Jobs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Customer(s)' section of the website, or
        ///     not.
        /// </summary>
        public bool? Customers { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Contracts' section of the website, or not.
        /// </summary>
        public bool? Contracts { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Leaves' section of the website, or not.
        /// </summary>
        public bool? Leaves { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Reports' section of the website, or not.
        /// </summary>
        public bool? Reports { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Maps' (Google) section of the website, or
        ///     not.
        /// </summary>
        public bool? Maps { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Forms' (qxForms) section of the website, or
        ///     not.
        /// </summary>
        public bool? qxForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Assets' section of the website, or not.
        /// </summary>
        public bool? Assets { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Depot(s)' section of the website, or not.
        /// </summary>
        public bool? Depots { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Make Model' section of the website, or not.
        /// </summary>
        public bool? MakeModel { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Parts' section of the website, or not.
        /// </summary>
        public bool? Parts { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Parts Categories' section of the website,
        ///     or not.
        /// </summary>
        public bool? PartCategories { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Regions' section of the website, or not.
        /// </summary>
        public bool? Regions { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can have access to 'Export to Excel' functionality, via the
        ///     website, or not.
        /// </summary>
        public bool? ExportToExcel { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can have access to 'Web Service', or not.
        /// </summary>
        public bool? WebServiceAccess { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can managed other 'Web Users', via the website, or not.
        /// </summary>
        public bool ManageWebUsers { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can managed other users with 'Engineer' privilege, via the
        ///     website, or not.
        /// </summary>
        public bool ManageEngineers { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Document Store' section of the website, or
        ///     not.
        /// </summary>
        public bool? DocStore { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can perform 'Copy Forms' functionality, via the website,
        ///     or not.
        /// </summary>
        public bool? CanCopyForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Orders' section of the website, or not.
        /// </summary>
        public bool? Orders { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Products' section of the website, or not.
        /// </summary>
        public bool? Products { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Categories' section of the website, or
        ///     not.
        /// </summary>
        public bool? Categories { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Price Sheets' section of the website, or
        ///     not.
        /// </summary>
        public bool? Pricesheets { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Order Forms' section of the website, or
        ///     not.
        /// </summary>
        public bool? OrderForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can search 'All Depots' with respect of 'Depot' based
        ///     filtering, or not.
        /// </summary>
        public bool? ShowAllDepot { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Notification' functionality, via the website,
        ///     or not.
        /// </summary>
        public bool? notifications { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Locations' section of the website, or not.
        /// </summary>
        public bool? Locations { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'Follow Up Actions (FUAs)' section of the
        ///     website, or not.
        /// </summary>
        public bool? FollowUpActions { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage other 'Teams', via the website, or not.
        /// </summary>
        public bool? ManageTeams { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Languages', via the website, or not.
        /// </summary>
        public bool? AdminLanguage { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Forms', via the website, or not.
        /// </summary>
        public bool? AdminForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Jobs', via the website, or not.
        /// </summary>
        public bool? AdminJobs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Assets', via the website, or not.
        /// </summary>
        public bool? AdminAssets { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Onpoint Synchronisation Settings', via
        ///     the website, or not.
        /// </summary>
        public bool? AdminOnpoint { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Admin Single Sign-On (SSO) Settings', via the
        ///     website, or not.
        /// </summary>
        public bool? ManageSSO { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value indicating the expiry date after which an SSO 'per use' LoginKey will no longer be
        ///     accepted.
        /// </summary>
        public DateTime? SingleUseLoginKeyExpirationDate { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can edit any 'Timesheet(s)' attributes against a specific
        ///     Job.
        /// </summary>
        public bool? JobEditTimesheets { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can edit any 'Expense(s)' attributes against a specific
        ///     Job.
        /// </summary>
        public bool? JobEditExpenses { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Imports' section of the website.
        /// </summary>
        public bool? Imports { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage Customer 'Invoicing', via the website, or not.
        ///     PLEASE NOTE: THIS IS LEGACY FUNCTIONALITY!
        /// </summary>
        public bool? Invoicing { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Customer Rates', or 'Contract Rates', via the
        ///     website, or not.
        /// </summary>
        public bool? ManageRates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Webuser Customer Configurations', via the
        ///     website, or not.
        /// </summary>
        public bool ManageCustomerConfig { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Webuser Asset Configurations', via the
        ///     website, or not.
        /// </summary>
        public bool ManageAssetConfig { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Webuser Report Configurations', via the
        ///     website, or not.
        /// </summary>
        public bool ManageWebReports { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage one's personal 'Outbox', via the website, or
        ///     not.
        /// </summary>
        public bool ManageOutbox { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Hub Configurations', via the
        ///     website, or not.
        /// </summary>
        public bool ManageHubConfig { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Scan Configurations', via the
        ///     website, or not.
        /// </summary>
        public bool ManageScanConfig { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Password Policies', via the
        ///     website, or not.
        /// </summary>
        public bool ManagePasswordPolicies { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Customer Status', via the
        ///     website, or not.
        /// </summary>
        public bool ManageCustomerStatus { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Country Configurations', via
        ///     the website, or not.
        /// </summary>
        public bool ManageCountryConfig { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Media', via the website, or not.
        /// </summary>
        public bool ManageMedia { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access and/or manage 'Colour Codes', via the website,
        ///     or not.
        /// </summary>
        public bool ManageColours { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'TeamAssists', via the website, or not.
        /// </summary>
        public bool? TAEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'TeamAssists' with respect of teams that the
        ///     user is a planner on, via the website, or not.
        /// </summary>
        public bool? TAIsPlanner { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered a 'TeamAssist Manager', or not.
        /// </summary>
        public bool? TAIsManager { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'API', via the website, or not.
        ///     PLEASE NOTE: THIS IS LEGACY FUNCTIONALITY!
        /// </summary>
        public bool? APIAccess { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'API', for reading purposes, via the
        ///     website, or not.
        /// </summary>
        public bool? APICanRead { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'API', for writing purposes, via the
        ///     website, or not.
        /// </summary>
        public bool? APICanWrite { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access the 'API', for deleting purposes, via the
        ///     website, or not.
        /// </summary>
        public bool? APICanDelete { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should change their current password on logon or not.
        /// </summary>
        public bool? ChangePasswordOnLogon { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Follow Up Actions (FUAs)' cancellation
        ///     functionality, via the website, or not.
        /// </summary>
        public bool CanCancelFUA { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access re-assign 'Follow Up Actions (FUAs)', via the
        ///     website, or not.
        /// </summary>
        public bool CanReAssignFUA { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access re-active 'Follow Up Actions (FUAs)', via the
        ///     website, or not.
        /// </summary>
        public bool CanReActivateFUA { get; set; }

        /// <summary>
        ///     Gets or sets a string value representing a user's last 'ModifyDateTime', which is specifically
        ///     retrieved from the database layer, and used to lessen permission load queries.
        /// </summary>
        public string ModifyDateTime { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Requests', via the website, or not.
        /// </summary>
        public bool? Requests { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Notes' on a Job, via the website, or not.
        /// </summary>
        public bool JobNotesManage { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can view, but not manage 'Notes' on a Job, via the
        ///     website, or not.
        /// </summary>
        public bool JobNotesView { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can manage 'Notes' on a Request, via the website, or not.
        /// </summary>
        public bool RequestNotesManage { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can view, but not manage 'Notes' on a Request, via the
        ///     website, or not.
        /// </summary>
        public bool RequestNotesView { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can delete 'DocStore' items, via the website, or not.
        /// </summary>
        public bool DocStoreCanDelete { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can delete 'Entity DocStore' items, via the website, or
        ///     not.
        /// </summary>
        public bool EntityDocStoreCanDelete { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Quotes', via the website, or not.
        /// </summary>
        public bool Quotes { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can edit 'CrmMetaData', via the website, or not.
        /// </summary>
        public bool CrmMetaDataCanEdit { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can group Jobs by 'CurrentEngineerUserID' against the
        ///     PlanningGrid, via the website, or not. Please note that this functionality is typically, only enabled for power
        ///     users.
        /// </summary>
        public bool DepotiseJobsByEngineers { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can access 'Schedules', via the website, or not.
        /// </summary>
        public bool Schedules { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'JobTaskModule' enabled on the website or not.
        /// </summary>
        public bool? JobTaskModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'JobTaskModule' Quantity field functionality
        ///     enabled on the website or not.
        /// </summary>
        public bool? JobTaskModuleQuantityEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'qxForms' module rights on the website or not.
        /// </summary>
        public bool? qxFormsModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'qxForms' rights on a 'Job' on the website or not.
        /// </summary>
        public bool? qxFormsEnabledOnJobs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'Auto Create Job Number' functionality, available
        ///     against the 'Add Job' forms, via the website, or not.
        /// </summary>
        public bool? AutoCreateJobNumber { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'axEnabled' module enabled, on the website, or
        ///     not.
        /// </summary>
        public bool? axEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'axEnabled' rights on a 'Job Parts' on the website or
        ///     not.
        /// </summary>
        public bool? axJobPartsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'axEnabled' rights on a 'Asset Parts' on the website
        ///     or not.
        /// </summary>
        public bool? axAssetPartsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'axEnabled' rights on a 'Asset Forms' on the website
        ///     or not.
        /// </summary>
        public bool? axAssetFormsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can add a 'Job' via the website, or not.
        /// </summary>
        public bool JobAddJobEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's 'Show Timesheets' setting, is enabled, or not.
        ///     Please note that for the new website implementation, this actually translates to showing 'Timesheets', if there is
        ///     data to show, and who has access to view it.
        /// </summary>
        public bool? TimeSheetEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's 'Show Summary' setting, is enabled, or not.
        /// </summary>
        public bool? SummaryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's 'Show Expenses' setting, is enabled, or not.
        /// </summary>
        public bool? ExpensesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'Teams' enabled, via the website, or not.
        /// </summary>
        public bool teamsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can save 'Forms' after the completion of each
        ///     'SectionItem'.
        /// </summary>
        public bool SaveFormAfterSectionCompleted { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can save 'Forms' after the completion of each
        ///     'SectionItemQuestion'.
        /// </summary>
        public bool SaveFormAfterQuestionCompleted { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's name, is loaded when signing off, or not.
        /// </summary>
        public bool? LoadUserNameOnSignOff { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may create 'Assets' from a device, or not.
        /// </summary>
        public bool? AllowPDAtoCreateAsset { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has access to the website's various Job
        ///     related signoff functionality.
        /// </summary>
        public bool? JobSignOffEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Job Notes' are required, or not.
        /// </summary>
        public bool? JobNotesRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Document Store' is enabled, or not.
        /// </summary>
        public bool? DocStoreEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether searching the 'Document Store' on a device, is enabled, or not.
        /// </summary>
        public bool? DocStoreSearchOnDeviceEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the internal signoff of a 'Job', is enabled, or not.
        /// </summary>
        public bool? JobInternalSignOffEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Document Store' is available against 'Jobs', or not.
        /// </summary>
        public bool? DocStoreOnJobsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Document Store' is available against 'Forms', or not.
        /// </summary>
        public bool? DocStoreOnFormsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Maps' are enabled, or not.
        /// </summary>
        public bool? EnableMaps { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Mail' is enabled, or not.
        /// </summary>
        public bool? EnableMail { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether phoning from a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnablePhoneJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether suspending a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnableSuspendJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether rejecting a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnableRejectJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Ad hoc Forms' are enabled, or not.
        /// </summary>
        public bool? EnableAdhocForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Job Details' are enabled, or not.
        /// </summary>
        public bool? EnableDetailsJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether adding a 'Form' to a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnableAddFormToJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Calendar' is enabled, or not.
        /// </summary>
        public bool? EnableCalendar { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether adding a 'Make Model' on a device, is enabled, or not.
        /// </summary>
        public bool? EnableAddMakeModelOnDevice { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'History' is available on 'Job Forms', or not.
        /// </summary>
        public bool? EnableHistoryOnJobForm { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'History' is available on 'Asset Forms', or not.
        /// </summary>
        public bool? EnableHistoryOnAssetForm { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'History' is available on 'Form Sections', or not.
        /// </summary>
        public bool? EnableHistoryOnFormSections { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'History' is available on 'Form Questions', or not.
        /// </summary>
        public bool? EnableHistoryOnFormQuestion { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether jumping to a 'Question', is enabled, or not.
        /// </summary>
        public bool? EnableJumpToQuestion { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Saved Forms' are enabled, or not.
        /// </summary>
        public bool? EnableSavedForms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether importing data, is enabled, or not.
        /// </summary>
        public bool? EnableImportData { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether parking a user, is enabled, or not.
        /// </summary>
        public bool? EnableParkUser { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Locations' are enabled, or not.
        /// </summary>
        public bool? EnableLocations { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether printing a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnableJobPrinting { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether printing a 'Form', is enabled, or not.
        /// </summary>
        public bool? EnableFormPrinting { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Job Summary' is enabled, or not.
        /// </summary>
        public bool? JobSummaryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Form Summary' is enabled, or not.
        /// </summary>
        public bool? FormSummaryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Job Assets' are enabled, or not.
        /// </summary>
        public bool? JobAssetsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether printing is requested after a 'Job' is completed, or not.
        /// </summary>
        public bool? RequestPrintAfterJobCompletion { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether printing is requested after a 'Form' is completed, or not.
        /// </summary>
        public bool? RequestPrintAfterFormCompletion { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a 'Site' may be entered when adding a 'Job', or not.
        /// </summary>
        public bool? EnableSiteEntryOnAddJob { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value representing the start date of the pilot period.
        /// </summary>
        public DateTime? PilotStartDate { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value representing the end date of the pilot period.
        /// </summary>
        public DateTime? PilotEndDate { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value representing the actual start date.
        /// </summary>
        public DateTime? ActualStartDate { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value representing the actual end date.
        /// </summary>
        public DateTime? ActualEndDate { get; set; }

        /// <summary>
        ///     Gets or sets a double value representing the price of a 'Web User'.
        /// </summary>
        public double? WebUserPrice { get; set; }

        /// <summary>
        ///     Gets or sets a double value representing the price of a 'Mobile User'.
        /// </summary>
        public double? MobileUserPrice { get; set; }

        /// <summary>
        ///     Gets or sets a double value representing the price of a 'Site Licence'.
        /// </summary>
        public double? SiteLicencePrice { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a refresh is forced on login, or not.
        /// </summary>
        public bool? forcerefreshonlogin { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Arrived On Job' is enabled, or not.
        /// </summary>
        public bool? enablearrivedonjob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has 'ShowNotifications' activated or not.
        /// </summary>
        public bool? enablenotifications { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Remember Me' is enabled, or not.
        /// </summary>
        public bool? EnableRememberMe { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Forgot Password' is enabled, or not.
        /// </summary>
        public bool? EnableForgotPassword { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Sales Returns Module' is enabled, or not.
        /// </summary>
        public bool? SalesReturnsModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether accepting a 'Job', is enabled, or not.
        /// </summary>
        public bool? EnableAcceptJob { get; set; }

        /// <summary>
        ///     Gets or sets a DateTime value representing when the terms and conditions were agreed to.
        /// </summary>
        public DateTime? AgreeTsCs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user is prompted when opening a 'Form', or not.
        /// </summary>
        public bool? OpenFormPrompt { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Job Details' are shown on a 'Form', or not.
        /// </summary>
        public bool? ShowJobDetailsOnForm { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a 'Job' is completed automatically, or not.
        /// </summary>
        public bool? AutoCompleteJob { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing the colour of the active 'Job Status'.
        /// </summary>
        public Guid? ActiveJobStatusColour { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Online Query' is enabled, or not.
        /// </summary>
        public bool? OnlineQueryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'PO Number' is created automatically, or not.
        /// </summary>
        public bool? AutoCreatePONumber { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'My Active Jobs' is enabled, or not.
        /// </summary>
        public bool? MyActiveJobsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'Request Logging' is enabled, or not.
        /// </summary>
        public bool? EnableRequestLogging { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a 'Reject Reason' is enabled, or not.
        /// </summary>
        public bool? EnableRejectReason { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a 'Job' may be opened quickly, or not.
        /// </summary>
        public bool? QuickOpenJob { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the create date of a 'Job Form' is hidden, or not.
        /// </summary>
        public bool? HideJobFormCreateDate { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the arrival is set when a 'Form' is completed, or not.
        /// </summary>
        public bool? SetArrivalOnFormComplete { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Recode Module' is enabled, or not.
        /// </summary>
        public bool? RecodeModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's preferred 'HomeScreen'. Please note that this information, is fetched
        ///     and persisted, in the context of the MPro 5 API, as the permissions values are cached for up to 24 hours.
        /// </summary>
        public Guid? MediaID { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's second 'Media' item.
        /// </summary>
        public Guid? MediaID2 { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's third 'Media' item.
        /// </summary>
        public Guid? MediaID3 { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's fourth 'Media' item.
        /// </summary>
        public Guid? MediaID4 { get; set; }

        /// <summary>
        ///     Gets or sets an integer value, representing a user's the number of days, for which information relating to a
        ///     completed Job, which has been downloaded to a user's device, should be retained.
        /// </summary>
        public int? DownloadPastDaysCompleted { get; set; }

        /// <summary>
        ///     Gets or sets an integer value, representing a user's the number of days, for which information relating to a
        ///     rejected Job, which has been downloaded to a user's device, should be retained.
        /// </summary>
        public int? DownloadPastDaysRejected { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is considered 'IsDefault', or not. This value can be used
        ///     to restrict access to accounts which have been auto-provisioned to the default admin user (for provisioning
        ///     purposes)
        /// </summary>
        public bool? IsDefault { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's preferred 'LoginForm'. Please note that this information, is fetched
        ///     and persisted, in the context of the MPro 5 API, as the permissions values are cached for up to 24 hours.
        /// </summary>
        public Guid? LoginFormID { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing the user's preferred 'LoginForm SiteID' context in which the aforementioned form
        ///     shall apply. Please note that this information, is fetched and persisted, in the context of the
        ///     MPro 5 API, as the permissions values are cached for up to 24 hours.
        /// </summary>
        public Guid? LoginFormSiteID { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing a user's preferred 'LogoutForm'. Please note that this information, is fetched
        ///     and persisted, in the context of the MPro 5 API, as the permissions values are cached for up to 24 hours.
        /// </summary>
        public Guid? LogoutFormID { get; set; }

        /// <summary>
        ///     Gets or sets a Guid, representing the user's preferred 'LogoutForm SiteID' context in which the aforementioned
        ///     form shall apply.  Please note that this information, is fetched and persisted, in the context of the
        ///     MPro 5 API, as the permissions values are cached for up to 24 hours.
        /// </summary>
        public Guid? LogoutFormSiteID { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the 'QuoteModule' enabled on the website or not.
        /// </summary>
        public bool? QuoteModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, requires the 'TimeSheet' functionality available via the
        ///     website, or not.
        /// </summary>
        public bool? TimeSheetRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, requires the 'Reset Passcode' modal, to have an additional
        ///     'Admin Passcode' provided, prior to resetting a password, via the website, or not.
        /// </summary>
        public bool? CompanyResetPasscodeRequired { get; set; }
        
        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, requires the 'SavedForms' deletion functionality, via the
        ///     website, to provide an additional password, via the modal provided, prior to deleting saved 'Forms', via the
        ///     modal, or not.
        /// </summary>
        public bool? SavedFormsDeletePasscodeRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, requires the 'Outbox' deletion functionality, via the
        ///     website, to provide an additional password, via the modal provided, prior to deleting 'Outbox' items, via the
        ///     modal, or not.
        /// </summary>
        public bool? OutboxDeletePasscodeRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, requires the 'DocStore' deletion functionality, via the
        ///     website, to provide an additional password, via the modal provided, prior to deleting 'Document Store' items, via
        ///     the modal, or not.
        /// </summary>
        public bool? DocStoreDeletePasscodeRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to cancel an 'UploadCommand', should there be
        ///     'Workflow', based limitations applied at any stage in question?
        ///     Please note that this field contains values, only if the master switch: 'allowWorkflowUploadCancel' is set.
        /// </summary>
        public bool? AllowWorkflowUploadCancel { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to use 'Add Job', based functionality if the
        ///     device is not currently connected to the Internet, or not?
        /// </summary>
        public bool? OnlineRequiredForJobAdd { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's 'Add Job' 'Customer'/'Site' pair  are kept in sync, such
        ///     that VALUE changes are depicted at either level, or not.
        /// </summary>
        public bool? LockSiteToUserOnJobAdd { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can create a 'Job' from an 'Asset', or not?
        /// </summary>
        public bool? EnableJobCreateFromAsset { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Area' field is available for entry, against a 'Job', via in
        ///     the website, or not?
        /// </summary>
        public bool? JobAreaEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Category' field is available for entry, against a 'Job', via
        ///     in the website, or not?
        /// </summary>
        public bool? JobCategoryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Issue' field is available for entry, against a 'Job', via in
        ///     the website, or not?
        /// </summary>
        public bool? JobIssueEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Job's Document Store' module is enabled on the website or
        ///     not?
        /// </summary>
        public bool? JobDocStoreEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Site's Document Store' module is enabled on the website or
        ///     not?
        /// </summary>
        public bool? SiteDocStoreEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Customer's Document Store' module is enabled on the website
        ///     or not?
        /// </summary>
        public bool? CustomerDocStoreEnabled { get; set; }

        /// <summary>
        ///     Gets or sets an int32 value, representing the number of days, that a 'Job' can be 'Pre-Visited', on a device, for
        ///     use case purposes?
        /// </summary>
        public int? JobVisibilityBeforeWindow { get; set; }

        /// <summary>
        ///     Gets or sets an int32 value, representing the number of days, that a 'Job' can remain open after its 'SLADateTime'
        ///     attribute has elapsed, for use case purposes?
        /// </summary>
        public int? JobVisibilityAfterWindow { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'JobParts' should appear against the 'Planner', in the website, or
        ///     not?
        /// </summary>
        public bool? EnableJobPartsOnPlanner { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether 'JobTaskAssetParts' should appear against the 'Planner', in the
        ///     website, or not?
        /// </summary>
        public bool? EnableJobTaskassetPartsOnPlanner { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Payments Module' is enabled on the website or not?
        /// </summary>
        public bool? PaymentModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is required to enter 'Location' values, in relation to
        ///     outstanding forms, or not?
        /// </summary>
        public bool? MyFormsLocationRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to see the 'Location' values, in relation to
        ///     outstanding forms, in the website, or not?
        /// </summary>
        public bool? MyFormsLocationVisible { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is required to enter 'SubLocation' values, in relation to
        ///     outstanding forms, or not?
        /// </summary>
        public bool? MyFormsSubLocationRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is able to see the 'SubLocation' values, in relation to
        ///     outstanding forms, in the website, or not?
        /// </summary>
        public bool? MyFormsSubLocationVisible { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Invoicing Module' is enabled on the website or not?
        /// </summary>
        public bool? InvoicingModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Internet Of Things(IOT)' Module is available on the website
        ///     or not?
        /// </summary>
        public bool? IOTEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Internet Of Things(IOT)' Module is available against 'Jobs',
        ///     on the website, or not?
        /// </summary>
        public bool? IOTOnJobsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Internet Of Things(IOT)' Module is available against
        ///     'Forms', on the website, or not?
        /// </summary>
        public bool? IOTOnFormsEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the notion of 'Biometric Authentication', is enabled on the
        ///     website, or not?
        /// </summary>
        public bool? BiometricAuthenticationEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Job's Expense Photo Gallery' module is enabled on the
        ///     website, or not?
        /// </summary>
        public bool? JobExpensePhotoGalleryEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Advanced Support Passcode' is required, in order to proceed,
        ///     or not?
        /// </summary>
        public bool? AdvancedSupportPasscodeRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether users can 'Edit 'AutoCreatedJobNumber', or not?
        /// </summary>
        public bool? AutoCreatedJobNumberEditable { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether users can 'Edit 'AutoCreatedPONumber', or not?
        /// </summary>
        public bool? AutoCreatedPONumberEditable { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, would like 'Job Completion Notes', to become available for
        ///     entry, against the context of the planner, via the website, or not.
        /// </summary>
        public bool? EnableJobCompletionNotesOnPlanner { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, would like to have the 'Default Job Part', against a
        ///     'Contract', be automatically applied to 'Jobs', at the time of selection, or not.
        /// </summary>
        public bool? DefaultJobPartEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, would like the 'Invoice Tax' section of the page, via a
        ///     'Job', to be visible, or not.
        /// </summary>
        public bool? InvoiceTaxVisible { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, would like the 'Expense Tax' section of the page, via a
        ///     'Job', to be visible, or not.
        /// </summary>
        public bool? ExpenseTaxVisible { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether closed/cancelled Jobs should be pre-cached by mobile devices
        ///     during the sync → API → GetJobsByUserId and GetJobsForUserSince calls. This is controlled by a webuser_control
        ///     setting.
        /// </summary>
        public bool? CacheClosedCancelledJobs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Order Forms' and their relationship with 'Job's in the context
        ///     of the website, is enabled or not?
        /// </summary>
        public bool? JobOrderLinesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Return Forms' and their relationship with 'Job's in the
        ///     context of the website, is enabled or not?
        /// </summary>
        public bool? JobReturnLinesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'Reference' field is available for viewing, against an
        ///     'Expense', in the context of a given 'Job' and it's 'Expenses', via the website, or not?
        /// </summary>
        public bool? ExpenseRefNoVisible { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether the 'TA Module' of the website, is enabled or not?
        /// </summary>
        public bool? TAModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether an engineer, should be required to capture an 'Before Photo', as
        ///     per the apprpopriate use-case, prior to closing a Job or not?
        /// </summary>
        public bool? BeforePhotoRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether an engineer, should be required to capture an 'After Photo', as
        ///     per the apprpopriate use-case, prior to closing a Job or not?
        /// </summary>
        public bool? AfterPhotoRequired { get; set; }
        
        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user's 'Planner' screen, should display the 'Jobs' filtering
        ///     options,  upon initialisation. Please note that the value set here, may be overridden by reduced screen
        ///     sizes, as hysteresis maybe cut in at a higher framework level.
        /// </summary>
        public bool ShowJobsListSideBarOnEnter { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether cancelled Jobs should be pre-cached by mobile devices
        ///     during the sync → API → GetJobsByUserId and GetJobsForUserSince calls. This is controlled by a webuser_control
        ///     setting.
        /// </summary>
        public bool? CacheCancelledJobs { get; set; }
  
        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the concept of 'FormHistoryLastFormOfType', in
        ///     the context of forms, available against their profile, or not.
        /// </summary>
        public bool EnableFormHistoryLastFormOfType { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the concept of
        ///     'FormHistoryLastFormOfTypeAndSite', in the context of forms, available against their profile, or not.
        /// </summary>
        public bool EnableFormHistoryLastFormOfTypeAndSite { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the concept of 'FormHistoryLastSite', in the
        ///     context of forms, available against their profile, or not.
        /// </summary>
        public bool EnableFormHistoryLastSite { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the option to create CRM entities on
        ///     Quotes, available against their profile, or not.
        /// </summary>
        public bool CanCreateNewCRMEntitiesOnQuote { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the option to use 'Job Notes', available against
        ///     their profile, or not.
        /// </summary>
        public bool JobNotesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may have the option to use 'Request Notes', available
        ///     against their profile, or not.
        /// </summary>
        public bool RequestNotesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should have the 'Landing' page 'Summary Numbers', on the
        ///     respective CRM tiles, hidden against the profile, or not?
        /// </summary>
        public bool HideLandingPageSummaryNumbers { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, is required to enter 'Job Completion Notes',
        ///     against their profile, or not.
        /// </summary>
        public bool? JobCompletionNotesRequired { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can 'manually' fill in the 'JobAddress' fields, as opposed
        ///     to selecting them from an existing list, available against their profile, or not.
        /// </summary>
        public bool JobAddressFieldsManualFill { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can make use of 'Quote Document Store' capabilities,
        ///     available against their profile, or not.
        /// </summary>
        public bool QuoteDocStoreEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, may download all global documents in a single
        ///     operation, available against their profile, or not.
        /// </summary>
        public bool EnableDownloadAllGlobalDocs { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, can check for 'FormNewDefinition', available against their
        ///     profile, or not.
        /// </summary>
        public bool FormNewDefinitionCheck { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, would like to be informed, to download new
        ///     'FormNewDefinition', available against their profile, or not.
        /// </summary>
        public bool OpenFormNewDefinitionPrompt { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, will have a capacity to see and use 'Customer Meta Data', available against their
        ///     profile, or not.
        /// </summary>
        public bool CustomerMetaDataEnabled { get; set; }
        
        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, will have a capacity to see and use 'Site Meta Data', available against their
        ///     profile, or not.
        /// </summary>
        public bool SiteMetaDataEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, will have a capacity to see and use 'Location Meta Data', available against their
        ///     profile, or not.
        /// </summary>
        public bool LocationMetaDataEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, will have a capacity to see and use 'Sublocation Meta Data', available against their
        ///     profile, or not.
        /// </summary>
        public bool SublocationMetaDataEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, will have a capacity to see and use 'Job Meta Data', available against their
        ///     profile, or not.
        /// </summary>
        public bool JobMetaDataEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should donloaded 'Forms', ordered by 'ViewFormList' attribute, or not.
        /// </summary>
        public bool EnableFormListFirstByDefault { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether users should see information relating to 'Requests', in addition to 'Jobs', or not.
        /// </summary>
        public bool RequestModuleEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether users should see information relating to 'Vendor', 'Product(s)', in the context of 'Job(s)' and 'Request(s)', or not.
        /// </summary>
        public bool ProductVendorModuleEnabled { get; set; }

        /// <summary>
		///     Gets or sets a boolean flag, indicating whether a user, can manage 'CRM Contacts', via the website, or not.
        ///     Please note that this notion, relies on presence or not of a server side 'Web Feature', but should be accounted for at a user profile level.
        /// </summary>
        public bool EnableCrmContacts { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should have the captability to make use of 'TaskBased Schedules', via the website or not?
        ///     That is, having the notion of 'ScheduledTemplateUnitType', 'ScheduledProgramTemplateUnitType' & co. available against their profile.
        /// </summary>
        public bool TaskBasedSchedulesEnabled { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should have the captability to make use of 'FormHistory' at the level of 'Asset', via the website or not?
        /// </summary>
        public bool EnableFormHistoryLastAsset { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, should have the captability to see a list of 'CRM' entities, available via the website, or not.
        ///  </summary>
        public bool EnableCRMOverviewListFromHub { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to read 'ScheduledTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanReadScheduledTemplates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to create 'ScheduledTemplate(s)', via the new website implementation.
        ///     Please note that this will also imply create against it's child 'Domain Object' entities.
        /// </summary>
        public bool CanCreateScheduledTemplates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to edit 'ScheduledTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanEditScheduledTemplates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to delete 'ScheduledTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanDeleteScheduledTemplates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to assign  'ScheduledTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanAssignScheduledTemplates { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to generate  'ScheduledUnit(s)', via the new website implementation.
        /// </summary>
        public bool CanGenerateScheduledUnits { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to read  'ScheduledUnit(s)', via the new website implementation.
        /// </summary>
        public bool CanReadScheduledUnits { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to create ad hoc  'ScheduledUnit(s)', via the new website implementation.
        /// </summary>
        public bool CanCreateAdHocScheduledUnits { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to edit  'ScheduledUnit(s)', via the new website implementation.
        /// </summary>
        public bool CanEditScheduledUnits { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to delete  'ScheduledUnit(s)', via the new website implementation.
        ///     Please note that this will also imply deleting associated 'Job(s)', should they exist.
        /// </summary>
        public bool CanDeleteScheduledUnits { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to read 'ScheduledProgramTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanReadScheduledPrograms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to create 'ScheduledProgramTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanCreateScheduledPrograms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to edit 'ScheduledProgramTemplate(s)', via the new website implementation.
        /// </summary>
        public bool CanEditScheduledPrograms { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to manage 'UnitType(s)', via the new website implementation.
        /// </summary>
        public bool CanManageUnitTypes { get; set; }    

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to manage 'ScheduledProgramTemplateUnitType(s)', via the new website implementation.
        /// </summary>
        public bool CanManageProgramTypes { get; set; } 

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to read 'Vendors', via the new website implementation.
        /// </summary>
        public bool VendorCanRead { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to create 'Vendors', via the new website implementation.
        /// </summary>
        public bool VendorCanCreate { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to update 'Vendors', via the new website implementation.
        /// </summary>
        public bool VendorCanUpdate { get; set; }

        /// <summary>
        ///     Gets or sets a boolean flag, indicating whether a user, has the ability to disable 'Vendors', via the new website implementation.
        /// </summary>
        public bool VendorCanDisable { get; set; }

    }
}
