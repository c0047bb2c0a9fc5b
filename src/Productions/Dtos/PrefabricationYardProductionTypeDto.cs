/*
 * Returned view of a production type: the same four fields as its input plus the Guid id and audit
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Productions.Dtos
{
    [Serializable]
    public class PrefabricationYardProductionTypeDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
    }
}
