using Volo.Abp.Modularity;

namespace Zalvotia.Ics.PrefabricationYard;

/// <summary>
/// The domain-shared module that the application contracts depend on.
/// </summary>
public class PrefabricationYardDomainSharedModule : AbpModule
{
}
