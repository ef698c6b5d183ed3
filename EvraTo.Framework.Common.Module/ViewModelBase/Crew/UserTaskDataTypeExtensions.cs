using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// Helpers for the wrappers of a user task's additional data (information, contact details,
    /// appointment, system link).
    /// </summary>
    public static class UserTaskDataTypeExtensions
    {
        /// <summary>
        /// Trims the leading and trailing white space of every text the wrapped entity holds,
        /// before it is saved.
        /// </summary>
        public static void TrimAll<T>(this BaseEntityWrapper<T> wrapper)
        {
            if (wrapper == null || wrapper.Entity == null)
            {
                return;
            }

            foreach (var property in wrapper.Entity.GetType().GetProperties().Where(x => x.PropertyType == typeof(string) && x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0))
            {
                var text = (string)property.GetValue(wrapper.Entity);
                if (text != null)
                {
                    property.SetValue(wrapper.Entity, text.Trim());
                }
            }
        }
    }
}
