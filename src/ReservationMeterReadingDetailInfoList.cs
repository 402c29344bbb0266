/*
 * Holds a read-only CSLA collection of ReservationMeterReadingDetailInfo items, filled only
 * through the data-access factory named as a string in its attribute.
 */
using System;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationMeterReadingDetailListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationMeterReadingDetailInfoList :
        ReadOnlyListBase<ReservationMeterReadingDetailInfoList, ReservationMeterReadingDetailInfo>
    {
        private ReservationMeterReadingDetailInfoList()
        { /* Require use of factory methods */}
    }
}
