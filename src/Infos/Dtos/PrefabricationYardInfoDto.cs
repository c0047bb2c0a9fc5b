/*
 * Returned view of a yard: the same fields as the create/update input plus the Guid id and
 * creation, modification and deletion audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Infos.Dtos
{
    [Serializable]
    public class PrefabricationYardInfoDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
        public string PolygonData { get; set; }
        public string Color { get; set; }
    }
}
