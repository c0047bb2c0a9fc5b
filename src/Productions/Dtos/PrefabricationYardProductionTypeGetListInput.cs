/*
 * Paged, sorted query for production types that adds one free-text filter to the base paging
 * fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Productions.Dtos
{
    [Serializable]
    public class PrefabricationYardProductionTypeGetListInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
