using System;
using AutoMapper;
using braroVo.Domain;
using braroVo.Domain.DTOs;
using braroVo.Interface.AutoMapperProfile;
using Xunit;

public class ProfileTests
{
    [Fact]
    public void MapsAllFieldsBothWays()
    {
        IMapper mapper = new MapperConfiguration(cfg => cfg.AddProfile<cysalinPayeeRoleProfile>()).CreateMapper();
        cysalinPayeeRole role = new cysalinPayeeRole { cysalinPayeeRoleNo = "01", cysalinPayeeRoleName = "Payee", CreateDate = new DateTime(2024, 1, 2), StopFlag = "Y", StopDate = new DateTime(2025, 3, 4) };
        cysalinPayeeRoleDTO dto = mapper.Map<cysalinPayeeRoleDTO>(role);
        Assert.Equal(("01", "Payee", role.CreateDate, "Y", role.StopDate), (dto.cysalinPayeeRoleNo, dto.cysalinPayeeRoleName, dto.CreateDate, dto.StopFlag, dto.StopDate));
        cysalinPayeeRole back = mapper.Map<cysalinPayeeRole>(dto);
        Assert.Equal(("01", "Payee", role.CreateDate, "Y", role.StopDate), (back.cysalinPayeeRoleNo, back.cysalinPayeeRoleName, back.CreateDate, back.StopFlag, back.StopDate));
    }
}
