/*
 * Checks that system numbers count up from 1 separately for each year on one database.
 */
using braroVo.Biz;
using Xunit;

public class SystemNoTests
{
    [Fact]
    public void CountsPerYear()
    {
        string db = Db.Create();
        braroVoBase01 biz = new braroVoBase01();
        Assert.Equal(1, biz.getSystemNo(2024, db));
        Assert.Equal(2, biz.getSystemNo(2024, db));
        Assert.Equal(1, biz.getSystemNo(2025, db));
    }
}
