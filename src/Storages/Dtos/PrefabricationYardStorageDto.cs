/*
 * Returned view of a storage with audit fields: the fields of the create input plus YardName
 * beside YardId. PolygonData here is a list of double arrays, while the yard info DTOs keep theirs
 * as a string.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PrefabricationYard.Storages.Dtos
{
    [Serializable]
    public class PrefabricationYardStorageDto : FullAuditedEntityDto<Guid>
    {
        public Guid YardId { get; set; }
        public string YardName { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
        public List<double[]> PolygonData { get; set; }
        public string Color { get; set; }
        public int MaxCount { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
