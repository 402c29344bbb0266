/*
 * Read-only model record tied to a make by MakeID and loaded by the named data-access factory.
 * Unlike the other Info types, MakeID, Model and IsObsolete have public setters.
 */
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using System;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ModelInfoDal, FASTER.MotorPool.DataAccess")]
    public class ModelInfo : ReadOnlyBase<ModelInfo>
    {
        #region Properties

        public int ModelID
        {
            get { return GetProperty(ModelIDProperty); }
        }
        public static readonly PropertyInfo<int> ModelIDProperty = RegisterProperty<int>(p => p.ModelID);

        public int MakeID
        {
            get { return GetProperty(MakeIDProperty); }
            // LoadProperty stores the value directly and skips the authorization and change
            // notification that SetProperty would perform, so callers can change these values on a
            // read-only object without any checks running.
            set {  LoadProperty(MakeIDProperty,value); }
        }
        public static readonly PropertyInfo<int> MakeIDProperty = RegisterProperty<int>(p => p.MakeID);

        public string Model
        {
            get { return GetProperty(ModelProperty); }
            set { LoadProperty(ModelProperty,value); }
        }
        public static readonly PropertyInfo<string> ModelProperty = RegisterProperty<string>(p => p.Model);

        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty,value); }
        }
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);

        #endregion //Properties

        /// <summary>
        /// Private so instances come only from the factory.
        /// </summary>
        private ModelInfo()
        { }
    }
}
