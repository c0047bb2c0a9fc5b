/*
 * Carries the editable fields of a yard for both create and update calls; it has no id field.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Infos.Dtos
{
    [Serializable]
    public class CreateUpdatePrefabricationYardInfoDto
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
        public string PolygonData { get; set; }
        public string Color { get; set; }
    }
}
