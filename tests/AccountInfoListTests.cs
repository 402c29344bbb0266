/*
 * Seeds two departments, one user and three accounts, one of them obsolete, through the
 * TestContext base, then checks each of the three ways an AccountInfoList is fetched against those
 * rows. xUnit creates a new class instance for every test, so the constructor's inserts run again
 * before each one.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class AccountInfoListTests : TestContext
    {
        public AccountInfoListTests()
        {
            Execute(@"
                INSERT INTO Department (DepartmentID, DepartmentName) VALUES (1, 'Fleet'), (2, 'Parks');
                INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee');
                INSERT INTO User (UserID, PersonID, UserName) VALUES (10, 1, 'alee');
                INSERT INTO Account (AccountID, DepartmentID, AccountNumber, AccountName, IsObsolete, ModifiedUserID) VALUES
                    (1, 1, '4100', 'Fuel', 0, 10), (2, 1, '4200', 'Repairs', 1, 10), (3, 2, '4110', 'Mowers', 0, 10);");
        }

        [Fact]
        public void ByDepartmentListsItsCurrentAccountsWithNames()
        {
            // Department 1 owns 4100 and 4200, but 4200 is obsolete, so exactly one account must
            // come back, carrying its department's name and the name of user 10's person, Ann Lee.
            var account = Assert.Single(AccountInfoList.GetAccountListByDepartmentID(1));

            Assert.Equal(("4100", "Fuel", "Fleet", "Ann Lee"), (account.AccountNumber, account.AccountName, account.DepartmentName, account.ModifiedBy));
        }

        [Fact]
        public void ObsoleteCriteriaTakesObsoleteAccountsInOrOut()
        {
            // By default the obsolete 4200 is left out, leaving 4100 and 4110. With
            // IncludeObsolete it comes back last, though its ID is 2, so the list is ordered by
            // account number, not by ID.
            Assert.Equal(new[] { "4100", "4110" }, AccountInfoList.GetAccountListByCriteria(new AccountObsoleteCriteria()).Select(a => a.AccountNumber));
            Assert.Equal(new[] { "4100", "4110", "4200" },
                AccountInfoList.GetAccountListByCriteria(new AccountObsoleteCriteria { IncludeObsolete = true }).Select(a => a.AccountNumber));
        }

        [Fact]
        public void AccountCriteriaFiltersByDepartmentAndNumber()
        {
            // This criteria keeps the obsolete 4200, unlike the default of the obsolete criteria.
            Assert.Equal(new[] { "4100", "4200" }, AccountInfoList.GetByCriteria(new AccountCriteria { DepartmentID = 1 }).Select(a => a.AccountNumber));
            // AccountNumber 41 matches 4100 and 4110 across both departments, so a part of the
            // number is enough to match.
            Assert.Equal(new[] { "4100", "4110" }, AccountInfoList.GetByCriteria(new AccountCriteria { AccountNumber = "41" }).Select(a => a.AccountNumber));
            // Both filters must hold: department 2 has only 4110, which does not contain 42, so
            // the result is empty rather than the union of the two.
            Assert.Empty(AccountInfoList.GetByCriteria(new AccountCriteria { DepartmentID = 2, AccountNumber = "42" }));
        }
    }
}
