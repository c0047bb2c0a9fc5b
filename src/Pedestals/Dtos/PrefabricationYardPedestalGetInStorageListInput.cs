/*
 * Unpaged query input made of a production type code and a free-text filter.
 */
namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    public class PrefabricationYardPedestalGetInStorageListInput
    {
        public string ProductionTypeCode { get; set; }
        public string Filter { get; set; }
    }
}
