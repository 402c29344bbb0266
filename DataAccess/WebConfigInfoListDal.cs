/*
 * Builds the settings list from the config file's appSettings section, one item per key.
 */
using System.Configuration;
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every application setting of the config file, key and value; reads no database.
    /// </summary>
    public class WebConfigInfoListDal : DalBase
    {
        public WebConfigInfoList Fetch()
        {
            var list = Create<WebConfigInfoList>();
            // The list is made writable so Add can be called, then made read-only again before it
            // is returned.
            SetIsReadOnly(list, false);
            foreach (string key in ConfigurationManager.AppSettings)
            {
                var item = Create<WebConfigInfo>();
                LoadProperty(item, WebConfigInfo.KeyProperty, key);
                // The indexer reads the value for the key just enumerated.
                LoadProperty(item, WebConfigInfo.ValueProperty, ConfigurationManager.AppSettings[key]);
                list.Add(item);
            }
            SetIsReadOnly(list, true);
            return list;
        }
    }
}
