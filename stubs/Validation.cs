// Stand-in for the Volo.Abp.Validation package, which NuGet does not serve: the on/off value type
// that a feature definition names.
namespace Volo.Abp.Validation.StringValues
{
    public class ToggleStringValueType
    {
    }
}
