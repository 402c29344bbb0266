/*
 * Read-only collection of ReservationTaxChargeDetailInfo records. It is created only through the
 * data portal, using the factory class named in its ObjectFactory attribute, and unlike
 * DomainInfoList it carries no cache attribute.
 */
using System;
using Csla;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ReservationTaxChargeDetailInfo List Object
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationTaxChargeDetailInoListDal, FASTER.MotorPool.DataAccess")]
    public class ReservationTaxChargeDetailInfoList : ReadOnlyListBase<ReservationTaxChargeDetailInfoList, ReservationTaxChargeDetailInfo>
    {       
        #region Constructor

        private ReservationTaxChargeDetailInfoList()
        { }
        #endregion
    }
}
