/*
 * Paged, sorted query for pedestal areas; every criterion is nullable or a string, so any of them
 * can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class PrefabricationYardPedestalAreaGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? YardId { get; set; }
        public string Name { get; set; }
        public int? Index { get; set; }
        public string Remark { get; set; }
    }
}
