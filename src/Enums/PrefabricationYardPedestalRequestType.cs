/*
 * A single request kind, Default, which is also its zero value.
 */
namespace Zalvotia.Ics.PrefabricationYard.Enums;

public enum PrefabricationYardPedestalRequestType
{
    Default
}
