/*
 * Read-only list of location priority rows fetched for one user id. GetInfoList passes that id to
 * the data portal as the fetch criteria, and the factory named in ObjectFactory returns the rows.
 * The list repeats the item's edit and list-view permission checks.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationAssetPriorityInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria=true)]
    public class LocationAssetPriorityInfoList : ReadOnlyListBase<LocationAssetPriorityInfoList, LocationAssetPriorityInfo>
    {
        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupPriorityAssignmentEdit"); }
        }

        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupPriorityAssignmentListView"); }
        }

        private LocationAssetPriorityInfoList()
        {
            /* require use of factory method */
        }

        public static LocationAssetPriorityInfoList GetInfoList(int userID)
        {
            // The bare int is the whole criteria, so the factory's fetch must accept an int. This
            // method passes zero or any other value through without checking it.
            return DataPortal.Fetch<LocationAssetPriorityInfoList>(userID);
        }
    }
}
