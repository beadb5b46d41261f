/*
 * Checks the customer-service work order: which fields IsEqual compares, and how stored numbers
 * and status text map to enum values, display names and level stars. It also covers the empty text
 * returned for values that have no name.
 */
using System;
using System.Collections.Generic;
using Selnotec.ERP.Model.CS;
using Xunit;

namespace Selnotec.ERP.Model.Tests
{
    public class CSWorkTests
    {
        /// <summary>
        /// Fills every field the tests below compare, so two calls give equal work orders that a
        /// test then changes one field at a time.
        /// </summary>
        private static CSWorkInfo Work()
        {
            CSWorkInfo work = new CSWorkInfo();
            work.ID = "W1";
            work.CategoryID = 3;
            work.Problem = "late";
            work.CurrentExecutor = "Li";
            work.Title = "Order 42";
            work.Level = 2;
            work.Advice = "call back";
            work.ContactWay = 1;
            work.FormCode = 42L;
            work.OrderType = 1;
            work.ToDept = "CS";
            work.UserName = "user";
            work.TrueName = "Wang";
            work.Address = "Road 1";
            work.Phone = "123";
            work.CallPhone = "456";
            work.SalesType = 1;
            work.UpwardType = 0;
            work.Sex = 1;
            return work;
        }

        [Fact]
        public void IsEqualComparesTheMergeFields()
        {
            CSWorkInfo work = Work();
            CSWorkInfo other = Work();
            // EMail and Title1 are outside the comparison, so differing values there still compare
            // equal.
            other.EMail = "other@example.com";
            other.Title1 = "Mr";
            Assert.True(work.IsEqual(other));

            other.CategoryID = 4;
            Assert.False(work.IsEqual(other));
        }

        [Fact]
        public void IsEqualRules()
        {
            CSWorkInfo work = Work();
            // Comparing with null gives false rather than throwing.
            Assert.False(work.IsEqual(null));

            CSWorkInfo other = Work();
            other.Level = 5;
            Assert.False(work.IsEqual(other));
            other = Work();
            other.Problem = "lost";
            Assert.False(work.IsEqual(other));
            other = Work();
            other.Sex = 2;
            Assert.False(work.IsEqual(other));

            other = Work();
            // Two distinct empty lists compare unequal, while the same list instance compares
            // equal, so the suggestion lists are compared by reference.
            work.ProductSuggests = new List<CsWorkProductSuggest>();
            other.ProductSuggests = new List<CsWorkProductSuggest>();
            Assert.False(work.IsEqual(other));
            other.ProductSuggests = work.ProductSuggests;
            Assert.True(work.IsEqual(other));
        }

        [Fact]
        public void DisplayNamesComeFromTheStoredValues()
        {
            CSWorkInfo work = Work();
            // The status is stored as text, and "10" is read as the number of TaskStatus.resolved;
            // level 3 maps both to a name and to three stars.
            work.Status = "10";
            work.Level = 3;

            Assert.Equal(CSWorkInfo.TaskStatus.resolved, work.EnumStatus);
            Assert.Equal("已解决", CSWorkInfo.GetStatusName(work.EnumStatus));
            // ContactWay 1 and OrderType 1 are the stored codes behind these two names.
            Assert.Equal("电子邮件", work.ContactWayName);
            Assert.Equal("普通订单", work.OrderTypeName);
            Assert.Equal("重要", CSWorkInfo.GetLevelName(work.Level));
            Assert.Equal("★★★", work.LevelStar);
        }

        [Fact]
        public void DisplayNameRules()
        {
            CSWorkInfo work = new CSWorkInfo();
            work.Status = "callBackOver";
            Assert.Equal(CSWorkInfo.TaskStatus.callBackOver, work.EnumStatus);
            Assert.Equal("回访结束", CSWorkInfo.GetStatusName(work.EnumStatus));
            // Name matching is case-sensitive: "Resolved" does not match the member resolved and
            // throws, and a null status throws ArgumentNullException.
            work.Status = "Resolved";
            Assert.Throws<ArgumentException>(() => work.EnumStatus);
            work.Status = null;
            Assert.Throws<ArgumentNullException>(() => work.EnumStatus);
            // Values without a name (status 5, contact way 7, order type 9, level 6, star count 0)
            // give an empty string instead of throwing.
            Assert.Equal(string.Empty, CSWorkInfo.GetStatusName((CSWorkInfo.TaskStatus)5));

            work.ContactWay = 7;
            Assert.Equal(string.Empty, work.ContactWayName);
            work.OrderType = 2;
            Assert.Equal("退换货订单", work.OrderTypeName);
            work.OrderType = 9;
            Assert.Equal(string.Empty, work.OrderTypeName);

            Assert.Equal(string.Empty, CSWorkInfo.GetLevelName(6));
            Assert.Equal(string.Empty, CSWorkInfo.GetLevelStar(0));
        }
    }
}
