/*
 * Holds a read-only list of TaxChargeInfo items, built by the data-access type named in the
 * ObjectFactory attribute and cached by criteria. GetList fetches the list. Four boolean
 * properties report the user's tax-charge permissions by calling Security.HasAccessPermission on
 * each read.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TaxChargeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TaxChargeInfoList : ReadOnlyListBase<TaxChargeInfoList, TaxChargeInfo>
    {

        #region Authorization Rules
        /// <summary>
        /// These checks ask for the same permission names as TaxChargeInfo, so a list and its items
        /// agree on what the user may do.
        /// </summary>
        public bool CanAddObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeAdd");
            }
        }

        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeEdit");
            }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeDelete");
            }
        }
        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeListView");
            }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Private, so instances come only from GetList through the data portal.
        /// </summary>
        private TaxChargeInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Factory method. Loads a <see cref="T:TaxChargeInfoList"/> collection.
        /// </summary>
        public static TaxChargeInfoList GetList()
        {
            // Unlike the other list factories, no criteria are passed to Fetch.
            return DataPortal.Fetch<TaxChargeInfoList>();
        }

        #endregion
    }
}
