/*
 * Tests how UserPermissionRepository and UserPermissionService turn a UserPermissionConfig,
 * optionally with a ClaimsIdentity, into the PermissionModel flags the pages read. The first two
 * tests pass a null connection string, so they exercise only the in-memory mapping from a config
 * they build themselves. The third inserts a WebUserPermissionConfig row through Npgsql and reads
 * it back by web user id, so it needs PERMISSIONS_CONNECTION_STRING to reach a database that has
 * that table.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using mpro5.web.shared.permissions.Models;
using mpro5.web.shared.permissions.Repositories;
using mpro5.web.shared.permissions.Services;
using Npgsql;
using Xunit;

namespace mpro5.web.shared.permissions.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Read once when the type initializes; only the database test uses it, and it is null if
        /// the variable is unset.
        /// </summary>
        private static readonly string ConnectionString = Environment.GetEnvironmentVariable("PERMISSIONS_CONNECTION_STRING");

        [Fact]
        public async Task RepositoryBuildsPermissionsFromSettings()
        {
            // Role 3 with the user name "Admin" is expected to give the admin role, the
            // named-admin flag and system configuration access, while Jobs and ManageOutbox map
            // straight to SystemIsJobEnabled and CanManageOutbox.
            var config = new UserPermissionConfig { WebUserRoleID = 3, UserName = "Admin", SystemName = "mproDemo", Jobs = true, ManageOutbox = true };

            PermissionModel model = await new UserPermissionRepository(null).GetPermissionsAsync(config);

            Assert.True(model.UserIsInAdminRole);
            Assert.True(model.HasSystemConfigurationAccess);
            Assert.True(model.IsNamedAdmin);
            Assert.True(model.SystemIsJobEnabled);
            Assert.True(model.CanManageOutbox);
            Assert.False(model.CanUseRequests);
            Assert.False(model.JobCanRead);

            // With no user name, the role alone still sets UserIsInAdminRole, but system
            // configuration access is lost along with IsNamedAdmin, so that access needs the name
            // as well as the role.
            config.UserName = null;
            PermissionModel unnamed = await new UserPermissionRepository(null).GetPermissionsAsync(config);
            Assert.False(unnamed.IsNamedAdmin);
            Assert.False(unnamed.HasSystemConfigurationAccess);
            Assert.True(unnamed.UserIsInAdminRole);
        }

        [Fact]
        public async Task ServiceMapsSettingsAndClaimsForThePages()
        {
            var config = new UserPermissionConfig { WebUserRoleID = 2, UserName = "jane", SystemName = "mproTelnoNex", Requests = true };
            // The "System.IsJobEnabled" claim has an empty value yet is expected to grant its
            // flag, so a claim counts by being present; JobCanCreate stays false because no claim
            // for it is given.
            var identity = new ClaimsIdentity(new[] { new Claim("Job.CanRead", "true"), new Claim("System.IsJobEnabled", "") });
            var service = new UserPermissionService(new UserPermissionRepository(null));

            var model = await service.GetPermissionsAsync(config, identity);

            Assert.True(model.JobCanRead);
            Assert.True(model.SystemIsJobEnabled);
            Assert.False(model.JobCanCreate);
            // Role 2 lies in the 1 to 4 range that RuleTests expects for the web client.
            Assert.True(model.CanUseWebClient);
            Assert.True(model.IsTelnoNexInstallation);
            Assert.True(model.HasRequestsAccess);
            Assert.False(model.UserIsInAdminRole);
        }

        [Fact]
        public async Task ServiceReadsAWebUsersSettingsFromTheDatabase()
        {
            // A fresh id keeps the inserted row apart from any rows already in the table.
            Guid webUserId = Guid.NewGuid();
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                await connection.OpenAsync();
                using var insert = new NpgsqlCommand(
                    "INSERT INTO WebUserPermissionConfig (WebUserID, SystemName, WebUserRoleID, UserName, Jobs, ManageWebUsers, CanReadScheduledUnits) " +
                    "VALUES (@id, 'mproPrirara', 4, 'sam', true, true, true)", connection);
                insert.Parameters.AddWithValue("id", webUserId);
                await insert.ExecuteNonQueryAsync();
            }
            var service = new UserPermissionService(new UserPermissionRepository(ConnectionString));

            var model = await service.GetPermissionsAsync(webUserId);

            Assert.True(model.SystemIsJobEnabled);
            Assert.True(model.CanManageWebUsers);
            Assert.True(model.HasUserConfigurationAccess);
            Assert.True(model.CanReadScheduledUnits);
            Assert.True(model.CanUseWebClient);
            Assert.True(model.IsPriraraInstallation);
            Assert.False(model.HasCustomerAccess);
            Assert.False(model.CanReadScheduledPrograms);
            // For an id with no row, the test expects a NullReferenceException rather than an
            // all-false model.
            await Assert.ThrowsAsync<NullReferenceException>(() => service.GetPermissionsAsync(Guid.NewGuid()));
        }
    }
}
