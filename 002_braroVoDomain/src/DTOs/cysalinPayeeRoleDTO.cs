/*
 * Holds one payee role record as five independently settable properties, each backed by a private
 * field with no validation, and is marked serializable so .NET serialization can carry instances
 * as a whole.
 */
using System;

namespace braroVo.Domain.DTOs
{
    /// <summary>
    /// cysalinPayeeRole至tsbPayeeRoleDTO model
    /// </summary>
    [Serializable]
    public class cysalinPayeeRoleDTO
    {
        private string _cysalinPayeeRoleNo;
        private string _cysalinPayeeRoleName;
        /// <summary>
        /// Nullable, so a record with no creation date keeps null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _CreateDate;
        /// <summary>
        /// Kept as a free string, and nothing here ties it to StopDate, so a flag with a null stop
        /// date, or the reverse, can exist together.
        /// </summary>
        private string _StopFlag;
        private DateTime? _StopDate;
        public string cysalinPayeeRoleNo
        {
            get { return _cysalinPayeeRoleNo; }
            set { _cysalinPayeeRoleNo = value; }
        }
        public string cysalinPayeeRoleName
        {
            get { return _cysalinPayeeRoleName; }
            set { _cysalinPayeeRoleName = value; }
        }
        public DateTime? CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        public string StopFlag
        {
            get { return _StopFlag; }
            set { _StopFlag = value; }
        }
        public DateTime? StopDate
        {
            get { return _StopDate; }
            set { _StopDate = value; }
        }
    }
}
