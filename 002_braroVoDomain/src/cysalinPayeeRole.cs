/*
 * Carries the same five payee role members as the DTO class, with identical names and types, so
 * the values line up one to one between the two; each property only reads or writes its private
 * field.
 */
using System;

namespace braroVo.Domain
{
    /// <summary>
    /// cysalinPayeeRole至tsbPayeeRoleDTO model
    /// </summary>
    [Serializable]
    public class cysalinPayeeRole
    {
        private string _cysalinPayeeRoleNo;
        private string _cysalinPayeeRoleName;
        /// <summary>
        /// Null means no creation date is recorded, and the setter accepts any value, including
        /// dates in the future.
        /// </summary>
        private DateTime? _CreateDate;
        /// <summary>
        /// Accepts any string or null, and no check links it to StopDate.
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
