using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// used to display tax charge and other charge in reservation wizard step 2     /// </summary>     
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationOtherChargeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationOtherChargeInfo : ReadOnlyBase<LocationOtherChargeInfo>
    {
        #region Properties & Methods

        #region Properties


        /////// <summary>
        /////// Gets the value for IsSelected (bool)     
        /////// </summary>     
        public bool IsSelected
        {
            get
            {
                return GetProperty<bool>(IsSelectedProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for OtherChargeDesc (string)     
        /////// </summary>     
        public string OtherChargeDesc
        {
            get
            {
                return GetProperty<string>(OtherChargeDescProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for OtherCharge (string)     
        /////// </summary>     
        public string OtherCharge
        {
            get
            {
                return GetProperty<string>(OtherChargeProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for CustomerAddOn (bool)     
        /////// </summary>     
        public bool CustomerAddOn
        {
            get
            {
                return GetProperty<bool>(CustomerAddOnProperty);
            }
        }


        /////// <summary>
        /////// Gets the value for LocationOtherChargeID (int)     
        /////// </summary>     
        public int LocationOtherChargeID
        {
            get
            {
                return GetProperty<int>(LocationOtherChargeIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationID (int)     
        /////// </summary>     
        public int LocationID
        {
            // LocationID is a non-nullable int here, so a missing location reads as zero.
            get
            {
                return GetProperty<int>(LocationIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for OtherChargeID (int)     
        /////// </summary>     
        public int OtherChargeID
        {
            get
            {
                return GetProperty<int>(OtherChargeIDProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for Amount (decimal?)     
        /////// </summary>     
        public decimal? Amount
        {
            // A null amount means no amount was loaded, which is distinct from zero.
            get
            {
                return GetProperty<decimal?>(AmountProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for Unit (string)     
        /////// </summary>     
        public string Unit
        {
            get
            {
                return GetProperty<string>(UnitProperty);
            }
        }
        

        /////// <summary>
        /////// Gets the value for IsApplytoAllReservation (bool)     
        /////// </summary>     
        public bool IsApplytoAllReservation
        {
            // The spelling IsApplytoAllReservation differs from the tax charge record; binding by
            // name must match each class exactly.
            get
            {
                return GetProperty<bool>(IsApplytoAllReservationProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for IsObsolete (bool)     
        /////// </summary>     
        public bool IsObsolete
        {
            get
            {
                return GetProperty<bool>(IsObsoleteProperty);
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
                // The edit right is checked against the current user on every read and is the same
                // key used by the list.
                return Security.HasAccessPermission("SetupLocationOtherChargesEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Only the data portal can build this record, through the factory named on the class.
        /// </summary>
        private LocationOtherChargeInfo()
        {
        }

        #endregion

        #region Property Registration

        /// <summary>
        /// These static fields back every getter; renaming a property means changing its lambda
        /// here as well.
        /// </summary>
        public static readonly PropertyInfo<bool> IsSelectedProperty = RegisterProperty<bool>(p => p.IsSelected);
        public static readonly PropertyInfo<string> OtherChargeDescProperty = RegisterProperty<string>(p => p.OtherChargeDesc);
        public static readonly PropertyInfo<string> OtherChargeProperty = RegisterProperty<string>(p => p.OtherCharge);
        public static readonly PropertyInfo<bool> CustomerAddOnProperty = RegisterProperty<bool>(p => p.CustomerAddOn);
        public static readonly PropertyInfo<int> LocationOtherChargeIDProperty = RegisterProperty<int>(p => p.LocationOtherChargeID);
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public static readonly PropertyInfo<int> OtherChargeIDProperty = RegisterProperty<int>(p => p.OtherChargeID);
        /// <summary>
        /// Amount carries a friendly name from the string resource, used by CSLA in messages about
        /// this value.
        /// </summary>
        public static readonly PropertyInfo<decimal?> AmountProperty = RegisterProperty<decimal?>(p => p.Amount, StringResource.Amount);
        public static readonly PropertyInfo<string> UnitProperty = RegisterProperty<string>(p => p.Unit);
        public static readonly PropertyInfo<bool> IsApplytoAllReservationProperty = RegisterProperty<bool>(p => p.IsApplytoAllReservation);
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        #endregion
    }
}
