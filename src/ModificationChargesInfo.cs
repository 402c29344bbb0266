using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// used to display modification charges in location set up page    
    /// </summary>    
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ModificationChargesInfoDal, FASTER.MotorPool.DataAccess")]
    public class ModificationChargesInfo : ReadOnlyBase<ModificationChargesInfo>
    {
        #region Properties & Methods

        #region Properties


        /////// <summary>
        /////// Gets the value for LocationModificationChargeID (int)     
        /////// </summary>     
        public int LocationModificationChargeID
        {
            // The ID is an int, so a record that was never loaded reads as zero rather than null.
            get
            {
                return GetProperty<int>(LocationModificationChargeIDProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for LocationID (int?)     
        /////// </summary>     
        public int? LocationID
        {
            // LocationID is nullable here, unlike the tax and other charge records, so callers
            // must handle a missing location.
            get
            {
                return GetProperty<int?>(LocationIDProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for FlatChargeUnit (string)     
        /////// </summary>     
        public string FlatChargeUnit
        {
            get
            {
                return GetProperty<string>(FlatChargeUnitProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for ModificationChargeUnit (string)     
        /////// </summary>     
        public string ModificationChargeUnit
        {
            get
            {
                return GetProperty<string>(ModificationChargeUnitProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for ModificationChargeAmount (decimal?)     
        /////// </summary>     
        public decimal? ModificationChargeAmount
        {
            // Amounts are nullable decimals; an empty amount reads as null, not zero.
            get
            {
                return GetProperty<decimal?>(ModificationChargeAmountProperty);
            }
        }
        
        /////// <summary>
        /////// Gets the value for FlatChargeAmount (decimal?)     
        /////// </summary>     
        public decimal? FlatChargeAmount
        {
            get
            {
                return GetProperty<decimal?>(FlatChargeAmountProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for ModificationChargeHour (decimal?)     
        /////// </summary>     
        public decimal? ModificationChargeHour
        {
            get
            {
                return GetProperty<decimal?>(ModificationChargeHourProperty);
            }
        }

        ///// <summary>
        /////// Gets the value for ModificationChargePriorHour (decimal?)     
        /////// </summary>     
        public decimal? ModificationChargePriorHour
        {
            get
            {
                return GetProperty<decimal?>(ModificationChargePriorHourProperty);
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
                return GetProperty<DateTime>(CreatedDatetimeProperty);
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

        /////// <summary>
        /////// Gets the value for FlatChargeChecked (bool)    
        /////// </summary>     
        public bool FlatChargeChecked
        {
            // The Checked flags are plain bools and read as false when the data source gives no
            // value.
            get
            {
                return GetProperty<bool>(FlatChargeCheckedProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for ModificationChargeAmountChecked (bool)      
        /////// </summary>     
        public bool ModificationChargeAmountChecked
        {
            get
            {
                return GetProperty<bool>(ModificationChargeAmountCheckedProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for ModificationChargeHourChecked (bool)      
        /////// </summary>     
        public bool ModificationChargeHourChecked
        {
            get
            {
                return GetProperty<bool>(ModificationChargeHourCheckedProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for TaxChargeChecked (bool)      
        /////// </summary>     
        public bool TaxChargeChecked
        {
            get
            {
                return GetProperty<bool>(TaxChargeCheckedProperty);
            }
        }

        /////// <summary>
        /////// Gets the value for OtherChargeChecked (bool)      
        /////// </summary>     
        public bool OtherChargeChecked
        {
            get
            {
                return GetProperty<bool>(OtherChargeCheckedProperty);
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
                // The edit check is a live permission lookup on each read, so the result follows
                // the current user rather than anything stored in the record.
                return Security.HasAccessPermission("SetupLocationModificationChargesEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The constructor is private so instances come only from the data portal through the
        /// object factory named on the class, which fills the fields directly.
        /// </summary>
        private ModificationChargesInfo()
        {
        }

        #endregion

        #region Property Registration

        /// <summary>
        /// Property registration must stay in this class; GetProperty calls above find their values
        /// only through these static fields.
        /// </summary>
        public static readonly PropertyInfo<int> LocationModificationChargeIDProperty = RegisterProperty<int>(p => p.LocationModificationChargeID);
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        /// <summary>
        /// The friendly name from the string resource is what CSLA shows for this property in rule
        /// and validation messages.
        /// </summary>
        public static readonly PropertyInfo<string> FlatChargeUnitProperty = RegisterProperty<string>(p => p.FlatChargeUnit, StringResource.FlatChargeUnit);
        public static readonly PropertyInfo<string> ModificationChargeUnitProperty = RegisterProperty<string>(p => p.ModificationChargeUnit, StringResource.ModificationChargeUnit);
        public static readonly PropertyInfo<decimal?> ModificationChargeAmountProperty = RegisterProperty<decimal?>(p => p.ModificationChargeAmount, StringResource.ModificationChargeAmount);
        public static readonly PropertyInfo<decimal?> FlatChargeAmountProperty = RegisterProperty<decimal?>(p => p.FlatChargeAmount, StringResource.FlatChargeAmount);
        public static readonly PropertyInfo<decimal?> ModificationChargeHourProperty = RegisterProperty<decimal?>(p => p.ModificationChargeHour, StringResource.ModificationChargeHour);
        public static readonly PropertyInfo<decimal?> ModificationChargePriorHourProperty = RegisterProperty<decimal?>(p => p.ModificationChargePriorHour, StringResource.ModificationChargePriorHour);
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        /// <summary>
        /// This field is spelled with a lower case t, unlike the other info classes; the getter for
        /// CreatedDateTime must keep pointing at it.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreatedDatetimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public static readonly PropertyInfo<bool> FlatChargeCheckedProperty = RegisterProperty<bool>(p => p.FlatChargeChecked);
        public static readonly PropertyInfo<bool> ModificationChargeAmountCheckedProperty = RegisterProperty<bool>(p => p.ModificationChargeAmountChecked);
        public static readonly PropertyInfo<bool> ModificationChargeHourCheckedProperty = RegisterProperty<bool>(p => p.ModificationChargeHourChecked);
        public static readonly PropertyInfo<bool> TaxChargeCheckedProperty = RegisterProperty<bool>(p => p.TaxChargeChecked);
        public static readonly PropertyInfo<bool> OtherChargeCheckedProperty = RegisterProperty<bool>(p => p.OtherChargeChecked);

        #endregion
    }
}
