using AutoMapper;
using braroVo.Domain;
using braroVo.Domain.DTOs;

namespace braroVo.Interface.AutoMapperProfile
{
    public class cysalinPayeeRoleProfile : Profile
    {
        protected override void Configure()
        {
            // Both directions are registered so records convert to DTOs and DTOs convert back.
            Mapper.CreateMap<cysalinPayeeRole, cysalinPayeeRoleDTO>();
            Mapper.CreateMap<cysalinPayeeRoleDTO, cysalinPayeeRole>();
        }
    }
}
