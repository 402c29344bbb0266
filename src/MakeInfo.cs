/*
 * Read-only vehicle make record holding an ID, a name and an obsolete flag. Values are read
 * through GetProperty and are loaded by the named data-access factory when the record is fetched
 * through the data portal.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.MakeInfoDal, FASTER.MotorPool.DataAccess")]
    public class MakeInfo : ReadOnlyBase<MakeInfo>
    {
        #region Properties

        public int MakeID
        {
            get { return GetProperty(MakeIDProperty); }
        }
        public static readonly PropertyInfo<int> MakeIDProperty = RegisterProperty<int>(p => p.MakeID);

        public string Make
        {
            get { return GetProperty(MakeProperty); }
        }
        public static readonly PropertyInfo<string> MakeProperty = RegisterProperty<string>(p => p.Make);

        /// <summary>
        /// This is a bool, so a make with no loaded flag reads as not obsolete.
        /// </summary>
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);

        #endregion //Properties

        /// <summary>
        /// Private so callers cannot create makes directly.
        /// </summary>
        private MakeInfo()
        { }
    }
}
