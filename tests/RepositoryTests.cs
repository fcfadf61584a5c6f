/*
 * Tests the payee role repository and service, each test on a new database from Db.Create. Open
 * inserts roles 02, 01 and 03 in that order. Names joins each name with its StopFlag, so one
 * string shows both the content and the order of a result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using braroVo.Domain;
using braroVo.Interface.Service;
using braroVo.Repository;
using Xunit;

public class RepositoryTests
{
    private static cysalinPayeeRoleRepository Open(string pDb)
    {
        cysalinPayeeRoleRepository repository = new cysalinPayeeRoleRepository(pDb, "System.Data.SqlClient");
        // The roles are inserted out of key order, so the sorted results below match only if the
        // select orders them.
        repository.Insert(Role("02", "Second"));
        repository.Insert(Role("01", "First"));
        repository.Insert(Role("03", "Third"));
        return repository;
    }

    private static cysalinPayeeRole Role(string pNo, string pName)
    {
        return new cysalinPayeeRole { cysalinPayeeRoleNo = pNo, cysalinPayeeRoleName = pName, CreateDate = new DateTime(2024, 1, 2), StopFlag = "N" };
    }

    private static string Names(List<cysalinPayeeRole> pRoles) => string.Join(",", pRoles.Select(r => r.cysalinPayeeRoleName + r.StopFlag));

    [Fact]
    public void SelectReadsAllOrOne()
    {
        cysalinPayeeRoleRepository repository = Open(Db.Create());
        // An entity with no number set selects every role.
        Assert.Equal("FirstN,SecondN,ThirdN", Names(repository.Select(new cysalinPayeeRole())));
        cysalinPayeeRole role = Assert.Single(repository.Select(new cysalinPayeeRole { cysalinPayeeRoleNo = "02" }));
        // StopDate was never set, so it reads back as null.
        Assert.Equal(("02", "Second", new DateTime(2024, 1, 2), "N", (DateTime?)null), (role.cysalinPayeeRoleNo, role.cysalinPayeeRoleName, role.CreateDate.Value, role.StopFlag, role.StopDate));
    }

    [Fact]
    public void SelectAnyTakesColumnsFilterAndOrder()
    {
        // The filter drops 02, and DESC on names puts Third before First. Only the name column is
        // selected, so StopFlag stays null and Names adds nothing for it.
        List<cysalinPayeeRole> roles = Open(Db.Create()).SelectAny("cysalinPayeeRoleName", "cysalinPayeeRoleNo <> '02'", "cysalinPayeeRoleName DESC");
        Assert.Equal("Third,First", Names(roles));
    }

    [Fact]
    public void UpdateChangesTheRoleWithItsNumber()
    {
        cysalinPayeeRoleRepository repository = Open(Db.Create());
        cysalinPayeeRole role = Role("01", "Renamed");
        role.StopFlag = "Y";
        Assert.Equal(1, repository.Update(role, null, null));
        Assert.Equal("RenamedY,SecondN,ThirdN", Names(repository.Select(new cysalinPayeeRole())));
        role.cysalinPayeeRoleName = "Stopped";
        role.StopFlag = "N";
        // pSET replaces the whole SET list with StopFlag = @StopFlag, so the name "Stopped" is not
        // written. The WHERE adds A.StopFlag = 'Y', which only role 01 meets after the first
        // update.
        Assert.Equal(1, repository.Update(role, "StopFlag = @StopFlag", "A.StopFlag = 'Y'"));
        // Selecting with role filters by its number 01, giving RenamedN.
        Assert.Equal("RenamedN", Names(repository.Select(role)));
    }

    [Fact]
    public void DeleteByNumberOrWhere()
    {
        cysalinPayeeRoleRepository repository = Open(Db.Create());
        // Deletes by the number bound from the entity; the null name does not matter.
        Assert.Equal(1, repository.Delete(Role("02", null), null));
        // The empty entity binds only nulls, so the WHERE text alone picks the row named Third.
        Assert.Equal(1, repository.Delete(new cysalinPayeeRole(), "A.cysalinPayeeRoleName = 'Third'"));
        Assert.Equal("FirstN", Names(repository.Select(new cysalinPayeeRole())));
    }

    [Fact]
    public void ServiceDeletesOneRoleByNumber()
    {
        string db = Db.Create();
        cysalinPayeeRoleRepository repository = Open(db);
        Assert.Equal(1, new tsbPayeeRoleService(db, "System.Data.SqlClient").DeleteDataByKeys("01"));
        Assert.Equal("SecondN,ThirdN", Names(repository.Select(new cysalinPayeeRole())));
        // A new empty temp file has no schema, so the delete throws and the service returns -1.
        Assert.Equal(-1, new tsbPayeeRoleService("Data Source=" + Path.GetTempFileName(), "System.Data.SqlClient").DeleteDataByKeys("01"));
    }
}
