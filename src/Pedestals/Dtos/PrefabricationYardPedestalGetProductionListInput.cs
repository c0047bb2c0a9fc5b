/*
 * Unpaged query input; state and production type id are nullable, the type can also be given by
 * code, and a text filter sits alongside.
 */
using Zalvotia.Ics.PrefabricationYard.Enums;
using System;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    public class PrefabricationYardPedestalGetProductionListInput
    {
        public PrefabricationYardPedestalState? State { get; set; }
        public Guid? ProductionTypeId { get; set; }
        public string ProductionTypeCode { get; set; }
        public string Filter { get; set; }
    }
}
