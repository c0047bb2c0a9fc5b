// The host's part: creates and initializes the application from the contracts module, with the
// command-line arguments as its configuration, and prints the features and permissions it defines.
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.PrefabricationYard;

// Services are resolved only after InitializeAsync has run the modules. Feature groups and
// permission groups print in the order their managers return them. Each text is looked up through
// the localizer factory for its own resource type, and each permission's state comes from its
// state checkers.
using var application = await AbpApplicationFactory.CreateAsync<PrefabricationYardApplicationContractsModule>(
    options => options.Configuration.CommandLineArgs = args);
await application.InitializeAsync();

var services = application.ServiceProvider;
var localizer = services.GetRequiredService<IStringLocalizerFactory>();
var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();

foreach (var group in services.GetRequiredService<FeatureDefinitionManager>().GetGroups())
{
    Console.WriteLine($"Feature group {group.Name}: {group.DisplayName.Localize(localizer)}");
    foreach (var feature in group.Features)
    {
        Console.WriteLine($"  {feature.Name} (default {feature.DefaultValue}, visible to clients: {feature.IsVisibleToClients})");
        Console.WriteLine($"    {feature.DisplayName.Localize(localizer)}: {feature.Description.Localize(localizer)}");
    }
}

foreach (var group in services.GetRequiredService<PermissionDefinitionManager>().GetGroups())
{
    Console.WriteLine($"Permission group {group.Name}: {group.DisplayName.Localize(localizer)}");
    // Each top-level permission comes with its descendants, parent before child, so children print
    // right after their parent.
    foreach (var permission in group.GetPermissionsWithChildren())
    {
        // As the tests check, this follows the EnableModule feature: it stays disabled unless the
        // arguments set Features:Ics.PrefabricationYard.EnableModule to true.
        var state = await stateCheckerManager.IsEnabledAsync(permission) ? "enabled" : "disabled";
        Console.WriteLine($"  {permission.Name}: {permission.DisplayName.Localize(localizer)} ({state})");
    }
}

await application.ShutdownAsync();
