using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// What cancelling a reservation needs: the global settings, the cancellation charges of the
    /// reservation's location and the current cancellation reasons.
    /// </summary>
    public class ReservationCancellationUowInfoDal : DalBase
    {
        /// <summary>What the reasons offered when a reservation is cancelled are given for.</summary>
        public const string CancellationReasonFor = "Cancellation";

        public ReservationCancellationUowInfo Fetch(CancelReservationUowCriteria criteria)
        {
            var info = Create<ReservationCancellationUowInfo>();
            LoadProperty(info, ReservationCancellationUowInfo.GlobalSettingInfoListProperty, GlobalSettingInfoList.GetList(new GlobalSettingCriteria()));
            LoadProperty(info, ReservationCancellationUowInfo.CancellationChargesInfoProperty, CancellationChargesInfo.Get(criteria.LocationID));
            LoadProperty(info, ReservationCancellationUowInfo.ReasonInfoListProperty, ReasonInfoList.GetList(new ReasonCriteria { ReasonFor = CancellationReasonFor }));
            return info;
        }
    }
}
