/*
 * Holds eight lookup lists in one read-only object that a single data portal call fetches. Get
 * sends a fetch with no criteria through the data portal, which hands the work to the factory type
 * named in the ObjectFactory attribute, and that factory fills each managed property. Every list
 * property follows the same pattern: it reads through GetProperty and writes through LoadProperty.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Business.NameValue;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetAttributeSearchInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetAttributeSearchInfo : ReadOnlyBase<AssetAttributeSearchInfo>
    {
        /// <summary>
        /// Four of the lists (class, status, organization and department) share the
        /// DataInitializerNVDList type, and each of the other four has its own list type.
        /// </summary>
        public static readonly PropertyInfo<DataInitializerNVDList> ClassListProperty =
        RegisterProperty<DataInitializerNVDList>(p => p.ClassList);
        public DataInitializerNVDList ClassList
        {
            get { return GetProperty(ClassListProperty); }
            // LoadProperty stores the value without running authorization or business rules,
            // unlike SetProperty, so this public setter lets code replace a list on an object that
            // otherwise offers no way to change its data.
            set { LoadProperty(ClassListProperty, value); }
        }

        public static readonly PropertyInfo<DataInitializerNVDList> StatusListProperty =
        RegisterProperty<DataInitializerNVDList>(p => p.StatusList);
        public DataInitializerNVDList StatusList
        {
            get { return GetProperty(StatusListProperty); }
            set { LoadProperty(StatusListProperty, value); }
        }

        public static readonly PropertyInfo<DataInitializerNVDList> OrganizationListProperty =
        RegisterProperty<DataInitializerNVDList>(p => p.OrganizationList);
        public DataInitializerNVDList OrganizationList
        {
            get { return GetProperty(OrganizationListProperty); }
            set { LoadProperty(OrganizationListProperty, value); }
        }

        public static readonly PropertyInfo<DataInitializerNVDList> DepartmentListProperty =
        RegisterProperty<DataInitializerNVDList>(p => p.DepartmentList);
        public DataInitializerNVDList DepartmentList
        {
            get { return GetProperty(DepartmentListProperty); }
            set { LoadProperty(DepartmentListProperty, value); }
        }

        public static readonly PropertyInfo<MakeInfoList> MakeListProperty =
        RegisterProperty<MakeInfoList>(p => p.MakeList);
        public MakeInfoList MakeList
        {
            get { return GetProperty(MakeListProperty); }
            set { LoadProperty(MakeListProperty, value); }
        }

        public static readonly PropertyInfo<ModelInfoList> ModelListProperty =
        RegisterProperty<ModelInfoList>(p => p.ModelList);
        public ModelInfoList ModelList
        {
            get { return GetProperty(ModelListProperty); }
            set { LoadProperty(ModelListProperty, value); }
        }

        public static readonly PropertyInfo<AssetUsageNVList> UsageListProperty =
        RegisterProperty<AssetUsageNVList>(p => p.UsageList);
        public AssetUsageNVList UsageList
        {
            get { return GetProperty(UsageListProperty); }
            set { LoadProperty(UsageListProperty, value); }
        }

        public static readonly PropertyInfo<AssetSiteNVList> SiteListProperty =
        RegisterProperty<AssetSiteNVList>(p => p.SiteList);
        public AssetSiteNVList SiteList
        {
            get { return GetProperty(SiteListProperty); }
            set { LoadProperty(SiteListProperty, value); }
        }

        /// <summary>
        /// Being private, the constructor cannot be called with new from outside the class, so
        /// instances come through the data portal and its object factory.
        /// </summary>
        private AssetAttributeSearchInfo()
        {
            /* require use of factory method */
        }

        public static AssetAttributeSearchInfo Get()
        {
            // No criteria object is passed, so the factory's fetch must work without criteria and
            // load every list in this one call.
            return DataPortal.Fetch<AssetAttributeSearchInfo>();
        }
    }
}
