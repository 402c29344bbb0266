using System;

namespace FASTER.MotorPool.ObjectCache
{
    /// <summary>
    /// Where the hosting application keeps a cached copy of a fetched object.
    /// </summary>
    public enum CacheScope
    {
        Global,
        Application,
        Session,
        User,
        CompanyProfileID
    }

    /// <summary>
    /// States the hosting application's cache policy for a business type: whether a copy is kept per
    /// fetch criteria, and in which scope. The library declares the policy and caches nothing itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectCacheAttribute : Attribute
    {
        public bool CacheByCriteria { get; set; }

        public CacheScope Scope { get; set; }
    }
}
