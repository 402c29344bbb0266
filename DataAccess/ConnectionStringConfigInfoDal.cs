/*
 * Parses the configured connection string with SqlConnectionStringBuilder and copies ten of its
 * settings onto a new info object; no connection is opened.
 */
using System.Data.SqlClient;
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The configured connection string, taken apart into its settings; reads no database.
    /// </summary>
    public class ConnectionStringConfigInfoDal : DalBase
    {
        public ConnectionStringConfigInfo Fetch()
        {
            // A key that SqlConnectionStringBuilder does not recognise makes this constructor
            // throw ArgumentException. Keys missing from the string come back as the builder's
            // defaults, such as a ConnectTimeout of 15 and a MaxPoolSize of 100.
            var builder = new SqlConnectionStringBuilder(ConnectionString);
            // Create goes through the private constructor. LoadProperty then writes each field
            // directly and bypasses the property's rules.
            var info = Create<ConnectionStringConfigInfo>();
            LoadProperty(info, ConnectionStringConfigInfo.ApplicationNameProperty, builder.ApplicationName);
            LoadProperty(info, ConnectionStringConfigInfo.ConnectTimeoutProperty, builder.ConnectTimeout);
            LoadProperty(info, ConnectionStringConfigInfo.DataSourceProperty, builder.DataSource);
            LoadProperty(info, ConnectionStringConfigInfo.EncryptProperty, builder.Encrypt);
            LoadProperty(info, ConnectionStringConfigInfo.InitialCatalogProperty, builder.InitialCatalog);
            LoadProperty(info, ConnectionStringConfigInfo.IntegratedSecurityProperty, builder.IntegratedSecurity);
            LoadProperty(info, ConnectionStringConfigInfo.MaxPoolSizeProperty, builder.MaxPoolSize);
            LoadProperty(info, ConnectionStringConfigInfo.MinPoolSizeProperty, builder.MinPoolSize);
            LoadProperty(info, ConnectionStringConfigInfo.PersistSecurityInfoProperty, builder.PersistSecurityInfo);
            LoadProperty(info, ConnectionStringConfigInfo.UserIDProperty, builder.UserID);
            return info;
        }
    }
}
