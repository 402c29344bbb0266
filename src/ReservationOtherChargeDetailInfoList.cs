/*
 * Read-only list of other-charge lines. Its public constructor lets code create an empty list with
 * new, as well as get a filled one through the factory.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationOtherChargeDetailInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationOtherChargeDetailInfoList : ReadOnlyListBase<ReservationOtherChargeDetailInfoList, ReservationOtherChargeDetailInfo>
    {
        public ReservationOtherChargeDetailInfoList() { }
    }
}
