/*
 * Reads global settings through the CSLA data portal. GlobalSettingInfo fetches one setting by
 * integer ID, and GlobalSettingInfoList fetches a set of settings using a GlobalSettingCriteria.
 * Each factory method passes its argument straight to DataPortal.Fetch, which routes it to the DAL
 * type named in that class's ObjectFactory attribute, so all filtering and loading happen there. A
 * setting holds text, a string value, a description, an IsConfigurable flag and audit fields, all
 * get-only.
 */
using System;

using Csla;
using Csla.Server;

using FASTER.MotorPool.Common;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.GlobalSettingInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class GlobalSettingInfo : ReadOnlyBase<GlobalSettingInfo>
    {
        #region "Properties"

        #region "GlobalSettingID Property"

        /// <summary>
        /// Property for GlobalSettingID
        /// </summary>
        public static readonly PropertyInfo<int> GlobalSettingIDProperty = RegisterProperty<int>(p => p.GlobalSettingID);

        public int GlobalSettingID
        {
            get { return GetProperty<int>(GlobalSettingIDProperty); }
        }
        #endregion 

        #region "GlobalSettingText Property"
        
        /// <summary>
        /// Property for GlobalSettingText
        /// </summary>
        public static readonly PropertyInfo<string> GlobalSettingTextProperty = RegisterProperty<string>(p => p.GlobalSettingText);

        public string GlobalSettingText
        {
            get { return GetProperty<string>(GlobalSettingTextProperty); }
        }
        #endregion 

        #region "GlobalSettingValue Property"
        
        /// <summary>
        /// Property for GlobalSettingValue
        /// </summary>
        public static readonly PropertyInfo<string> GlobalSettingValueProperty = RegisterProperty<string>(p => p.GlobalSettingValue);

        /// <summary>
        /// Stored as a string whatever kind of setting it is, so callers parse it themselves; it
        /// can be null if the factory loads none.
        /// </summary>
        public string GlobalSettingValue
        {
            get { return GetProperty<string>(GlobalSettingValueProperty); }
        }
        #endregion 

        #region "GlobalSettingDescription Property"
        
        /// <summary>
        /// Property for GlobalSettingDescription
        /// </summary>
        public static readonly PropertyInfo<string> GlobalSettingDescriptionProperty = RegisterProperty<string>(p => p.GlobalSettingDescription);

        public string GlobalSettingDescription
        {
            get { return GetProperty<string>(GlobalSettingDescriptionProperty); }
        }
        #endregion 

        #region "IsConfigurable Property"
        /// <summary>
        /// Property for IsConfigurable
        /// </summary>
        public static readonly PropertyInfo<bool> IsConfigurableProperty = RegisterProperty<bool>(p => p.IsConfigurable);

        /// <summary>
        /// Read-only like every other field; this class only reports it and enforces nothing based
        /// on it.
        /// </summary>
        public bool IsConfigurable
        {
            get { return GetProperty<bool>(IsConfigurableProperty); }
        }
        #endregion 

        #region "CreatedUserID Property"
        /// <summary>
        /// Property for CreatedUserID
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);

        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }
        #endregion 

        #region "CreatedDateTime Property"
        
        /// <summary>
        /// Property for CreatedDateTime
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);

        public DateTime CreatedDateTime
        {
            get { return GetProperty<DateTime>(CreatedDateTimeProperty); }
        }
        #endregion 

        #region "ModifiedUserID Property"
        
        /// <summary>
        /// Property for ModifiedUserID
        /// </summary>
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);

        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }
        #endregion 

        #region "ModifiedDateTime Property"
        
        /// <summary>
        /// Property for ModifiedDateTime
        /// </summary>
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        public DateTime ModifiedDateTime
        {
            get { return GetProperty<DateTime>(ModifiedDateTimeProperty); }
        }
        #endregion 

        #endregion 

        #region "Constructors"

        /// <summary>
        /// Private, so an instance is obtained only through the static fetch methods below.
        /// </summary>
        private GlobalSettingInfo()
        { 
                
        }

        /// <summary>
        /// Makes the same call as Get below, DataPortal.Fetch with the int ID, so both return the
        /// same result for the same ID. The factory needs a Fetch overload that accepts an int.
        /// </summary>
        public static GlobalSettingInfo GetByID(int globalSettingId)
        {
            return DataPortal.Fetch<GlobalSettingInfo>(globalSettingId);
        }
        #endregion 
        /// <summary>
        /// Sits outside the Constructors region but behaves exactly like GetByID.
        /// </summary>
        public static GlobalSettingInfo Get(int globalSettingID)
        {
            return DataPortal.Fetch<GlobalSettingInfo>(globalSettingID);
        }
    }

    /// <summary>
    /// Filled by GlobalSettingInfoListDal with GlobalSettingInfo items. Like the item, it carries
    /// ObjectCache with CacheByCriteria set and has a private constructor.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.GlobalSettingInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class GlobalSettingInfoList : ReadOnlyListBase<GlobalSettingInfoList, GlobalSettingInfo>
    {
        #region Constructor

        private GlobalSettingInfoList() { /* require use of factory methods */ }

        /// <summary>
        /// Factory method. Retrieves a member object list.
        /// </summary>
        /// <param name="globalSettingCriteria">The global setting criteria.</param>
        public static GlobalSettingInfoList GetList(GlobalSettingCriteria globalSettingCriteria)
        {
            // The criteria object is passed unchanged. The list factory decides which settings
            // come back and how a null criteria is handled.
            return DataPortal.Fetch<GlobalSettingInfoList>(globalSettingCriteria);
        }
        /// <summary>
        /// Factory method. Retrieves a member object list.
        /// </summary>
        /// <param name="globalSettingCriteria">The global setting criteria.</param>
        public static GlobalSettingInfoList GetServerList(GlobalSettingCriteria globalSettingCriteria)
        {
            // Makes exactly the same DataPortal.Fetch call as GetList, so where it runs depends on
            // the data portal configuration, not on this method.
            return DataPortal.Fetch<GlobalSettingInfoList>(globalSettingCriteria);
        }
        #endregion
    }

}
