using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A stored refresh token by its text; an unknown token gives null. The factory method wraps
    /// the token in an array. A token is expired from its Expires time (UTC) on, and active while
    /// it is neither expired nor revoked.
    /// </summary>
    public class RefreshTokenInfoDal : DalBase
    {
        public RefreshTokenInfo Fetch(object[] parameters)
        {
            return FetchObject<RefreshTokenInfo>(@"SELECT *, julianday(Expires) <= julianday('now') AS IsExpired,
                       RevokedDate IS NULL AND julianday(Expires) > julianday('now') AS IsActive
                FROM RefreshToken WHERE Token = @Token", new { Token = (string)parameters[0] });
        }
    }
}
