CREATE TABLE cysalinPayeeRole (
    cysalinPayeeRoleNo nvarchar(50) NOT NULL PRIMARY KEY,
    cysalinPayeeRoleName nvarchar(100) NULL,
    CreateDate datetime NULL,
    StopFlag nvarchar(1) NULL,
    StopDate datetime NULL
);
CREATE TABLE braroVoSystemNo (
    Default_Year int NOT NULL PRIMARY KEY,
    SystemNo int NOT NULL
);
