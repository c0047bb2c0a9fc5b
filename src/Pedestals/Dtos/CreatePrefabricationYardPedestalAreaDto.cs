/*
 * Input for creating a pedestal area under the yard given by YardId, with name, index and remark.
 */
using System;

namespace Zalvotia.Ics.PrefabricationYard.Pedestals.Dtos
{
    [Serializable]
    public class CreatePrefabricationYardPedestalAreaDto
    {
        public Guid YardId { get; set; }

        public string Name { get; set; }
        public int Index { get; set; }
        public string Remark { get; set; }

    }
}
