/*
 * Read-only list of WebConfigInfo entries.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.WebConfigInfoListDal, FASTER.MotorPool.DataAccess")]
    public class WebConfigInfoList : ReadOnlyListBase<WebConfigInfoList, WebConfigInfo>
    {
        #region Constructor and Factory methods

        private WebConfigInfoList() { }

        /// <summary>
        /// Fetches with no criteria, so the factory alone decides which entries the list holds.
        /// </summary>
        public static WebConfigInfoList GetWebConfigInfo()
        {
            return DataPortal.Fetch<WebConfigInfoList>() as WebConfigInfoList;
        }

        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
