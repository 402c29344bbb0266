/*
 * Read-only record of one domain: a code, a name, a parent domain ID, a start and end permission
 * ID and a sort order. Instances are built only through the data portal, which sends the fetch to
 * the factory class named in ObjectFactory. Because the class has no setters, that factory must
 * load each value through the registered PropertyInfo fields. The class also carries the
 * ObjectCache attribute with CacheByCriteria set. DomainInfoList holds these records, and Security
 * matches their DomainCode values against a requested code.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DomainInfo Object
    /// </summary>
    [Serializable()]
    [ObjectCache(CacheByCriteria = true)]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DomainInfoDal, FASTER.MotorPool.DataAccess")]
    public class DomainInfo : ReadOnlyBase<DomainInfo>
    {
        #region Properties

        /// <summary>
        /// The lambda supplies the registered property name. It must keep pointing at the matching
        /// property, because GetProperty and the factory's loads both find the value through this
        /// field.
        /// </summary>
        public static readonly PropertyInfo<int> DomainIDProperty = RegisterProperty<int>(p => p.DomainID);
        public int DomainID
        {
            get { return GetProperty(DomainIDProperty); }
        }

        public static readonly PropertyInfo<string> DomainCodeProperty = RegisterProperty<string>(p => p.DomainCode);
        public string DomainCode
        {
            get { return GetProperty(DomainCodeProperty); }
        }
        
        public static readonly PropertyInfo<string> DomainNameProperty = RegisterProperty<string>(p => p.DomainName);
        public string DomainName
        {
            get { return GetProperty(DomainNameProperty); }
        }
        
        public static readonly PropertyInfo<int> ParentDomainIDProperty = RegisterProperty<int>(p => p.ParentDomainID);
        public int ParentDomainID
        {
            get { return GetProperty(ParentDomainIDProperty); }
        }
        
        public static readonly PropertyInfo<int> StartPermissionIDProperty = RegisterProperty<int>(p => p.StartPermissionID);
        public int StartPermissionID
        {
            get { return GetProperty(StartPermissionIDProperty); }
        }
        
        public static readonly PropertyInfo<int> EndPermissionIDProperty = RegisterProperty<int>(p => p.EndPermissionID);
        public int EndPermissionID
        {
            get { return GetProperty(EndPermissionIDProperty); }
        }
        
        public static readonly PropertyInfo<int> DomainOrderProperty = RegisterProperty<int>(p => p.DomainOrder);
        public int DomainOrder
        {
            get { return GetProperty(DomainOrderProperty); }
        }                
        #endregion

        #region Constructor
        /// <summary>
        /// Private so callers cannot create an empty instance with new; the data portal creates it
        /// instead.
        /// </summary>
        private DomainInfo()
        { }
        #endregion
    }
}
