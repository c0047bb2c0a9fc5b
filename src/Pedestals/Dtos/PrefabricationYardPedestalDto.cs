/*
 * Returned view of a pedestal with audit fields, the names of its yard, group and production type,
 * its state, type and polygon, and two component slots, each an optional id with a code.
 * CurrentName is computed from those slots, not stored.
 */
using Zalvotia.Ics.PrefabricationYard.Enums;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class PrefabricationYardPedestalDto : FullAuditedEntityDto<Guid>
    {
        public Guid YardId { get; set; }
        public string YardName { get; set; }
        public Guid GroupId { get; set; }
        public string GroupName { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        /// <summary>
        /// Gives Name2 only when the first slot is filled and the second is empty, otherwise Name.
        /// Example: ComponentId set and ComponentId2 null gives Name2; both set or both null gives
        /// Name.
        /// </summary>
        public string CurrentName
        {
            get
            {
                return (ComponentId != null && ComponentId2 == null)
                    ? Name2
                    : Name;
            }
        }
        public int Index { get; set; }
        public string Remark { get; set; }
        public List<double[]> PolygonData { get; set; }
        public string Color { get; set; }
        public PrefabricationYardPedestalState State { get; set; }
        public Guid? ComponentId { get; set; }
        public string ComponentCode { get; set; }
        public Guid? ComponentId2 { get; set; }
        public string ComponentCode2 { get; set; }
        public PrefabricationYardPedestalType PedestalType { get; set; }
        public Guid? ProductionTypeId { get; set; }
        public string ProductionTypeName { get; set; }
    }
}
