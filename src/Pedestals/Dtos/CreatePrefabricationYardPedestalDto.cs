/*
 * Input for creating a pedestal inside the group given by GroupId; no yard id and no state are
 * sent. PolygonData is a list of double arrays rather than the string used by the yard DTOs, and
 * ProductionTypeId is optional.
 */
using Zalvotia.Ics.PrefabricationYard.Enums;
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{   
    [Serializable]
    public class CreatePrefabricationYardPedestalDto
    {
        public Guid GroupId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
        public List<double[]> PolygonData { get; set; }
        public string Color { get; set; }
        public PrefabricationYardPedestalType PedestalType { get; set; }
        public Guid? ProductionTypeId { get; set; }
    }
}
