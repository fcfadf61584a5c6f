/*
 * Runs the project end to end against a fresh database file. It registers a provider factory,
 * loads the schema from braroVo.sql and draws a system number for 2026. It then inserts, reads,
 * queries and updates one payee role, maps the role to its DTO and deletes it through the service,
 * printing each result.
 */
using System;
using System.Data.Common;
using System.IO;
using AutoMapper;
using braroVo.Biz;
using braroVo.Domain;
using braroVo.Domain.DTOs;
using braroVo.Interface.AutoMapperProfile;
using braroVo.Interface.Service;
using braroVo.Repository;

// Registration comes first, since the code that follows looks up its factory by this name.
DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlServerStandIn.Instance);
// GetTempFileName creates a new empty file, so each run starts from an empty database.
string db = "Data Source=" + Path.GetTempFileName();
using (DbConnection conn = SqlServerStandIn.Instance.CreateConnection())
{
    conn.ConnectionString = db;
    conn.Open();
    DbCommand cmd = conn.CreateCommand();
    // The whole script runs as one command and is read from the output folder.
    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "braroVo.sql"));
    cmd.ExecuteNonQuery();
}
Console.WriteLine("system number: " + new braroVoBase01().getSystemNo(2026, db));
using (cysalinPayeeRoleRepository repository = new cysalinPayeeRoleRepository(db, "System.Data.SqlClient"))
{
    cysalinPayeeRole role = new cysalinPayeeRole { cysalinPayeeRoleNo = "01", cysalinPayeeRoleName = "Payee", CreateDate = DateTime.Today, StopFlag = "N" };
    Console.WriteLine("added: " + repository.Insert(role));
    foreach (cysalinPayeeRole read in repository.Select(new cysalinPayeeRole()))
        Console.WriteLine("read: " + read.cysalinPayeeRoleNo + " " + read.cysalinPayeeRoleName + " " + read.CreateDate);
    // A null pORDER adds no ORDER BY, and the printed count is the rows whose StopFlag is 'N'.
    Console.WriteLine("query: " + repository.SelectAny("cysalinPayeeRoleName", "StopFlag = 'N'", null).Count);
    role.cysalinPayeeRoleName = "Payee 2";
    // Null for both texts keeps the repository's own SET list and WHERE.
    Console.WriteLine("changed: " + repository.Update(role, null, null));
    IMapper mapper = new MapperConfiguration(cfg => cfg.AddProfile<cysalinPayeeRoleProfile>()).CreateMapper();
    Console.WriteLine("DTO: " + mapper.Map<cysalinPayeeRoleDTO>(role).cysalinPayeeRoleName);
}
// Runs after the repository's block has closed its connection. It prints 1 when role 01 is
// removed, or -1 on an exception.
Console.WriteLine("deleted: " + new tsbPayeeRoleService(db, "System.Data.SqlClient").DeleteDataByKeys("01"));
