using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// used to display tax charge in location set up page    /// </summary>    
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationTaxChargeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationTaxChargeInfo : ReadOnlyBase<LocationTaxChargeInfo>
    {
        #region Properties & Methods

        #region Properties


        ///// <summary>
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
        /////// Gets the value for TaxChargeDesc (string)     
        /////// </summary>     
        public string TaxChargeDesc
        {
            get
            {
                return GetProperty<string>(TaxChargeDescProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationTaxChargeID (int)     
        /////// </summary>     
        public int LocationTaxChargeID
        {
            get
            {
                return GetProperty<int>(LocationTaxChargeIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationID (int)     
        /////// </summary>     
        public int LocationID
        {
            get
            {
                return GetProperty<int>(LocationIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for TaxChargeID (int)     
        /////// </summary>     
        public int TaxChargeID
        {
            get
            {
                return GetProperty<int>(TaxChargeIDProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for TaxCharge (string)     
        /////// </summary>     
        public string TaxCharge
        {
            get
            {
                return GetProperty<string>(TaxChargeProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for Amount (decimal?)     
        /////// </summary>     
        public decimal? Amount
        {
            get
            {
                // A null amount means no amount was loaded, not zero.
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
        /////// Gets the value for IsApplyToAllReservation (bool)     
        /////// </summary>     
        public bool IsApplyToAllReservation
        {
            // Spelled IsApplyToAllReservation, unlike the other charge record, so name based
            // binding must match each class.
            get
            {
                return GetProperty<bool>(IsApplyToAllReservationProperty);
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
                // Checked against the current user on each read, with the same key as the tax
                // charge list.
                return Security.HasAccessPermission("SetupLocationTaxChargesEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Built only by the data portal through the factory named on the class.
        /// </summary>
        private LocationTaxChargeInfo()
        {
        }

        #endregion

        #region Property Registration

        /// <summary>
        /// These static fields back every getter; renaming a property means changing its lambda
        /// here too.
        /// </summary>
        public static readonly PropertyInfo<bool> IsSelectedProperty = RegisterProperty<bool>(p => p.IsSelected);
        public static readonly PropertyInfo<string> TaxChargeDescProperty = RegisterProperty<string>(p => p.TaxChargeDesc);
        public static readonly PropertyInfo<int> LocationTaxChargeIDProperty = RegisterProperty<int>(p => p.LocationTaxChargeID);
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public static readonly PropertyInfo<int> TaxChargeIDProperty = RegisterProperty<int>(p => p.TaxChargeID);
        public static readonly PropertyInfo<string> TaxChargeProperty = RegisterProperty<string>(p => p.TaxCharge);
        /// <summary>
        /// Amount carries a friendly name from the string resource for CSLA messages.
        /// </summary>
        public static readonly PropertyInfo<decimal?> AmountProperty = RegisterProperty<decimal?>(p => p.Amount, StringResource.Amount);
        public static readonly PropertyInfo<string> UnitProperty = RegisterProperty<string>(p => p.Unit);
        public static readonly PropertyInfo<bool> IsApplyToAllReservationProperty = RegisterProperty<bool>(p => p.IsApplyToAllReservation);
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        #endregion
    }
}
