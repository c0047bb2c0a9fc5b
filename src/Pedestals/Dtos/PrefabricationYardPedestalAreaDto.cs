/*
 * Returned view of a pedestal area with audit fields; it carries YardName next to YardId along
 * with name, index and remark.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class PrefabricationYardPedestalAreaDto : FullAuditedEntityDto<Guid>
    {
        public Guid YardId { get; set; }
        public string YardName { get; set; }

        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }

    }
}
