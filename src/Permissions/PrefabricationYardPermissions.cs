/*
 * Holds the module's permission names as constants, one nested class per resource, each with a
 * Default name and Create, Update and Delete names derived from it. The definition provider
 * registers these names, and GetAll collects every public constant by reflection, nested classes
 * included.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.PrefabricationYard.Permissions;

/// <summary>
/// Permission name constants, built by concatenation from GroupName. Renaming GroupName changes
/// every permission name.
/// </summary>
public class PrefabricationYardPermissions
{
    /// <summary>
    /// Example: PrefabricationYardInfo.Update becomes
    /// "PrefabricationYard.PrefabricationYardInfo.Update". The definition provider also uses this
    /// same constant to create the group and, later, to fetch it.
    /// </summary>
    public const string GroupName = "PrefabricationYard";

    public class PrefabricationYardInfo
    {
        public const string Default = GroupName + ".PrefabricationYardInfo";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class PrefabricationYardPedestalGroup
    {
        public const string Default = GroupName + ".PrefabricationYardPedestalGroup";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class PrefabricationYardPedestal
    {
        public const string Default = GroupName + ".PrefabricationYardPedestal";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";


    }

    public class PrefabricationYardStorage
    {
        public const string Default = GroupName + ".PrefabricationYardStorage";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";

    }

    public class PrefabricationYardPedestalArea
    {
        public const string Default = GroupName + ".PrefabricationYardPedestalArea";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";

    }

    public class PrefabricationYardProductionType
    {
        public const string Default = GroupName + ".PrefabricationYardProductionType";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// GroupName is itself a public constant, so the result holds it plus four names for each of
    /// the six nested classes: 25 strings.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(PrefabricationYardPermissions));
    }
}
