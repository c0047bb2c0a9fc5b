/*
 * Update input for a pedestal area; unlike the group update, it carries YardId besides name, index
 * and remark.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class UpdatePrefabricationYardPedestalAreaDto
    {
        public Guid YardId { get; set; }

        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }
    }
}
