/*
 * Checks lookups of application and global settings seeded by the constructor, filtered by name,
 * ID, domain and configurability, along with reads of configuration app settings and the
 * connection string.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class SettingsTests : TestContext
    {
        public SettingsTests()
        {
            Execute(@"
                INSERT INTO ApplicationSetting (ApplicationSettingID, Setting, Value, DomainID) VALUES (1, 'SmtpHost', 'mail.local', 1), (2, 'PageSize', '25', 2);
                INSERT INTO GlobalSetting (GlobalSettingID, GlobalSettingText, GlobalSettingValue, IsConfigurable) VALUES
                    (1, 'ReservationLeadHours', '2', 1), (2, 'SchemaVersion', '14', 0);");
        }

        [Fact]
        public void ApplicationSettingsByNameAndByDomain()
        {
            Assert.Equal("mail.local", ApplicationSettingsInfo.GetApplicationSettingsInfoByName("SmtpHost").Value);
            // An unknown name gives null rather than throwing.
            Assert.Null(ApplicationSettingsInfo.GetApplicationSettingsInfoByName("Missing"));
            // DomainID 2 narrows the result to the PageSize row, while empty criteria bring back
            // both rows.
            Assert.Equal("PageSize", Assert.Single(ApplicationSettingsInfoList.GetList(new ApplicationSettingsCriteria { DomainID = 2 })).Setting);
            Assert.Equal(2, ApplicationSettingsInfoList.GetList(new ApplicationSettingsCriteria()).Count);
        }

        [Fact]
        public void GlobalSettingsByIDAndByCriteria()
        {
            Assert.Equal("2", GlobalSettingInfo.GetByID(1).GlobalSettingValue);
            Assert.Equal("SchemaVersion", GlobalSettingInfo.Get(2).GlobalSettingText);
            // Both Get and GetByID are exercised here. ID 3 has no row and gives null.
            Assert.Null(GlobalSettingInfo.Get(3));
            // Only setting 1 is configurable, because SchemaVersion is stored with IsConfigurable
            // 0.
            Assert.Equal(1, Assert.Single(GlobalSettingInfoList.GetList(new GlobalSettingCriteria { IsConfigurable = true })).GlobalSettingID);
            // Empty criteria on the server list return both settings in ID order.
            Assert.Equal(new[] { 1, 2 }, GlobalSettingInfoList.GetServerList(new GlobalSettingCriteria()).Select(s => s.GlobalSettingID));
        }

        [Fact]
        public void ConfigSettingsAreEveryAppSetting()
        {
            Assert.Equal(new[] { ("ApplicationName", "Fleet Reservation"), ("DefaultPageSize", "25") },
                WebConfigInfoList.GetWebConfigInfo().Select(s => (s.Key, s.Value)));
        }

        [Fact]
        public void ConnectionStringIsTakenApart()
        {
            // Only the data source part of the connection string is checked, which is the database
            // file name.
            Assert.Equal("motorpool-tests.db", ConnectionStringConfigInfo.ConnectionStringInfoGet().DataSource);
        }
    }
}
