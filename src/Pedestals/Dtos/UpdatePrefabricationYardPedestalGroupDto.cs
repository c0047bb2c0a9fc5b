/*
 * Update input for a pedestal group: only name, index and remark, with no yard or area id.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class UpdatePrefabricationYardPedestalGroupDto
    {
        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
    }
}
