/*
 * Update input for a pedestal. Unlike the create input it carries State but has no GroupId and no
 * Name2, so those values are not sent on update.
 */
using Zalvotia.Ics.PrefabricationYard.Enums;
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class UpdatePrefabricationYardPedestalDto
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
        public List<double[]> PolygonData { get; set; }
        public string Color { get; set; }
        public PrefabricationYardPedestalState State { get; set; }
        public PrefabricationYardPedestalType PedestalType { get; set; }
        public Guid? ProductionTypeId { get; set; }
    }
}
