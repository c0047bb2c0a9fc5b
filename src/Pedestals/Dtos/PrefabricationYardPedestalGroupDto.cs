/*
 * Returned view of a pedestal group with audit fields; its yard and its area are each given both
 * by id and by name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class PrefabricationYardPedestalGroupDto : FullAuditedEntityDto<Guid>
    {
        public Guid YardId { get; set; }
        public string YardName { get; set; }
        public Guid AreaId { get; set; }
        public string AreaName { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
    }
}
