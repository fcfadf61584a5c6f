namespace braroVo.Interface.Service
{
    using braroVo.Domain;
    using System;
    
    /// <summary>
    /// 介面:cysalin 商務人員設定檔
    /// </summary>
    
    public interface ItsbPayeeRoleService
    {
        /// <summary>
        /// 複合鍵-刪除單筆資料
        /// </summary>
        /// <param name="ptsbPayeeRoleNo">cysalin 商務人員編號</param>
        /// <returns>影響的行數, -1表示發生例外</returns>
        int DeleteDataByKeys(String ptsbPayeeRoleNo);
    }
}
