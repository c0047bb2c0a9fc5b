using Zalvotia.Ics.PrefabricationYard.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.PrefabricationYard.Permissions;

/// <summary>
/// Permission definitions run in two passes: Define creates the group, and PostDefine runs
/// afterwards and sees what Define added.
/// </summary>
public class PrefabricationYardPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        // The group must already exist from Define, so this only works because PostDefine runs
        // after it.
        var group = context.GetGroup(PrefabricationYardPermissions.GroupName);

        var pedestalAreaPermission = group.AddPermission("PrefabricationYard.PrefabricationYardPedestalArea", L("Permission:PrefabricationYardPedestalArea"));
        pedestalAreaPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalArea.Create", L("Permission:Create"));
        pedestalAreaPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalArea.Update", L("Permission:Update"));
        pedestalAreaPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalArea.Delete", L("Permission:Delete"));

        var productionTypePermission = group.AddPermission("PrefabricationYard.PrefabricationYardProductionType", L("Permission:PrefabricationYardProductionType"));
        productionTypePermission.AddChild("PrefabricationYard.PrefabricationYardProductionType.Create", L("Permission:Create"));
        productionTypePermission.AddChild("PrefabricationYard.PrefabricationYardProductionType.Update", L("Permission:Update"));
        productionTypePermission.AddChild("PrefabricationYard.PrefabricationYardProductionType.Delete", L("Permission:Delete"));

        // This string must equal PrefabricationYardFeatures.EnableModule: "Ics.PrefabricationYard"
        // + ".EnableModule" gives "Ics.PrefabricationYard.EnableModule". A mismatch would tie the
        // permissions to a feature that is never defined.
        var stateChecker = new PrefabricationYardEnableSimpleStateChecker("Ics.PrefabricationYard.EnableModule");
        // The list is taken at this point, so the checker is attached to every permission and
        // child of the group, those created in Define and those added above. One checker
        // instance is shared by all of them.
        var permissions = group.GetPermissionsWithChildren();
        foreach (var permission in permissions)
        {
            permission.StateCheckers.Add(stateChecker);
        }
    }

    /// <summary>
    /// Each name literal here must match the constants in PrefabricationYardPermissions. For
    /// example, "PrefabricationYard" + ".PrefabricationYardInfo" + ".Create" gives
    /// "PrefabricationYard.PrefabricationYardInfo.Create".
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(PrefabricationYardPermissions.GroupName,L("Permission:PrefabricationYard"));


        var prefabricationYardInfoPermission = myGroup.AddPermission("PrefabricationYard.PrefabricationYardInfo", L("Permission:PrefabricationYardInfo"));
        prefabricationYardInfoPermission.AddChild("PrefabricationYard.PrefabricationYardInfo.Create", L("Permission:Create"));
        prefabricationYardInfoPermission.AddChild("PrefabricationYard.PrefabricationYardInfo.Update", L("Permission:Update"));
        prefabricationYardInfoPermission.AddChild("PrefabricationYard.PrefabricationYardInfo.Delete", L("Permission:Delete"));



        var pedestalGroupPermission = myGroup.AddPermission("PrefabricationYard.PrefabricationYardPedestalGroup", L("Permission:PrefabricationYardPedestalGroup"));
        pedestalGroupPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalGroup.Create", L("Permission:Create"));
        pedestalGroupPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalGroup.Update", L("Permission:Update"));
        pedestalGroupPermission.AddChild("PrefabricationYard.PrefabricationYardPedestalGroup.Delete", L("Permission:Delete"));

        var pedestalPermission = myGroup.AddPermission("PrefabricationYard.PrefabricationYardPedestal", L("Permission:PrefabricationYardPedestal"));
        pedestalPermission.AddChild("PrefabricationYard.PrefabricationYardPedestal.Create", L("Permission:Create"));
        pedestalPermission.AddChild("PrefabricationYard.PrefabricationYardPedestal.Update", L("Permission:Update"));
        pedestalPermission.AddChild("PrefabricationYard.PrefabricationYardPedestal.Delete", L("Permission:Delete"));


        var storagePermission = myGroup.AddPermission("PrefabricationYard.PrefabricationYardStorage", L("Permission:PrefabricationYardStorage"));
        storagePermission.AddChild("PrefabricationYard.PrefabricationYardStorage.Create", L("Permission:Create"));
        storagePermission.AddChild("PrefabricationYard.PrefabricationYardStorage.Update", L("Permission:Update"));
        storagePermission.AddChild("PrefabricationYard.PrefabricationYardStorage.Delete", L("Permission:Delete"));
    }

    /// <summary>
    /// Builds localizable text from the module's resource. Each key must exist in that resource for
    /// a display name to show.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<PrefabricationYardResource>(name);
    }
}
