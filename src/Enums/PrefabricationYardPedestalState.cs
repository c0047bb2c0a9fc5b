/*
 * Two pedestal states; zero, and so the default, is Free.
 */
namespace Zalvotia.Ics.PrefabricationYard.Enums;

public enum PrefabricationYardPedestalState
{
    Free,
    Occupied
}
