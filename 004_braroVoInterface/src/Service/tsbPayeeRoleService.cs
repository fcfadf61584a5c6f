/*
 * Deletes one payee role by its number through a repository built from the stored connection
 * string and provider name, returning the affected row count, or -1 when any exception is thrown.
 */
namespace braroVo.Interface.Service
{
    using braroVo.Domain;
    using braroVo.Repository;
    using System;

    /// <summary>
    /// 實作:cysalin 商務人員設定檔
    /// </summary>
    public class tsbPayeeRoleService : ItsbPayeeRoleService
    {
        private string _ConnectionString;
        private string _ProviderName;

        public tsbPayeeRoleService(string pConnectionString, string pProviderName)
        {
            _ConnectionString = pConnectionString;
            _ProviderName = pProviderName;
        }

        /// <returns>影響的行數, -1表示發生例外</returns>
        public int DeleteDataByKeys(String ptsbPayeeRoleNo)
        {
            try
            {
                using (cysalinPayeeRoleRepository repository = new cysalinPayeeRoleRepository(_ConnectionString, _ProviderName))
                {
                    // Only the number is set and the WHERE text is null, so the rows removed
                    // follow from the repository's delete SQL and that one bound value.
                    return repository.Delete(new cysalinPayeeRole { cysalinPayeeRoleNo = ptsbPayeeRoleNo }, null);
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
