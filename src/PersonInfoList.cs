using System;
using Csla;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// PersonInfoList (read only collection).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.PersonInfoListDal, FASTER.MotorPool.DataAccess")]
    public class PersonInfoList : ReadOnlyListBase<PersonInfoList, PersonInfo>
    {
        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private PersonInfoList()
        {
            /* Require use of factory methods */
        }
        #endregion

        public static PersonInfoList GetList(PersonCriteria criteria)
        {
            // The same PersonCriteria type used for the single lookup is accepted here, but it
            // goes through PersonInfoListDal instead.
            return DataPortal.Fetch<PersonInfoList>(new object[] { criteria });
        }
    }
}
