using System.Security.Principal;
using Csla;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FASTER.MotorPool.Tests
{
    /// <summary>
    /// Each test starts with an empty client context and no signed-in user, as the library finds
    /// them before the login code runs.
    /// </summary>
    public abstract class TestContext
    {
        protected TestContext()
        {
            ApplicationContext.ClientContext.Clear();
            ApplicationContext.User = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
        }
    }
}
