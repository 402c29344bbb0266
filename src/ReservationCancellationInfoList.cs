/*
 * Holds a read-only CSLA collection of ReservationCancellationInfo items, built only by the
 * data-access factory whose name the attribute carries as a string.
 */
using System;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationCancellationInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationCancellationInfoList :
        ReadOnlyListBase<ReservationCancellationInfoList, ReservationCancellationInfo>
    {
        private ReservationCancellationInfoList()
        { /* Require use of factory methods */}
    }
}
