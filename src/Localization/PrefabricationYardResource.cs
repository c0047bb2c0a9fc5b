namespace Zalvotia.Ics.PrefabricationYard.Localization;

/// <summary>
/// The module's localization resource; its texts are in PrefabricationYardResource.resx beside it.
/// </summary>
public class PrefabricationYardResource
{
}
