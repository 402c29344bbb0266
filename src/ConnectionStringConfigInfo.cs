/*
 * Read-only snapshot of the settings for a SQL Server connection: server, database, application
 * name, timeout, pool sizes and security flags, named after the usual connection-string keywords.
 * ConnectionStringInfoGet calls the CSLA data portal with no criteria. The ObjectFactory attribute
 * sends that fetch to the listed data-access class, which creates the object and fills the
 * registered properties. Nothing in the class writes a value after loading.
 */
using Csla;
using System;
using System.Data.SqlClient;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ConnectionStringConfigInfoDal, FASTER.MotorPool.DataAccess")]
    public class ConnectionStringConfigInfo : ReadOnlyBase<ConnectionStringConfigInfo>
    {
        #region Properties/Field
        /// <summary>
        /// All ten registrations sit together so the factory can load each value through these
        /// PropertyInfo fields; the getters below only read them back.
        /// </summary>
        public static readonly PropertyInfo<string> ApplicationNameProperty = RegisterProperty<string>(p => p.ApplicationName);
        public static readonly PropertyInfo<int> ConnectTimeoutProperty = RegisterProperty<int>(p => p.ConnectTimeout);
        public static readonly PropertyInfo<string> DataSourceProperty = RegisterProperty<string>(p => p.DataSource);
        public static readonly PropertyInfo<bool> EncryptProperty = RegisterProperty<bool>(p => p.Encrypt);
        public static readonly PropertyInfo<string> InitialCatalogProperty = RegisterProperty<string>(p => p.InitialCatalog);
        public static readonly PropertyInfo<bool> IntegratedSecurityProperty = RegisterProperty<bool>(p => p.IntegratedSecurity);
        public static readonly PropertyInfo<int> MaxPoolSizeProperty = RegisterProperty<int>(p => p.MaxPoolSize);
        public static readonly PropertyInfo<int> MinPoolSizeProperty = RegisterProperty<int>(p => p.MinPoolSize);
        public static readonly PropertyInfo<bool> PersistSecurityInfoProperty = RegisterProperty<bool>(p => p.PersistSecurityInfo);
        public static readonly PropertyInfo<string> UserIDProperty = RegisterProperty<string>(p => p.UserID);

        public string ApplicationName
        {
            get { return GetProperty<string>(ApplicationNameProperty); }
        }

        /// <summary>
        /// An int, so a timeout the factory never loads reads as 0 rather than null; MinPoolSize
        /// and MaxPoolSize behave the same way.
        /// </summary>
        public int ConnectTimeout
        {
            get { return GetProperty<int>(ConnectTimeoutProperty); }
        }

        public string InitialCatalog
        {
            get { return GetProperty<string>(InitialCatalogProperty); }
        }

        public string DataSource
        {
            get { return GetProperty<string>(DataSourceProperty); }
        }

        public int MinPoolSize
        {
            get { return GetProperty<int>(MinPoolSizeProperty); }
        }

        public int MaxPoolSize
        {
            get { return GetProperty<int>(MaxPoolSizeProperty); }
        }

        /// <summary>
        /// The three flags are plain bools, so any flag left unloaded reads as false.
        /// </summary>
        public bool Encrypt
        {
            get { return GetProperty<bool>(EncryptProperty); }
        }

        public bool IntegratedSecurity
        {
            get { return GetProperty<bool>(IntegratedSecurityProperty); }
        }

        public bool PersistSecurityInfo
        {
            get { return GetProperty<bool>(PersistSecurityInfoProperty); }
        }

        public string UserID
        {
            get { return GetProperty<string>(UserIDProperty); }
        }

        #endregion

        #region Constructor and Factory methods
        /// <summary>
        /// Private, so the data portal and its factory are the only way to get an instance.
        /// </summary>
        private ConnectionStringConfigInfo() { }
        #endregion

        #region DataPortal_XYZ
        /// <summary>
        /// Takes no criteria, so the factory alone decides which connection the object describes.
        /// </summary>
        public static ConnectionStringConfigInfo ConnectionStringInfoGet()
        {
            return DataPortal.Fetch<ConnectionStringConfigInfo>();
        }
        #endregion
    }
}
