using braroVo.DAT;

namespace braroVo.Biz
{
    /// <summary>
    /// Business-layer entry point for system numbers; it holds no state and delegates all database
    /// work to braroVo01.
    /// </summary>
    public class braroVoBase01
    {
        /// <summary>
        /// システム連番を取得する
        /// </summary>
        /// <param name="tmpDefault_Year">対象の年度</param>
        /// <param name="tmpConnectionTxt">DBMSへの接続文字列</param>
        /// <returns>システム連番を返す</returns>
        public int getSystemNo(int tmpDefault_Year, string tmpConnectionTxt)
        {
            // A new data-access object is created per call, so nothing is shared between calls.
            return new braroVo01().getSystemNo(tmpDefault_Year, tmpConnectionTxt);
        }
    }
}
