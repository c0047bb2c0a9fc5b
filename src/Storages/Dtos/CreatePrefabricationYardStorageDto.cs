/*
 * Input for creating a storage in the yard given by YardId: name, code, index, remark, a polygon
 * as a list of double arrays, a color, an integer MaxCount, and double Height and Width.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.PrefabricationYard.Storages.Dtos
{
    [Serializable]
    public class CreatePrefabricationYardStorageDto
    {
        public Guid YardId { get; set; }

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
