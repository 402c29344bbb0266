/*
 * Read-only business object holding one named application setting together with its value,
 * friendly name, description and domain number. Callers go through
 * GetApplicationSettingsInfoByName, which hands the name to the CSLA data portal. The
 * ObjectFactory attribute routes that fetch to the listed data-access class, which creates the
 * object and loads its registered properties. Every property here has only a getter, so values are
 * fixed once loaded.
 */
using System;
using Csla;
using System.Reflection;

namespace FASTER.MotorPool.Business.Info
{
	/// <summary>
	/// ReadOnlyBase class representing a single application setting
	/// </summary>
	[Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ApplicationSettingsInfoDal, FASTER.MotorPool.DataAccess")]
    public class ApplicationSettingsInfo : ReadOnlyBase<ApplicationSettingsInfo>
	{
		#region Properties/Fields



		/// <summary>
		/// Registering through the lambda ties this PropertyInfo to the ApplicationSettingID name,
		/// which both GetProperty and the factory's loading use to find the stored value.
		/// </summary>
		public static readonly PropertyInfo<int> ApplicationSettingIDProperty = RegisterProperty<int>(p => p.ApplicationSettingID);
		public int ApplicationSettingID
		{
			get {return GetProperty<int>(ApplicationSettingIDProperty);}
		}

		public static readonly PropertyInfo<string> SettingProperty = RegisterProperty<string>(p => p.Setting);
		public string Setting
		{
			get { return GetProperty<string>(SettingProperty);}
		}

		public static readonly PropertyInfo<string> ValueProperty = RegisterProperty<string>(p => p.Value);
		public string Value
		{
			get { return GetProperty<string>(ValueProperty); }
		}

        public static readonly PropertyInfo<string> FriendlyNameProperty = RegisterProperty<string>(p => p.FriendlyName);
        public string FriendlyName
        {
            get { return GetProperty<string>(FriendlyNameProperty); }
        }

        public static readonly PropertyInfo<string> SettingDescProperty = RegisterProperty<string>(p => p.SettingDesc);
        public string SettingDesc
        {
            get { return GetProperty<string>(SettingDescProperty); }
        }

        public static readonly PropertyInfo<int> DomainIDProperty = RegisterProperty<int>(p => p.DomainID);
        public int DomainID
        {
            get { return GetProperty<int>(DomainIDProperty); }
        }

		#endregion

		#region Constructor and methods
        /// <summary>
        /// Private, so instances come only from the data portal and its factory, never from callers
        /// using new.
        /// </summary>
        private ApplicationSettingsInfo() { }

        /// <summary>
        /// The setting name is the only fetch criteria; what happens for an unknown name is decided
        /// by the factory, not here.
        /// </summary>
        public static ApplicationSettingsInfo GetApplicationSettingsInfoByName(string settingName)
        {
            return DataPortal.Fetch<ApplicationSettingsInfo>(settingName);
        }
		#endregion
	}
}
