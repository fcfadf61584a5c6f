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
        /// Old AutoMapper profile hook; maps registered here go into the static Mapper
        /// configuration rather than this profile instance.
        /// </summary>
        protected override void Configure()
        {
            // Stored record to transfer object; the reverse direction needs its own map.
            Mapper.CreateMap<cysalinPayeeRole, cysalinPayeeRoleDTO>();
            //為何下方需要新增DTO->Domain
            //因為DTO內有差異，所以需要做DTO to Domain的轉換
            Mapper.CreateMap<cysalinPayeeRoleDTO, cysalinPayeeRole>();

        }
    }
}
