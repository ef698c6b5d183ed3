using System;
using System.Linq.Expressions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard
{
    /// <summary>
    /// Gives the name of the property a lambda such as () => FleetId reads, for Set(name, ref field, value).
    /// </summary>
    public static class ExpressionUtility
    {
        public static string Argument<T>(Expression<Func<T>> propertyExpression)
        {
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }
    }
}
