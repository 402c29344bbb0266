using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DepartmentInfo (Read only object).
    /// </summary>
    /// <remarks>
    /// ObjectCache attribute is to specify the read only object needs to be cached. 
    /// </remarks>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DepartmentInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DepartmentInfo : ReadOnlyBase<DepartmentInfo>
    {
        /// <summary>
        /// Gets the DepartmentID
        /// </summary>
        /// <value>The DepartmentID.</value>
        public static readonly PropertyInfo<int> DepartmentIDProperty = RegisterProperty<int>(p => p.DepartmentID);
        /// <summary>
        /// Read-only department record cached per criteria; values are set by the factory only.
        /// </summary>
        public int DepartmentID
        {
            get { return GetProperty(DepartmentIDProperty); }
        }

        /// <summary>
        /// Gets the DepartmentName
        /// </summary>
        /// <value>The DepartmentName.</value>
        public static readonly PropertyInfo<string> DepartmentNameProperty = RegisterProperty<string>(p => p.DepartmentName);
        public string DepartmentName
        {
            get { return GetProperty(DepartmentNameProperty); }
        }

        /// <summary>
        /// Gets the DepartmentDescription
        /// </summary>
        /// <value>The DepartmentDescription.</value>
        public static readonly PropertyInfo<string> DepartmentDescriptionProperty = RegisterProperty<string>(p => p.DepartmentDescription);
        public string DepartmentDescription
        {
            get { return GetProperty(DepartmentDescriptionProperty); }
        }

        /// <summary>
        /// Gets the DepartmentCodeDescription
        /// </summary>
        /// <value>The DepartmentCodeDescription.</value>
        public static readonly PropertyInfo<string> DepartmentCodeDescriptionProperty = RegisterProperty<string>(p => p.DepartmentCodeDescription);
        /// <summary>
        /// A separate field from name and description, filled by the factory rather than built
        /// here.
        /// </summary>
        public string DepartmentCodeDescription
        {
            get { return GetProperty(DepartmentCodeDescriptionProperty); }
        }
        /// <summary>
        /// Gets if this item is obsolete
        /// </summary>
        /// <value>The IsObsolete.</value>
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }

        /// <summary>
        /// Private so only the factory creates instances.
        /// </summary>
        private DepartmentInfo()
        {
            /* Require use of factory methods */
        }
    }
}
