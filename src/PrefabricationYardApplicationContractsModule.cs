/*
 * Module class for the application contracts; it only declares dependencies, on the domain shared
 * module, the DDD application contracts module and authorization.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.PrefabricationYard;

[DependsOn(
    typeof(PrefabricationYardDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
public class PrefabricationYardApplicationContractsModule : AbpModule
{
}
