using System;
using mpro5.web.shared.permissions.Repositories;
using mpro5.web.shared.permissions.Services;

// Prints the name of each permission flag that is true for the given web user id.
string connectionString = Environment.GetEnvironmentVariable("PERMISSIONS_CONNECTION_STRING");
var service = new UserPermissionService(new UserPermissionRepository(connectionString));
var permissions = await service.GetPermissionsAsync(Guid.Parse(args[0]));

foreach (var property in permissions.GetType().GetProperties())
{
    if ((bool)property.GetValue(permissions))
    {
        Console.WriteLine(property.Name);
    }
}
