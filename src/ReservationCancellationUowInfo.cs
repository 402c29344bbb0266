/*
 * Read-only CSLA object that gathers what a reservation cancellation needs in one round trip:
 * global settings, cancellation charges and the reason list. GetList passes a cancellation
 * criteria object to the data portal, and the data access type named in ObjectFactory fills all
 * three properties. The nested objects are returned by reference, so each reader gets the same
 * instance that was loaded with this object.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside ReservationCancellationUowInfoDal.cs file.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationCancellationUowInfoDal,FASTER.MotorPool.DataAccess")]
    public class ReservationCancellationUowInfo : ReadOnlyBase<ReservationCancellationUowInfo>
    {
        #region Properties
        public static readonly PropertyInfo<GlobalSettingInfoList> GlobalSettingInfoListProperty = RegisterProperty<GlobalSettingInfoList>(p => p.GlobalSettingInfoList);
        public GlobalSettingInfoList GlobalSettingInfoList
        {
            get { return GetProperty(GlobalSettingInfoListProperty); }
        }

        public static readonly PropertyInfo<CancellationChargesInfo> CancellationChargesInfoProperty = RegisterProperty<CancellationChargesInfo>(p => p.CancellationChargesInfo);
        public CancellationChargesInfo CancellationChargesInfo
        {
            get { return GetProperty(CancellationChargesInfoProperty); }
        }

        public static readonly PropertyInfo<ReasonInfoList> ReasonInfoListProperty = RegisterProperty<ReasonInfoList>(p => p.ReasonInfoList);
        public ReasonInfoList ReasonInfoList
        {
            get { return GetProperty(ReasonInfoListProperty); }
        }
        #endregion

        #region Factory Methods
        private ReservationCancellationUowInfo()
        {
        }

        /// <summary>
        /// Despite its name, this returns a single unit-of-work object, not a list. The criteria is
        /// forwarded with no null or value checks.
        /// </summary>
        public static ReservationCancellationUowInfo GetList(CancelReservationUowCriteria cancelReservationUowCriteria)
        {
            return new DataPortal<ReservationCancellationUowInfo>().Fetch(cancelReservationUowCriteria);
        }
        #endregion
    }
}
