using System;
using System.Collections.Generic;
using System.Linq;
using braroVo.Domain;
using braroVo.Repository;
using Xunit;

public class RepositoryTests
{
    private static cysalinPayeeRoleRepository Open()
    {
        cysalinPayeeRoleRepository repository = new cysalinPayeeRoleRepository(Db.Create(), "System.Data.SqlClient");
        repository.Insert(Role("02", "Second"));
        repository.Insert(Role("01", "First"));
        return repository;
    }

    private static cysalinPayeeRole Role(string pNo, string pName)
    {
        return new cysalinPayeeRole { cysalinPayeeRoleNo = pNo, cysalinPayeeRoleName = pName, CreateDate = new DateTime(2024, 1, 2), StopFlag = "N" };
    }

    private static string Names(List<cysalinPayeeRole> pRoles) => string.Join(",", pRoles.Select(r => r.cysalinPayeeRoleName));

    [Fact]
    public void SelectReadsAllOrOne()
    {
        using (cysalinPayeeRoleRepository repository = Open())
        {
            Assert.Equal("First,Second", Names(repository.Select(new cysalinPayeeRole())));
            cysalinPayeeRole role = Assert.Single(repository.Select(new cysalinPayeeRole { cysalinPayeeRoleNo = "02" }));
            Assert.Equal(("02", "Second", new DateTime(2024, 1, 2), "N", (DateTime?)null), (role.cysalinPayeeRoleNo, role.cysalinPayeeRoleName, role.CreateDate.Value, role.StopFlag, role.StopDate));
        }
    }

    [Fact]
    public void SelectAnyTakesColumnsFilterAndOrder()
    {
        using (cysalinPayeeRoleRepository repository = Open())
        {
            repository.Insert(Role("03", "Third"));
            List<cysalinPayeeRole> roles = repository.SelectAny("cysalinPayeeRoleName", "cysalinPayeeRoleNo <> '02'", "cysalinPayeeRoleName DESC");
            Assert.Equal("Third,First", Names(roles));
            Assert.Null(roles[0].cysalinPayeeRoleNo);
        }
    }

    [Fact]
    public void UpdateChangesTheRoleWithItsNumber()
    {
        using (cysalinPayeeRoleRepository repository = Open())
        {
            cysalinPayeeRole role = Role("01", "Renamed");
            role.StopFlag = "Y";
            Assert.Equal(1, repository.Update(role, null, null));
            Assert.Equal("Renamed,Second", Names(repository.Select(new cysalinPayeeRole())));
            role.cysalinPayeeRoleName = "Stopped";
            role.StopFlag = "N";
            Assert.Equal(1, repository.Update(role, "StopFlag = @StopFlag", "A.StopFlag = 'Y'"));
            Assert.Equal("Renamed:N", string.Join(",", repository.Select(role).Select(r => r.cysalinPayeeRoleName + ":" + r.StopFlag)));
        }
    }

    [Fact]
    public void DeleteByNumberOrWhere()
    {
        using (cysalinPayeeRoleRepository repository = Open())
        {
            repository.Insert(Role("03", "Third"));
            Assert.Equal(1, repository.Delete(Role("02", null), null));
            Assert.Equal(1, repository.Delete(new cysalinPayeeRole(), "A.cysalinPayeeRoleName = 'Third'"));
            Assert.Equal("First", Names(repository.Select(new cysalinPayeeRole())));
        }
    }
}
