/*
 * Read-only collection of ReservationPassengerDetailInfo records, filled by the factory class
 * named in ObjectFactory. Its private constructor leaves the data portal as the only creator, and
 * unlike DomainInfoList it has no cache attribute.
 */
using System;
using Csla;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ReservationPassengerDetailInfo List Object
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationPassengerDetailInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationPassengerDetailInfoList : ReadOnlyListBase<ReservationPassengerDetailInfoList, ReservationPassengerDetailInfo>
    {       
        #region Constructor

        private ReservationPassengerDetailInfoList()
        { }
        #endregion
    }
}
