/*
 * Registers one feature group, localized through the module resource, with a single toggle feature
 * that defaults to "False" and is visible to clients. The permission state checker reads this
 * feature, so the module's permissions stay disabled until the feature is turned on.
 */
using Zalvotia.Ics.PrefabricationYard.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.PrefabricationYard.Features
{
    public class ComponentManagementFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var myGroup = context.AddGroup(PrefabricationYardFeatures.GroupName, L("PrefabricationYard"));

            myGroup.AddFeature(
                PrefabricationYardFeatures.EnableModule,
                defaultValue: false.ToString(),
                valueType: new ToggleStringValueType(),
                displayName: L("Feature:EnableModule"),
                description: L("Feature:EnableModuleDescription"), isVisibleToClients: true
            );

        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<PrefabricationYardResource>(name);
        }
    }
}
