/*
 * Checks that cysalinPayeeRoleProfile maps a role to its DTO and back without losing any of the
 * five fields.
 */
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
        cysalinPayeeRole role = new cysalinPayeeRole { cysalinPayeeRoleNo = "01", cysalinPayeeRoleName = "Payee", CreateDate = DateTime.Today, StopFlag = "Y", StopDate = DateTime.Now };
        // The round trip goes from entity to DTO to a new entity, so a field missed by either
        // direction's map shows up as a difference.
        cysalinPayeeRole back = mapper.Map<cysalinPayeeRole>(mapper.Map<cysalinPayeeRoleDTO>(role));
        // One tuple comparison checks all five fields, and StopDate is set so that the nullable
        // date is covered too.
        Assert.Equal((role.cysalinPayeeRoleNo, role.cysalinPayeeRoleName, role.CreateDate, role.StopFlag, role.StopDate), (back.cysalinPayeeRoleNo, back.cysalinPayeeRoleName, back.CreateDate, back.StopFlag, back.StopDate));
    }
}
