/*
 * Read-only key and value pair for one configuration entry, created and loaded by the data-access
 * class named in ObjectFactory; it is the item type of WebConfigInfoList.
 */
using System;
using Csla;
using System.Reflection;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.WebConfigInfoDal, FASTER.MotorPool.DataAccess")]
    public class WebConfigInfo : ReadOnlyBase<WebConfigInfo>
    {
        #region Properties/Fields

        public static readonly PropertyInfo<string> KeyProperty = RegisterProperty<string>(p => p.Key);
        public string Key
        {
            get { return GetProperty<string>(KeyProperty); }
        }

        public static readonly PropertyInfo<string> ValueProperty = RegisterProperty<string>(p => p.Value);
        public string Value
        {
            get { return GetProperty<string>(ValueProperty); }
        }

        #endregion

        #region Constructor and Factory methods
        /// <summary>
        /// Private, so only the data portal's factory creates instances.
        /// </summary>
        private WebConfigInfo() { }
        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
