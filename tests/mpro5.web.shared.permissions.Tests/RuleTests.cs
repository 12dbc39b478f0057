/*
 * Checks, one rule at a time, how UserPermissionRepository derives PermissionModel flags. Config
 * gives a baseline of role 2, user "jane" and system "mproDemo"; With applies one test's changes
 * to a fresh baseline, and Build runs the repository with a null connection string, so no database
 * is touched. The tests cover role ranges, flags that need both a module setting and a role,
 * case-insensitive system name matching, composite areas, null settings and how claims override
 * settings.
 */
using System;
using System.Security.Claims;
using mpro5.web.shared.permissions.Models;
using mpro5.web.shared.permissions.Repositories;
using Xunit;

namespace mpro5.web.shared.permissions.Tests
{
    public class RuleTests
    {
        private static UserPermissionConfig Config(int role = 2, string systemName = "mproDemo") =>
            new UserPermissionConfig { WebUserRoleID = role, UserName = "jane", SystemName = systemName };

        /// <summary>
        /// Blocks on .Result because the tests are synchronous; any exception surfaces wrapped in
        /// an AggregateException.
        /// </summary>
        private static PermissionModel Build(UserPermissionConfig config, ClaimsIdentity identity = null) =>
            new UserPermissionRepository(null).GetPermissionsByClaimsIdentityAsync(config, identity).Result;

        [Fact]
        public void RoleRules()
        {
            // Sweeping 0 to 7 reaches values on both sides of each range: for example, roles 0 and
            // 5 fail the 1 to 4 web client range, and only role 6 is the password reset role.
            for (int role = 0; role <= 7; role++)
            {
                PermissionModel model = Build(Config(role));
                Assert.Equal(role >= 1 && role <= 4, model.CanUseWebClient);
                Assert.Equal(role == 6, model.IsPasswordResetRole);
                Assert.Equal(role == 3, model.UserIsInAdminRole);
                Assert.Equal(role == 1, model.IsBasicUser);
                Assert.Equal(role == 3 || role == 4, model.CanConfigurePublicHolidays);
            }
        }

        [Fact]
        public void ConfigRulesNeedBothTheModuleFlagAndTheRole()
        {
            // At role 1 both module flags are set, yet neither OnPoint configuration nor location
            // type management is expected; role 4 grants both, and clearing AdminOnpoint removes
            // OnPoint again, so each flag needs the setting and the role together.
            UserPermissionConfig onPoint = Config(1);
            onPoint.AdminOnpoint = true;
            onPoint.Locations = true;
            PermissionModel superAdministrator = Build(onPoint);
            Assert.False(superAdministrator.CanConfigureOnPoint);
            Assert.False(superAdministrator.CanManageLocationTypes);
            onPoint.WebUserRoleID = 4;
            PermissionModel readonlyUser = Build(onPoint);
            Assert.True(readonlyUser.CanConfigureOnPoint);
            Assert.True(readonlyUser.CanManageLocationTypes);
            onPoint.AdminOnpoint = false;
            Assert.False(Build(onPoint).CanConfigureOnPoint);

            // At the baseline role 2, Jobs alone does not give job configuration access; AdminJobs
            // must be set as well.
            UserPermissionConfig jobs = Config();
            jobs.Jobs = true;
            Assert.False(Build(jobs).UserJobConfigurationAccess);
            jobs.AdminJobs = true;
            Assert.True(Build(jobs).UserJobConfigurationAccess);
        }

        [Fact]
        public void InstallationFlagsComeFromTheSystemNameWhateverItsCase()
        {
            // A name that contains "mproPriraraServices" is expected to set both the Prirara and
            // the Prirara services flags, while the upper-case "MPROPRIRARA" sets only the Prirara
            // flag, so matching ignores case and tolerates a prefix.
            PermissionModel services = Build(Config(systemName: "live-mproPriraraServices"));
            Assert.True(services.IsPriraraInstallation);
            Assert.True(services.IsPriraraServicesInstallation);
            Assert.False(services.IsLandaRoInstallation);

            PermissionModel prirara = Build(Config(systemName: "MPROPRIRARA"));
            Assert.True(prirara.IsPriraraInstallation);
            Assert.False(prirara.IsPriraraServicesInstallation);

            // Two different system names are expected to map to the LandaRo flag, and the baseline
            // name maps to neither.
            Assert.True(Build(Config(systemName: "mproesdebug")).IsLandaRoInstallation);
            Assert.True(Build(Config(systemName: "MproLandaRo")).IsLandaRoInstallation);
            Assert.False(Build(Config(systemName: "mproDemo")).IsLandaRoInstallation);
        }

        [Fact]
        public void ClaimsAreaNeedsImportsWithImportDataOrAnyOneArea()
        {
            // The expected rule is Imports together with EnableImportData, or any one of
            // Customers, Regions, Depots or Requests; either import setting on its own is not
            // enough.
            Assert.False(Build(Config()).HasClaimsAreaEnabled);
            Assert.False(Build(With(c => c.Imports = true)).HasClaimsAreaEnabled);
            Assert.False(Build(With(c => c.EnableImportData = true)).HasClaimsAreaEnabled);
            Assert.True(Build(With(c => { c.Imports = true; c.EnableImportData = true; })).HasClaimsAreaEnabled);
            Assert.True(Build(With(c => c.Customers = true)).HasClaimsAreaEnabled);
            Assert.True(Build(With(c => c.Regions = true)).HasClaimsAreaEnabled);
            Assert.True(Build(With(c => c.Depots = true)).HasClaimsAreaEnabled);
            Assert.True(Build(With(c => c.Requests = true)).HasClaimsAreaEnabled);
        }

        [Fact]
        public void UserConfigurationAccessFromManagementSettingsOrTheAdminRole()
        {
            // Role 1 and role 2 with ManageTeams false both deny; role 3 or any one of
            // ManageEngineers, ManageWebUsers or ManageTeams at role 2 grants.
            Assert.False(Build(Config(1)).HasUserConfigurationAccess);
            Assert.False(Build(With(c => c.ManageTeams = false)).HasUserConfigurationAccess);
            Assert.True(Build(Config(3)).HasUserConfigurationAccess);
            Assert.True(Build(With(c => c.ManageEngineers = true)).HasUserConfigurationAccess);
            Assert.True(Build(With(c => c.ManageWebUsers = true)).HasUserConfigurationAccess);
            Assert.True(Build(With(c => c.ManageTeams = true)).HasUserConfigurationAccess);
        }

        [Fact]
        public void MissingNullableSettingsDeny()
        {
            // A null nullable setting counts as false: with Jobs null, AdminJobs true still gives
            // no job configuration access. Settings left unset, such as teams or job parts, also
            // deny.
            PermissionModel model = Build(With(c => { c.Jobs = null; c.AdminJobs = true; c.Requests = null; }));

            Assert.False(model.SystemIsJobEnabled);
            Assert.False(model.UserJobConfigurationAccess);
            Assert.False(model.CanUseRequests);
            Assert.False(model.HasRequestsAccess);
            Assert.False(model.CanManageTeams);
            Assert.False(model.SystemIsJobPartsEnabled);
        }

        [Fact]
        public void ClaimAbsenceRevokesWhileUntouchedFlagsPassThrough()
        {
            UserPermissionConfig config = With(c => { c.WebUserRoleID = 3; c.Jobs = true; c.JobAreaEnabled = true; c.EnableCrmContacts = true; c.Customers = true; c.SystemName = "mproElvonia"; });
            // The only claim carries the value "false" yet still grants SystemIsJobAreaEnabled,
            // which again shows that presence is what counts.
            var identity = new ClaimsIdentity(new[] { new Claim("System.IsJobAreaEnabled", "false") });

            PermissionModel settingsOnly = Build(config);
            Assert.True(settingsOnly.SystemIsJobEnabled);
            Assert.True(settingsOnly.JobContactsCanRead);

            // Once an identity is passed, the claim-backed flags without a matching claim (job
            // enabled, admin role, job contacts) become false even though the settings grant them.
            // Flags with no claim counterpart still come from the settings, and
            // HasUserConfigurationAccess stays true although UserIsInAdminRole is false, so it
            // follows the role id rather than the admin flag.
            PermissionModel model = Build(config, identity);
            Assert.True(model.SystemIsJobAreaEnabled);
            Assert.False(model.SystemIsJobEnabled);
            Assert.False(model.UserIsInAdminRole);
            Assert.False(model.SystemIsJobContactsEnabled);
            Assert.False(model.JobContactsCanRead);
            Assert.True(model.CanUseWebClient);
            Assert.True(model.IsElvoniaInstallation);
            Assert.True(model.HasCustomerAccess);
            Assert.True(model.HasUserConfigurationAccess);
        }

        [Fact]
        public void ScheduledTemplatesReadTheirOwnSetting()
        {
            // Templates and programs read separate settings, so granting one must not grant the
            // other.
            PermissionModel model = Build(With(c => { c.CanReadScheduledTemplates = true; c.CanReadScheduledPrograms = false; }));

            Assert.True(model.CanReadScheduledTemplates);
            Assert.False(model.CanReadScheduledPrograms);
        }

        /// <summary>
        /// Starts from a new baseline config each time, so changes made by one call never leak into
        /// another.
        /// </summary>
        private static UserPermissionConfig With(Action<UserPermissionConfig> set)
        {
            UserPermissionConfig config = Config();
            set(config);
            return config;
        }
    }
}
