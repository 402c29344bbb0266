/*
 * Fills an asset-search object with its lookup lists, one after another; each SQL list opens its
 * own connection through DalBase.
 */
using Csla;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Business.NameValue;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The lookup lists that an asset search filters by.
    /// </summary>
    public class AssetAttributeSearchInfoDal : DalBase
    {
        public AssetAttributeSearchInfo Fetch()
        {
            var info = Create<AssetAttributeSearchInfo>();
            // FetchNameValueList reads only the first two columns of each row and converts them to
            // the pair constructor's parameter types, so each select must list the ID before the
            // text.
            info.ClassList = FetchNameValueList<DataInitializerNVDList>("SELECT ClassID, Class FROM RentalClass ORDER BY Class");
            info.StatusList = FetchNameValueList<DataInitializerNVDList>("SELECT AssetStatusID, AssetsStatus FROM AssetStatus ORDER BY AssetsStatus");
            info.OrganizationList = FetchNameValueList<DataInitializerNVDList>("SELECT OrganizationID, OrganizationName FROM Organization ORDER BY OrganizationName");
            info.DepartmentList = FetchNameValueList<DataInitializerNVDList>("SELECT DepartmentID, DepartmentName FROM Department ORDER BY DepartmentName");
            // Makes and models come through the CSLA data portal, not through a query of their own
            // here.
            info.MakeList = DataPortal.Fetch<MakeInfoList>();
            info.ModelList = DataPortal.Fetch<ModelInfoList>();
            info.UsageList = FetchNameValueList<AssetUsageNVList>("SELECT AssetUsageID, AssetUsage FROM AssetUsage ORDER BY AssetUsage");
            info.SiteList = FetchNameValueList<AssetSiteNVList>("SELECT AssetSiteID, AssetSite FROM AssetSite ORDER BY AssetSite");
            return info;
        }
    }
}
