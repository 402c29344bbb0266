using System;
using Csla;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// TermsConditionsInfoList (read only collection).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.TermsConditionsInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TermsConditionsInfoList : ReadOnlyListBase<TermsConditionsInfoList, TermsConditionsInfo>
    {
        #region Properties

        /// <summary>
        /// Gets if user has permission to Add Location Terms and Conditions.
        /// </summary>
        /// <value>Value specifying if the user has permission to Add.</value>
        public bool CanAddObject
        {
            // Read on each access rather than stored, so the cached list does not carry the
            // fetching user's rights to another user.
            get
            {
                // These permission strings are repeated on TermsConditionsInfo; change both
                // together.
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
                return Security.HasAccessPermission("SetupLocationTermsAndConditionsDelete");
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private TermsConditionsInfoList()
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
            // The criteria is passed as a one-element object array, and the factory's fetch method
            // must accept that same shape; with CacheByCriteria this location ID is also the cache
            // key.
            return DataPortal.Fetch<TermsConditionsInfoList>(new object[]{locationID});
        }
        #endregion
    }
}
