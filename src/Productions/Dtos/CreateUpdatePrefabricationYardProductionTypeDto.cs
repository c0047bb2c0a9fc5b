/*
 * Input for creating or updating a production type: name, code, index and remark, with no id
 * field.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Productions.Dtos
{
    [Serializable]
    public class CreateUpdatePrefabricationYardProductionTypeDto
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
    }
}
