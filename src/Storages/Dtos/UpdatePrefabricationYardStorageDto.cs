/*
 * Update input for a storage: the create input without YardId, so the yard a storage belongs to is
 * not sent on update, while every other field is.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.PrefabricationYard.Storages.Dtos
{
    [Serializable]
    public class UpdatePrefabricationYardStorageDto
    {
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
