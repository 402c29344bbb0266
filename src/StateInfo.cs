/*
 * Read-only state entry with an ID, a name and the ID of its country, used as the item type of
 * StateInfoList.
 */
using System;

using Csla;
using Csla.Serialization;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    public class StateInfo : ReadOnlyBase<StateInfo>
    {
        #region Properties
        public static readonly PropertyInfo<int> StateIDProperty = RegisterProperty<int>(p => p.StateID);
        public int StateID
        {
            get { return GetProperty(StateIDProperty); }
        }

        public static readonly PropertyInfo<string> StateNameProperty = RegisterProperty<string>(p => p.StateName);
        public string StateName
        {
            get { return GetProperty(StateNameProperty); }
        }

        public static readonly PropertyInfo<int> CountryIDProperty = RegisterProperty<int>(p => p.CountryID);
        public int CountryID
        {
            get { return GetProperty(CountryIDProperty); }
        }
        #endregion

        /// <summary>
        /// Public, unlike the other info types here, and the class has no ObjectFactory attribute,
        /// so code outside it can create instances directly.
        /// </summary>
        public StateInfo()
        {
        }
    }
}
