/*
 * Read-only snapshot of one stored refresh token: its string, expiry, creation and revocation
 * details, the token recorded as its replacement, the owning user ID and two status flags.
 * GetRefreshToken sends the token string to the data portal, which routes the fetch to the factory
 * class named in ObjectFactory. Since the class has no setters and no fetch code of its own, that
 * factory fills every property.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// RefreshTokenInfo Object
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RefreshTokenInfoDal, FASTER.MotorPool.DataAccess")]
    public class RefreshTokenInfo : ReadOnlyBase<RefreshTokenInfo>
    {        
        #region Properties
        public static readonly PropertyInfo<Int32> IDProperty = RegisterProperty<Int32>(p => p.ID);
        public Int32 ID
        {
            get { return GetProperty(IDProperty); }
        }

        public static readonly PropertyInfo<string> TokenProperty = RegisterProperty<string>(p => p.Token);
        public string Token
        {
            get { return GetProperty(TokenProperty); }
        }

        /// <summary>
        /// Non-nullable, so a loaded token always carries some expiry value; IsExpired is not
        /// recomputed from it when read.
        /// </summary>
        public static readonly PropertyInfo<DateTime> ExpiresProperty = RegisterProperty<DateTime>(p => p.Expires);
        public DateTime Expires
        {
            get { return GetProperty(ExpiresProperty); }
        }

        /// <summary>
        /// IsExpired and IsActive are loaded as the fetch works them out from Expires and
        /// RevokedDate, not computed on each read, so they reflect the state at fetch time.
        /// </summary>
        public static readonly PropertyInfo<bool> IsExpiredProperty = RegisterProperty<bool>(p => p.IsExpired);
        public bool IsExpired
        {
            get { return GetProperty(IsExpiredProperty); }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateProperty = RegisterProperty<DateTime>(p => p.CreatedDate);
        public DateTime CreatedDate
        {
            get { return GetProperty(CreatedDateProperty); }
        }
        public static readonly PropertyInfo<string> CreatedByIpProperty = RegisterProperty<string>(p => p.CreatedByIp);
        public string CreatedByIp
        {
            get { return GetProperty(CreatedByIpProperty); }
        }

        /// <summary>
        /// A DateTime cannot be null, so an unrevoked token cannot show that state here as null.
        /// Whatever value the factory loads for that case is what appears.
        /// </summary>
        public static readonly PropertyInfo<DateTime> RevokedDateProperty = RegisterProperty<DateTime>(p => p.RevokedDate);
        public DateTime RevokedDate
        {
            get { return GetProperty(RevokedDateProperty); }
        }
        public static readonly PropertyInfo<string> RevokedByIpProperty = RegisterProperty<string>(p => p.RevokedByIp);
        public string RevokedByIp
        {
            get { return GetProperty(RevokedByIpProperty); }
        }

        public static readonly PropertyInfo<string> ReplacedByTokenProperty = RegisterProperty<string>(p => p.ReplacedByToken);
        public string ReplacedByToken
        {
            get { return GetProperty(ReplacedByTokenProperty); }
        }

        /// <summary>
        /// For example, a token fetched at 10:00 while active, with Expires at 10:05, still reports
        /// true here at 10:10. Only a new fetch shows the change.
        /// </summary>
        public static readonly PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(p => p.IsActive);
        public bool IsActive
        {
            get { return GetProperty(IsActiveProperty); }
        }
        
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return GetProperty(UserIDProperty); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so instances come only from the data portal fetch below.
        /// </summary>
        private RefreshTokenInfo()
        { }

        /// <summary>
        /// Not cached, so each lookup of a token string reads its current IsActive and revocation
        /// fields.
        /// </summary>
        public static RefreshTokenInfo GetRefreshToken(string token)
        {
            // The token string is wrapped in an object array as the fetch criteria. A null or
            // unknown token is passed on as is, and what comes back then depends on the factory.
            return DataPortal.Fetch<RefreshTokenInfo>(new object[] { token }); 
        }
        #endregion
    }
}
