/*
 * Defines the module's permission group, where each resource gets a parent permission with create,
 * update and delete children, and ties every one of them to the module feature. Define creates the
 * group with yard info, pedestal group, pedestal and storage permissions. PostDefine, which runs
 * after every provider's Define, looks that group up by name, adds the pedestal area and
 * production type permissions, and only then attaches the feature state checker, so the
 * permissions it adds are covered too.
 */
using Zalvotia.Ics.PrefabricationYard.Features;
using Zalvotia.Ics.PrefabricationYard.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.PrefabricationYard.Permissions;

public class PrefabricationYardPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Keep the checker loop after the two AddPermission blocks: if those blocks moved below it,
    /// the area and production type permissions would get no checker and would stay usable with the
    /// feature off.
    /// </summary>
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        // Looks the group up by the same GroupName that Define used; GetGroup throws when no group
        // has this name.
        var group = context.GetGroup(PrefabricationYardPermissions.GroupName);

        // The parent is named by Default and each child extends it, for example
        // "PrefabricationYard.PrefabricationYardPedestalArea.Create".
        var pedestalAreaPermission = group.AddPermission(PrefabricationYardPermissions.PrefabricationYardPedestalArea.Default, L("Permission:PrefabricationYardPedestalArea"));
        pedestalAreaPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalArea.Create, L("Permission:Create"));
        pedestalAreaPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalArea.Update, L("Permission:Update"));
        pedestalAreaPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalArea.Delete, L("Permission:Delete"));

        var productionTypePermission = group.AddPermission(PrefabricationYardPermissions.PrefabricationYardProductionType.Default, L("Permission:PrefabricationYardProductionType"));
        productionTypePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardProductionType.Create, L("Permission:Create"));
        productionTypePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardProductionType.Update, L("Permission:Update"));
        productionTypePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardProductionType.Delete, L("Permission:Delete"));

        // A single instance suffices because it holds only the feature name,
        // PrefabricationYardFeatures.EnableModule, and resolves the feature checker anew on each
        // call.
        var stateChecker = new PrefabricationYardEnableSimpleStateChecker(PrefabricationYardFeatures.EnableModule);
        // The list is taken at this point, so the checker is attached to every permission and
        // child of the group, those created in Define and those added above. One checker
        // instance is shared by all of them.
        var permissions = group.GetPermissionsWithChildren();
        foreach (var permission in permissions)
        {
            // Adds rather than replaces, so any state checkers already on a permission remain, and
            // all of them must pass for it to be enabled.
            permission.StateCheckers.Add(stateChecker);
        }
    }

    /// <summary>
    /// Creates the group with its localized display name and the first four permission families;
    /// PostDefine's lookup depends on this group existing.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(PrefabricationYardPermissions.GroupName,L("Permission:PrefabricationYard"));


        var prefabricationYardInfoPermission = myGroup.AddPermission(PrefabricationYardPermissions.PrefabricationYardInfo.Default, L("Permission:PrefabricationYardInfo"));
        prefabricationYardInfoPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardInfo.Create, L("Permission:Create"));
        prefabricationYardInfoPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardInfo.Update, L("Permission:Update"));
        prefabricationYardInfoPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardInfo.Delete, L("Permission:Delete"));



        var pedestalGroupPermission = myGroup.AddPermission(PrefabricationYardPermissions.PrefabricationYardPedestalGroup.Default, L("Permission:PrefabricationYardPedestalGroup"));
        pedestalGroupPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalGroup.Create, L("Permission:Create"));
        pedestalGroupPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalGroup.Update, L("Permission:Update"));
        pedestalGroupPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestalGroup.Delete, L("Permission:Delete"));

        var pedestalPermission = myGroup.AddPermission(PrefabricationYardPermissions.PrefabricationYardPedestal.Default, L("Permission:PrefabricationYardPedestal"));
        pedestalPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestal.Create, L("Permission:Create"));
        pedestalPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestal.Update, L("Permission:Update"));
        pedestalPermission.AddChild(PrefabricationYardPermissions.PrefabricationYardPedestal.Delete, L("Permission:Delete"));


        var storagePermission = myGroup.AddPermission(PrefabricationYardPermissions.PrefabricationYardStorage.Default, L("Permission:PrefabricationYardStorage"));
        storagePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardStorage.Create, L("Permission:Create"));
        storagePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardStorage.Update, L("Permission:Update"));
        storagePermission.AddChild(PrefabricationYardPermissions.PrefabricationYardStorage.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Wraps a key as a localizable string of the module resource; the text is looked up when it is
    /// displayed, not here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<PrefabricationYardResource>(name);
    }
}
