/*
 * Names the module's remote service and the module itself, both with the same string.
 */
namespace Zalvotia.Ics.PrefabricationYard;

public class PrefabricationYardRemoteServiceConsts
{
    public const string RemoteServiceName = "PrefabricationYard";
    public const string ModuleName = "PrefabricationYard";
}
