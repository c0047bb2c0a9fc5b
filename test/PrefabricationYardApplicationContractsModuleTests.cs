/*
 * Starts the contracts module as a host would and checks what it defines. There must be one
 * permission group and one feature group, and every name must have a resource text. All
 * permissions must switch with the EnableModule feature set through configuration, and the
 * pedestal DTO must pick its current name as expected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.PrefabricationYard.Features;
using Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos;
using Zalvotia.Ics.PrefabricationYard.Permissions;

namespace Zalvotia.Ics.PrefabricationYard;

/// <summary>
/// Boots the contracts module as a host does, with the given command-line arguments as configuration.
/// </summary>
public class PrefabricationYardApplicationContractsModuleTests
{
    /// <summary>
    /// The caller owns the returned application and disposes it with using; each test starts its
    /// own, so configuration from one test never reaches another.
    /// </summary>
    private static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync(params string[] args)
    {
        var application = await AbpApplicationFactory.CreateAsync<PrefabricationYardApplicationContractsModule>(
            options => options.Configuration.CommandLineArgs = args);
        await application.InitializeAsync();
        return application;
    }

    [Fact]
    public async Task Every_permission_name_is_defined_in_the_group_with_a_text_of_the_resource()
    {
        using var application = await StartAsync();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroups());
        Assert.Equal(PrefabricationYardPermissions.GroupName, group.Name);
        Assert.False(group.DisplayName.Localize(localizer).ResourceNotFound);
        var permissions = group.GetPermissionsWithChildren();
        // GetAll also returns the group name, which is no permission, so it is dropped; sorting
        // both sides makes definition order irrelevant, while a duplicate name on either side
        // still breaks the match.
        Assert.Equal(
            PrefabricationYardPermissions.GetAll().Where(name => name != PrefabricationYardPermissions.GroupName).Order(),
            permissions.Select(p => p.Name).Order());
        // ResourceNotFound is true when the resource has no entry for the name, so this demands a
        // text for every permission, children included; the name labels a failure.
        Assert.All(permissions, p => Assert.False(p.DisplayName.Localize(localizer).ResourceNotFound, p.Name));
    }

    [Fact]
    public async Task EnableModule_is_the_feature_of_the_group_off_by_default_and_visible_to_clients()
    {
        using var application = await StartAsync();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().GetGroups());
        // GetAll must give exactly the group name and the feature name; the expected array lists
        // the group name first, so it has to sort ahead of the feature name.
        Assert.Equal(new[] { group.Name, PrefabricationYardFeatures.EnableModule }, PrefabricationYardFeatures.GetAll().Order());
        var feature = Assert.Single(group.Features);
        Assert.Equal("Ics.PrefabricationYard.EnableModule", feature.Name);
        Assert.Equal("False", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
        Assert.True(feature.IsVisibleToClients);
        Assert.False(group.DisplayName.Localize(localizer).ResourceNotFound);
        Assert.False(feature.DisplayName.Localize(localizer).ResourceNotFound);
        Assert.False(feature.Description.Localize(localizer).ResourceNotFound);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task Every_permission_follows_the_EnableModule_feature(bool enabled)
    {
        // The argument becomes the configuration key the feature checker reads; bool.Parse ignores
        // case, so "true" works, and with no argument the default "False" applies.
        using var application = await StartAsync(enabled ? new[] { "--Features:Ics.PrefabricationYard.EnableModule=true" } : Array.Empty<string>());
        var stateCheckerManager = application.ServiceProvider.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();

        var permissions = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroups()
            .SelectMany(g => g.GetPermissionsWithChildren()).ToList();
        // Counts the permissions of all groups, children included.
        Assert.Equal(24, permissions.Count);
        foreach (var permission in permissions)
        {
            Assert.True(enabled == await stateCheckerManager.IsEnabledAsync(permission), permission.Name);
        }
    }

    [Fact]
    public void CurrentName_gives_Name2_only_while_the_first_component_alone_is_set()
    {
        // Traced: no component gives Name, ComponentId alone gives Name2, both set gives Name, and
        // ComponentId2 alone gives Name again.
        var pedestal = new PrefabricationYardPedestalDto { Name = "N1", Name2 = "N2" };
        Assert.Equal("N1", pedestal.CurrentName);
        pedestal.ComponentId = Guid.NewGuid();
        Assert.Equal("N2", pedestal.CurrentName);
        pedestal.ComponentId2 = Guid.NewGuid();
        Assert.Equal("N1", pedestal.CurrentName);
        pedestal.ComponentId = null;
        Assert.Equal("N1", pedestal.CurrentName);
    }
}
