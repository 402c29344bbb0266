/*
 * Defines a read-only pairing of a rental type ID with a default number of hours, and a read-only
 * list of such pairs. Both are loaded by the data-access factories in their ObjectFactory
 * attributes. Private constructors keep callers from creating either with new.
 */
using System;
using Csla;
using Csla.Server;

using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DefaultRentalHourInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DefaultRentalHourInfo:ReadOnlyBase<DefaultRentalHourInfo>
    {

        #region public Property
        public static readonly PropertyInfo<int> RentalTypeIDProperty = RegisterProperty<int>(p => p.RentalTypeID);

        public int RentalTypeID
        {
            get { return GetProperty<int>(RentalTypeIDProperty); }
        }

        /// <summary>
        /// Nullable, so a rental type can come back with no hours, which reads null rather than 0.
        /// Only whole hours fit.
        /// </summary>
        public static readonly PropertyInfo<int?> HoursProperty = RegisterProperty<int?>(p => p.Hours);

        public int? Hours
        {
            get { return GetProperty<int?>(HoursProperty); }
        }

        #endregion Public Property

        #region Private Constructor

        private DefaultRentalHourInfo()
        { 
                
        }
        #endregion Private Constructor
    }

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DefaultRentalHourInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DefaultRentalHourInfoList:ReadOnlyListBase<DefaultRentalHourInfoList, DefaultRentalHourInfo>
    {
        #region Criteria
        #endregion Criteria

        #region Constructor
        private DefaultRentalHourInfoList()
        { 
            //Use factory methods and do not use direct creation.
        
        }
        #endregion Constructor

    }
}
