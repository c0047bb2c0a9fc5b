/*
 * Declares the yard service: standard CRUD over the yard DTOs with paged and sorted listing, plus
 * GetAllListAsync, which takes no paging input and returns a plain list result.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.PrefabricationYard.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.PrefabricationYard.Infos;

public interface IPrefabricationYardInfoAppService :
    ICrudAppService<
            PrefabricationYardInfoDto,
            Guid,
            PagedAndSortedResultRequestDto,
            CreateUpdatePrefabricationYardInfoDto>
{
    Task<ListResultDto<PrefabricationYardInfoDto>> GetAllListAsync();
}
