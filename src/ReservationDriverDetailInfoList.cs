/*
 * Read-only collection of driver detail records, filled by the factory type named in its
 * ObjectFactory attribute. The private constructor stops outside code from creating one with new.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationDriverDetailInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationDriverDetailInfoList : ReadOnlyListBase<ReservationDriverDetailInfoList, ReservationDriverDetailInfo>
    {

        #region Factory Methods

        private ReservationDriverDetailInfoList() { }

        #endregion
    }
}
