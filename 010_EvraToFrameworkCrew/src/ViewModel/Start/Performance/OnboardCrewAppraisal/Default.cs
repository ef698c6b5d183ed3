using System;
using System.Linq.Expressions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// Small checks the onboard appraisal view models call as Default.X.
    /// </summary>
    public static class Default
    {
        /// <summary>
        /// True when the value the getter returns is not null.
        /// </summary>
        public static bool IfNotNull<T>(Func<T> getter)
        {
            return getter() != null;
        }

        /// <summary>
        /// The name of the property the expression reads.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
