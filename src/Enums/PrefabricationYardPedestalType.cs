/*
 * Two pedestal kinds; zero, and so the default, is Production.
 */
namespace Zalvotia.Ics.PrefabricationYard.Enums;

public enum PrefabricationYardPedestalType
{
    Production,
    Storage
}
