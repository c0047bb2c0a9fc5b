/*
 * Paged, sorted query for pedestals in which yard, group, state, type and production type are all
 * nullable and may be left unset.
 */
using Zalvotia.Ics.PrefabricationYard.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class PrefabricationYardPedestalRequestDto : PagedAndSortedResultRequestDto
    {
        public Guid? YardId { get; set; }
        public Guid? GroupId { get; set; }
        public PrefabricationYardPedestalState? State { get; set; }
        public PrefabricationYardPedestalType? PedestalType { get; set; }
        public string Filter { get; set; }
        /// <summary>
        /// Not nullable, unlike the other criteria, so an omitted value arrives as the enum's zero
        /// value.
        /// </summary>
        public PrefabricationYardPedestalRequestType RequestType { get; set; }
        public Guid? ProductionTypeId { get; set; }
    }
}
