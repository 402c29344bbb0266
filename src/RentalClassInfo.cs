/*
 * Read-only CSLA view of one rental class: its ID and code, descriptive text, image data, meter
 * type, obsolete flag, location and audit fields. Get sends a class ID through the data portal to
 * the data access type named in ObjectFactory, which loads the registered properties. Most
 * properties expose only getters, and the few private setters write through LoadProperty, which
 * stores a value without running authorization or business rules. ShortDescription is derived from
 * Description on every read. Four permission properties report what the current user may do with
 * rental classes.
 */
using System;

using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside RentalClassInfoDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalClassInfoDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalClassInfo : ReadOnlyBase<RentalClassInfo>
    {
        #region Properties
        /// <summary>
        /// ClassID is the key that Get passes to the data portal, and only code inside this class
        /// can assign it.
        /// </summary>
        public static readonly PropertyInfo<int> ClassIDProperty = RegisterProperty<int>(p => p.ClassID);
        public int ClassID
        {
            get { return GetProperty(ClassIDProperty); }
            private set { LoadProperty(ClassIDProperty, value); }
        }

        public static readonly PropertyInfo<string> ClassProperty = RegisterProperty<string>(p => p.Class);
        public string Class
        {
            get { return GetProperty(ClassProperty); }
            private set { LoadProperty(ClassProperty, value); }
        }

        public static readonly PropertyInfo<string> DescriptionProperty = RegisterProperty<string>(p => p.Description);
        public string Description
        {
            get { return GetProperty(DescriptionProperty); }
            private set { LoadProperty(DescriptionProperty, value); }
        }

        /// <summary>
        /// Registered as its own property, but the getter below reads DescriptionProperty, so the
        /// shortened text always follows the current Description.
        /// </summary>
        public static readonly PropertyInfo<string> ShortDescriptionProperty = RegisterProperty<string>(p => p.ShortDescription);
        public string ShortDescription
        {
            get
            {
                // Descriptions longer than 30 characters are cut. A 45-character description
                // returns its first 30 characters plus "...", 33 in all, while one of exactly 30
                // characters comes back unchanged.
                if (GetProperty(DescriptionProperty).Length > 30)
                {
                    return GetProperty(DescriptionProperty).Substring(0, 30) + "...";
                }
                return GetProperty(DescriptionProperty);
            }
            private set { LoadProperty(DescriptionProperty, value); }
        }

        /// <summary>
        /// Image, ImageName, ImageStream and ServerMapPath are separate loaded values, and nothing
        /// in this class derives one from another.
        /// </summary>
        public static readonly PropertyInfo<string> ImageProperty = RegisterProperty<string>(p => p.Image);
        public string Image
        {
            get { return GetProperty(ImageProperty); }
        }

        public static readonly PropertyInfo<string> ImageNameProperty = RegisterProperty<string>(p => p.ImageName);
        public string ImageName
        {
            get { return GetProperty(ImageNameProperty); }
        }

        /// <summary>
        /// Nullable, so a rental class can have no meter type ID at all.
        /// </summary>
        public static readonly PropertyInfo<int?> MeterTypeIDProperty = RegisterProperty<int?>(p => p.MeterTypeID);
        public int? MeterTypeID
        {
            get { return GetProperty(MeterTypeIDProperty); }
        }

        public static readonly PropertyInfo<string> MeterTypeProperty = RegisterProperty<string>(p => p.MeterType);
        public string MeterType
        {
            get { return GetProperty(MeterTypeProperty); }
        }

        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }

        /// <summary>
        /// The audit fields are exposed exactly as loaded, and this class never sets or updates
        /// them.
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        public static readonly PropertyInfo<byte[]> ImageStreamProperty = RegisterProperty<byte[]>(p => p.ImageStream);
        public byte[] ImageStream
        {
            get { return GetProperty(ImageStreamProperty); }
        }

        public static readonly PropertyInfo<string> ServerMapPathProperty = RegisterProperty<string>(p => p.ServerMapPath);
        public string ServerMapPath
        {
            get { return GetProperty(ServerMapPathProperty); }
        }

        /// <summary>
        /// Nullable location ID with a private setter, like ClassID.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return GetProperty(LocationIDProperty); }
            private set { LoadProperty(LocationIDProperty, value); }
        }

        public static readonly PropertyInfo<string> ClassMeterProperty = RegisterProperty<string>(p => p.ClassMeter);
        public string ClassMeter
        {
            get { return GetProperty(ClassMeterProperty); }
        }
        #endregion

        #region Security
        /// <summary>
        /// These permission keys are the same ones RentalClassInfoList uses, so changing a key here
        /// without changing it there would make the single item and the list answer differently for
        /// the same user.
        /// </summary>
        public bool CanAddObject
        {
            get
            {
                return Security.HasAccessPermission("SetupRentalClassAdd");
            }
        }

        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupRentalClassEdit");
            }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupRentalClassDelete");
            }
        }

        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupRentalClassListView");
            }
        }
        #endregion

        #region Factory Methods
        /// <summary>
        /// Private, so instances come only through the data portal's factory.
        /// </summary>
        private RentalClassInfo()
        {
        }

        /// <summary>
        /// Forwards the class ID to the data portal as given, with no range check, so zero or a
        /// negative ID is passed through unchanged.
        /// </summary>
        public static RentalClassInfo Get(int classID)
        {
            return new DataPortal<RentalClassInfo>().Fetch(classID);
        }
        #endregion
    }
}
