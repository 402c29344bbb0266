using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// used to setup settings for each location    /// </summary>    
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationSettingsInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationSettingsInfo : ReadOnlyBase<LocationSettingsInfo>
    {
        #region Properties & Methods

        #region Properties


        /////// <summary>
        /////// Gets the value for LocationSettingsID (int)     
        /////// </summary>     
        public int LocationSettingsID
        {
            get
            {
                return GetProperty<int>(LocationSettingsIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationID (int?)     
        /////// </summary>     
        public int? LocationID
        {
            // LocationID is nullable, so a setting may have no location.
            get
            {
                return GetProperty<int?>(LocationIDProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for LocationSettingsName (string)     
        /////// </summary>     
        public string LocationSettingsName
        {
            get
            {
                return GetProperty<string>(LocationSettingsNameProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationSettingsValue (string)     
        /////// </summary>     
        public string LocationSettingsValue
        {
            get
            {
                return GetProperty<string>(LocationSettingsValueProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationSettingsDescription (string)     
        /////// </summary>     
        public string LocationSettingsDescription
        {
            get
            {
                return GetProperty<string>(LocationSettingsDescriptionProperty);
            }
        }
        

        ///// <summary>
        /////// Gets the value for CreatedUserID (int)     
        /////// </summary>     
        public int CreatedUserID
        {
            get
            {
                return GetProperty<int>(CreatedUserIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for CreatedDateTime (DateTime)     
        /////// </summary>     
        public DateTime CreatedDateTime
        {
            get
            {
                return GetProperty<DateTime>(CreatedDateTimeProperty);
            }
        }
      
        ///// <summary>
        /////// Gets the value for ModifiedUserID (int)     
        /////// </summary>     
        public int ModifiedUserID
        {
            get
            {
                return GetProperty<int>(ModifiedUserIDProperty);
            }
        }
       
        ///// <summary>
        /////// Gets the value for ModifiedDateTime (DateTime)     
        /////// </summary>     
        public DateTime ModifiedDateTime
        {
            get
            {
                return GetProperty<DateTime>(ModifiedDateTimeProperty);
            }
        }

        #endregion


        #region Methods

        /////// <summary>
        /////// Determines whether this instance can edit object.
        /////// </summary>
        /////// <returns> A System.Boolean value indicating if the user can create, read(get)
        /////// , update(edit) or delete(remove) this object.</returns>
        public bool CanEditObject
        {
            get
            {                
                // Checked against the current user on every read, not stored in the record.
                return Security.HasAccessPermission("SetupLocationSettingsEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Built only by the data portal through the factory named on the class.
        /// </summary>
        private LocationSettingsInfo()
        {
        }

        #endregion

        #region Property Registration

        /// <summary>
        /// These static fields back every getter and must match the property names in their
        /// lambdas.
        /// </summary>
        public static readonly PropertyInfo<int> LocationSettingsIDProperty = RegisterProperty<int>(p => p.LocationSettingsID);
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public static readonly PropertyInfo<string> LocationSettingsNameProperty = RegisterProperty<string>(p => p.LocationSettingsName);
        /// <summary>
        /// The value is a string whatever the setting is, so callers parse it themselves.
        /// </summary>
        public static readonly PropertyInfo<string> LocationSettingsValueProperty = RegisterProperty<string>(p => p.LocationSettingsValue, StringResource.LocationSettingsValue);
        public static readonly PropertyInfo<string> LocationSettingsDescriptionProperty = RegisterProperty<string>(p => p.LocationSettingsDescription);
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        #endregion
    }
}
