using System;
using Csla;
using System.ComponentModel.DataAnnotations;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// TermsConditionsInfo (read only object).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.TermsConditionsInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TermsConditionsInfo : ReadOnlyBase<TermsConditionsInfo>
    {
        #region Properties
        /// <summary>
        /// The lambda fixes the registered property name, so renaming the property must keep the
        /// data access layer's loading of this field in step.
        /// </summary>
        public static readonly PropertyInfo<int> TermsConditionIDProperty = RegisterProperty<int>(p => p.TermsConditionID);
        /// <summary>
        /// Gets the Terms Condition ID.
        /// </summary>
        /// <value>The Terms Condition ID.</value>
        public int TermsConditionID
        {
            // No setter exists; values are loaded only through the object factory named in the
            // class attribute, so the object stays read only after fetch.
            get { return GetProperty(TermsConditionIDProperty); }
        }

        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        /// <summary>
        /// Gets the Location ID.
        /// </summary>
        /// <value>The Location ID.</value>
        public int LocationID
        {
            get { return GetProperty(LocationIDProperty); }
        }

        /// <summary>
        /// ReservationTypeID and ReservationType come as a pair; the shown code does not check that
        /// they agree.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationTypeIDProperty = RegisterProperty<int>(p => p.ReservationTypeID);
        /// <summary>
        /// Gets the Reservation Type ID.
        /// </summary>
        /// <value>The Reservation Type ID.</value>
        public int ReservationTypeID
        {
            get { return GetProperty(ReservationTypeIDProperty); }
        }

        public static readonly PropertyInfo<string> ReservationTypeProperty = RegisterProperty<string>(p => p.ReservationType);
        /// <summary>
        /// Gets the Reservation Type.
        /// </summary>
        /// <value>The Reservation Type.</value>
        public string ReservationType
        {
            get { return GetProperty(ReservationTypeProperty); }
        }

        public static readonly PropertyInfo<string> TermsConditionProperty = RegisterProperty<string>(p => p.TermsCondition);
        /// <summary>
        /// Gets the Terms and Conditions.
        /// </summary>
        /// <value>The Terms Condition.</value>
        public string TermsCondition
        {
            get { return GetProperty(TermsConditionProperty); }
        }

        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        /// <summary>
        /// Gets the Created User ID.
        /// </summary>
        /// <value>The Created User ID.</value>
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        /// <summary>
        /// DateTime is not nullable here, so a missing value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreationDateTimeProperty = RegisterProperty<DateTime>(p => p.CreationDateTime);
        /// <summary>
        /// Gets the Creation Date Time.
        /// </summary>
        /// <value>The Creation Date Time.</value>
        public DateTime CreationDateTime
        {
            get { return GetProperty(CreationDateTimeProperty); }
        }

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        /// <summary>
        /// Gets the Modified User ID.
        /// </summary>
        /// <value>The Modified User ID.</value>
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        /// <summary>
        /// Non-nullable like CreationDateTime, so an unmodified record cannot be told apart by
        /// null.
        /// </summary>
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        /// <summary>
        /// Gets the Modified Date Time.
        /// </summary>
        /// <value>The Modified Date Time.</value>
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        /// <summary>
        /// Gets if user has permission to Add Location Terms and Conditions.
        /// </summary>
        /// <value>Value specifying if the user has permission to Add.</value>
        public bool CanAddObject
        {
            // Permission is checked on every read and is not cached with the object, so a cached
            // instance still reflects the current user's rights.
            get
            {
                // This permission name must match the one in TermsConditionsInfoList.CanAddObject,
                // or the item and list will disagree.
                return Security.HasAccessPermission("SetupLocationTermsAndConditionsAdd");
            }
        }

        /// <summary>
        /// Gets if user has permission to Edit Location Terms and Conditions.
        /// </summary>
        /// <value>Value specifying if the user has permission to Edit.</value>
        public bool CanEditObject
        {
            get
            {
                // Kept in step with the list's CanEditObject permission name.
                return Security.HasAccessPermission("SetupLocationTermsAndConditionsEdit");
            }
        }

        /// <summary>
        /// Gets if the user has permission to Delete Location Terms and Conditions.
        /// </summary>
        /// <value>Value specifying if the user has permission to Delete.</value>
        public bool CanDeleteObject
        {
            get
            {
                // Kept in step with the list's CanDeleteObject permission name.
                return Security.HasAccessPermission("SetupLocationTermsAndConditionsDelete");
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private TermsConditionsInfo()
        {
            /* Require use of factory methods */
        }
        #endregion

        #region Factory Methods
        /// <summary>
        /// Gets the Terms and Conditions by Location ID.
        /// </summary>
        /// <returns>A TermsConditionsInfoList object.</returns>
        public static TermsConditionsInfoList GetByID(int locationID)
        {
            // This returns the list type, not a single item, and goes through
            // TermsConditionsInfoList's object factory; it is the same fetch as
            // TermsConditionsInfoList.GetByID.
            return DataPortal.Fetch<TermsConditionsInfoList>(new object[] { locationID });
        }
        #endregion
    }
}
