/*
 * Describes one priority setting for a location and an asset class as read-only data. It holds the
 * id and name of each, an optional priority id with its text, an optional user, a nullable
 * NoLocation value, and who created and modified the record and when. The factory named in
 * ObjectFactory loads all values, because the class exposes only getters. Two Can properties
 * report the edit and list-view permissions through Security.HasAccessPermission, and
 * AddBusinessRules attaches a Required rule to the priority text.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;
using Csla.Rules;
using Csla.Rules.CommonRules;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationAssetPriorityInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria=true)]
    public class LocationAssetPriorityInfo : ReadOnlyBase<LocationAssetPriorityInfo>
    {
        public static readonly PropertyInfo<Int32> LocationAssetPriorityIDProperty = RegisterProperty<Int32>(p => p.LocationAssetPriorityID);
        public Int32 LocationAssetPriorityID
        {
            get { return GetProperty(LocationAssetPriorityIDProperty); }
        }

        /// <summary>
        /// This property is nullable, so an unset user reads as null rather than zero, and callers
        /// must handle null before using the value as an id.
        /// </summary>
        public static readonly PropertyInfo<Int32?> UserIDProperty =
        RegisterProperty<Int32?>(p => p.UserID);
        public Int32? UserID
        {
            get { return GetProperty(UserIDProperty); }
        }

        public static readonly PropertyInfo<Int32> LocationIDProperty =
        RegisterProperty<Int32>(p => p.LocationID);
        public Int32 LocationID
        {
            get { return GetProperty(LocationIDProperty); }
        }

        public static readonly PropertyInfo<String> LocationProperty = RegisterProperty<String>(p => p.Location);
        public String Location
        {
            get { return GetProperty(LocationProperty); }
        }

        public static readonly PropertyInfo<Int32> ClassIDProperty =
        RegisterProperty<Int32>(p => p.ClassID);
        public Int32 ClassID
        {
            get { return GetProperty(ClassIDProperty); }
        }

        public static readonly PropertyInfo<String> ClassProperty = RegisterProperty<String>(p => p.Class);
        public String Class
        {
            get { return GetProperty(ClassProperty); }
        }

        public static readonly PropertyInfo<Int32?> AssetPriorityIDProperty =
        RegisterProperty<Int32?>(p => p.AssetPriorityID);
        public Int32? AssetPriorityID
        {
            get { return GetProperty(AssetPriorityIDProperty); }
        }

        /// <summary>
        /// Although the field is named AssetPriorityProperty, it backs AssetPriorityText, so any
        /// rule or GetProperty call that uses this field refers to the text and not to
        /// AssetPriorityID.
        /// </summary>
        public static readonly PropertyInfo<String> AssetPriorityProperty = RegisterProperty<String>(p => p.AssetPriorityText);
        public String AssetPriorityText
        {
            get { return GetProperty(AssetPriorityProperty); }
        }

        /// <summary>
        /// Like UserID and AssetPriorityID, this is a nullable Int32, so a missing value reads as
        /// null.
        /// </summary>
        public static readonly PropertyInfo<Int32?> NoLocationProperty =
        RegisterProperty<Int32?>(p => p.NoLocation);
        public Int32? NoLocation
        {
            get { return GetProperty(NoLocationProperty); }
        }

        public static readonly PropertyInfo<Int32> CreatedUserIDProperty =
        RegisterProperty<Int32>(p => p.CreatedUserID);
        public Int32 CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        public static readonly PropertyInfo<Int32> ModifiedUserIDProperty =
        RegisterProperty<Int32>(p => p.ModifiedUserID);
        public Int32 ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty =
        RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty =
        RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        /// <summary>
        /// Both permission checks call Security.HasAccessPermission with fixed keys on each read
        /// and store nothing, and the list type checks the same two keys.
        /// </summary>
        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupPriorityAssignmentEdit"); }
        }

        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupPriorityAssignmentListView"); }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // The rule sets Priority 0 explicitly and targets the priority text property. Its
            // message joins the AssetPriority and Required resource strings with a single space.
            BusinessRules.AddRule(new Required(AssetPriorityProperty) { Priority = 0, MessageText = string.Format("{0} {1}", StringResource.AssetPriority, StringResource.Required) });
        }

        /// <summary>
        /// Because this constructor is private, instances come only through the data portal
        /// factory.
        /// </summary>
        private LocationAssetPriorityInfo()
        {
            /* require use of factory method */
        }
    }
}
