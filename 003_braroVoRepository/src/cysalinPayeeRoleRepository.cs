/*
 * Builds the parameterized SQL text for reading, inserting, deleting and updating rows of the
 * cysalinPayeeRole table, which the GenericADORepository base class obtains through these
 * overrides. The select, delete and update statements filter on @cysalinPayeeRoleNo. SelectAnySQL,
 * DeleteSQL and UpdateSQL pass their base text, with the caller's fragments, to extension methods
 * that produce the final statement.
 */
using System;

using braroVo.Domain;
using Core.Repository;
using MyLibrary;

namespace braroVo.Repository
{
    public class cysalinPayeeRoleRepository : GenericADORepository<cysalinPayeeRole>, IDisposable
    {
        /// <summary>
        /// Passes the connection string and provider name unchanged to the base class; no checks
        /// are made here.
        /// </summary>
        public cysalinPayeeRoleRepository(string pConnectionString, string pProviderName) : base(pConnectionString, pProviderName) { }

        protected override string SelectSQL()
        {
            // A null @cysalinPayeeRoleNo returns all roles; a value returns only that role. "WHERE 1 =
            // 1" lets each filter begin with AND.
            string sql = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeeRole A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	  AND (A.cysalinPayeeRoleNo = @cysalinPayeeRoleNo OR @cysalinPayeeRoleNo IS NULL)

    ORDER BY  A.cysalinPayeeRoleNo    --A.bnkBankNo, A.bnksBankSubNo
";
            // TOP 100 PERCENT keeps every matching row, and the ORDER BY sorts them by role
            // number.
            return sql;
        }

        /// <summary>
        /// Unlike SelectSQL, the base text has no parameter filter, so any narrowing or reordering
        /// comes only from the fragments given to SelectExtension.
        /// </summary>
        protected override string SelectAnySQL(string pSELECT, string pWHERE, string pORDER)
        {
            string sql = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeeRole A
    WHERE 1 = 1
    ORDER BY  A.cysalinPayeeRoleNo    ---A.bnkBankNo, A.bnksBankSubNo
";
            return sql.SelectExtension(pSELECT, pWHERE, pORDER);
        }

        /// <summary>
        /// The five columns and the five parameters are listed in the same order, so adding a
        /// column means changing both lists together.
        /// </summary>
        protected override string InsertSQL()
        {
            string sql = @"
INSERT INTO cysalinPayeeRole
    (
	--  bnkBankNo, bnksBankSubNo, bnksBankSubName, bnksBankSubAlias, bnksToBankSubNo
    --, bnksToBankSubDate, bnksOldName, bnksMemo, bnksCreateDate, bnksStopFlag
    --, bnksStopDate
	  cysalinPayeeRoleNo,
cysalinPayeeRoleName,
CreateDate,
StopFlag,
StopDate

	)
VALUES
    (
	--@bnkBankNo, @bnksBankSubNo, @bnksBankSubName, @bnksBankSubAlias, @bnksToBankSubNo
    --, @bnksToBankSubDate, @bnksOldName, @bnksMemo, @bnksCreateDate, @bnksStopFlag
    --, @bnksStopDate
	 @cysalinPayeeRoleNo,
@cysalinPayeeRoleName,
@CreateDate,
@StopFlag,
@StopDate

	)
";
            return sql;
        }

        /// <summary>
        /// DELETE A ... FROM names the target table by its alias, which keeps the WHERE clause the
        /// same as in the select and update statements.
        /// </summary>
        protected override string DeleteSQL(string pWHERE)
        {
            string sql = @"
DELETE A
    FROM cysalinPayeeRole A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeeRoleNo = @cysalinPayeeRoleNo OR @cysalinPayeeRoleNo IS NULL)

";
            // A null @cysalinPayeeRoleNo makes the filter true for every row, so this deletes all rows
            // unless pWHERE narrows it.
            return sql.DeleteSqlExtension(pWHERE);
        }

        /// <summary>
        /// All five columns are written from their parameters, so every value must be bound even
        /// when it does not change.
        /// </summary>
        protected override string UpdateSQL(string pSET, string pWHERE)
        {
            string sql = @"
UPDATE A
    SET 
	    -- bnkBankNo = @bnkBankNo
        --,bnksBankSubNo = @bnksBankSubNo
        --,bnksBankSubName = @bnksBankSubName
        --,bnksBankSubAlias = @bnksBankSubAlias
        --,bnksToBankSubNo = @bnksToBankSubNo
        --,bnksToBankSubDate = @bnksToBankSubDate
        --,bnksOldName = @bnksOldName
        --,bnksMemo = @bnksMemo
        --,bnksCreateDate = @bnksCreateDate
        --,bnksStopFlag = @bnksStopFlag
        --,bnksStopDate = @bnksStopDate
		cysalinPayeeRoleNo = @cysalinPayeeRoleNo,
cysalinPayeeRoleName = @cysalinPayeeRoleName,
CreateDate = @CreateDate,
StopFlag = @StopFlag,
StopDate = @StopDate


    FROM cysalinPayeeRole A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeeRoleNo = @cysalinPayeeRoleNo OR @cysalinPayeeRoleNo IS NULL)

";
            // The same @cysalinPayeeRoleNo both sets the number and picks the row, so a record's
            // number stays unchanged here. A null value matches every row.
            return sql.UpdateSqlExtension(pSET, pWHERE);
        }
    }
}
