/*
 * Read-only collection of DomainInfo records, filled by the factory class named in ObjectFactory
 * and marked for ObjectCache with CacheByCriteria set. Security searches such a list by DomainCode
 * to decide domain access.
 */
using System;
using Csla;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DomainInfo List Object
    /// </summary>
    [Serializable()]
    [ObjectCache(CacheByCriteria = true)]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DomainInfoListDal, FASTER.MotorPool.DataAccess")]
    public class DomainInfoList : ReadOnlyListBase<DomainInfoList, DomainInfo>
    {
        #region Constructor

        private DomainInfoList()
        { }        
        #endregion
    }
}
