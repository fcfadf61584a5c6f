namespace braroVo.Interface.AutoMapperProfile
{
    using AutoMapper;
    using braroVo.Domain;
    using braroVo.Domain.DTOs;

    /// <summary>
    /// AutoMapper對照
    /// </summary>
    public class cysalinPayeeRoleProfile : Profile
    {
        /// <summary>
        /// Registers the maps on this profile; a MapperConfiguration that adds the profile takes them.
        /// </summary>
        public cysalinPayeeRoleProfile()
        {
            // Both directions are registered so records convert to DTOs and DTOs convert back.
            // Stored record to transfer object; the reverse direction needs its own map.
            CreateMap<cysalinPayeeRole, cysalinPayeeRoleDTO>();
            //為何下方需要新增DTO->Domain
            //因為DTO內有差異，所以需要做DTO to Domain的轉換
            CreateMap<cysalinPayeeRoleDTO, cysalinPayeeRole>();

        }
    }
}
