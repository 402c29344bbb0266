/*
 * Holds a read-only CSLA collection of ReservationAccountDetailInfo items, filled only through the
 * data-access factory named by its attribute string.
 */
using System;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationAccountDetailInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationAccountDetailInfoList :
        ReadOnlyListBase<ReservationAccountDetailInfoList, ReservationAccountDetailInfo>
    {
        private ReservationAccountDetailInfoList()
        { /* Require use of factory methods */}
    }
}
