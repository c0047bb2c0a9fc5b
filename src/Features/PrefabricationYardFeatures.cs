using Volo.Abp.Reflection;

namespace Zalvotia.Ics.PrefabricationYard.Features;

/// <summary>
/// Feature name constants.
/// </summary>
public class PrefabricationYardFeatures
{
    public const string GroupName = "Ics.PrefabricationYard";
    /// <summary>
    /// This gives "Ics.PrefabricationYard.EnableModule", the feature that the permission state
    /// checker reads.
    /// </summary>
    public const string EnableModule  = GroupName + ".EnableModule";


    /// <summary>
    /// Returns GroupName as well as EnableModule, since both are public constants.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(PrefabricationYardFeatures));
    }
}
