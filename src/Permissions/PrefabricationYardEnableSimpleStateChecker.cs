/*
 * Permission state checker that enables a permission only while a named feature is enabled for the
 * current context. The feature name is fixed at construction, and each check resolves
 * IFeatureChecker from the context's service provider and asks it about that name.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.PrefabricationYard.Permissions;

public class PrefabricationYardEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    private readonly string _featureName;

    public PrefabricationYardEnableSimpleStateChecker(string featureName)
    {
        _featureName = featureName;
    }

    public async Task<bool> IsEnabledAsync(
        SimpleStateCheckerContext<PermissionDefinition> context)
    {
        return await context.ServiceProvider
            .GetRequiredService<IFeatureChecker>()
            .IsEnabledAsync(_featureName);
    }
}
