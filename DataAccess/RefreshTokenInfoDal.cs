using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A stored refresh token by its text; an unknown token gives null. The factory method wraps
    /// the token in an array.
    /// </summary>
    public class RefreshTokenInfoDal : DalBase
    {
        public RefreshTokenInfo Fetch(object[] parameters)
        {
            return FetchObject<RefreshTokenInfo>("SELECT * FROM RefreshToken WHERE Token = @Token", new { Token = (string)parameters[0] });
        }
    }
}
