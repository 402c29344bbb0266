// Stand-in for CSLA .NET's application context: the values that the client side hands to the
// business objects, and the current user.
using System.Collections.Specialized;
using System.Security.Principal;

namespace Csla
{
    public static class ApplicationContext
    {
        public static HybridDictionary ClientContext { get; } = new HybridDictionary();

        public static IPrincipal User { get; set; } = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
    }
}
