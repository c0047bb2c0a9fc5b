/*
 * Input for creating a pedestal group, which references both a yard and an area by id, plus name,
 * index and remark.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class CreatePrefabricationYardPedestalGroupDto
    {
        public Guid YardId { get; set; }
        public Guid AreaId { get; set; }

        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }

    }
}
