/*
 * Read-only list of RentalClassInfo items with three data portal fetches: one with no criteria,
 * one with a search criteria object and one with a user and location criteria object. The data
 * access type named in ObjectFactory chooses its load method by argument type.
 * RemoveDuplicateRentalClass can then trim a fetched list to one item per ClassID.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.Common;
namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside RentalClassInfoListDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalClassInfoListDal,FASTER.MotorPool.DataAccess")]
    public class RentalClassInfoList : ReadOnlyListBase<RentalClassInfoList, RentalClassInfo>
    {
        #region Security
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
        private RentalClassInfoList()
        {
        }

        /// <summary>
        /// Fetch with no arguments, separate from the two criteria overloads below.
        /// </summary>
        public static RentalClassInfoList GetInfoList()
        {
            return new DataPortal<RentalClassInfoList>().Fetch();
        }

        public static RentalClassInfoList GetList(RentalClassListSearchCriteria rentalClassListSearchCriteria)
        {
            return new DataPortal<RentalClassInfoList>().Fetch(rentalClassListSearchCriteria);
        }

        public static RentalClassInfoList GetListByCriteria(CommonUserLocationCriteria userLocationCriteria)
        {
            return new DataPortal<RentalClassInfoList>().Fetch(userLocationCriteria);
        }
        #endregion

        /// <summary>
        /// Keeps the first item for each ClassID, in order of first appearance, so IDs 5, 3, 5, 7
        /// give the items at positions 0, 1 and 3. Distinct works on the projection because
        /// anonymous types compare by value. Each pass scans the whole list again, so the cost
        /// grows as list size times distinct IDs. An empty list gives an empty List.
        /// </summary>
        public static List<RentalClassInfo> RemoveDuplicateRentalClass(RentalClassInfoList rentalClassInfoList)
        {
            List<RentalClassInfo> distinctRentalClassList = new List<RentalClassInfo>();
            var distinctClassIDList = rentalClassInfoList.Select(item => new { item.ClassID }).Distinct().ToList();

            for (int i = 0; i < distinctClassIDList.Count; i++)
            {
                RentalClassInfo eachRentalClass = rentalClassInfoList.Where(item => (item.ClassID == distinctClassIDList.ElementAt(i).ClassID)).FirstOrDefault();

                // Every distinct ID came from the list itself, so a match is expected, and the
                // check only skips a null result.
                if (eachRentalClass != null)
                {
                    distinctRentalClassList.Add(eachRentalClass);
                }
            }

            return distinctRentalClassList;
        }
    }

}
