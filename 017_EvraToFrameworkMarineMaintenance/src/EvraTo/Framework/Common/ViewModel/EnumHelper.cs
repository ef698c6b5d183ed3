using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// Turns enum data set values into the items of a drop-down list.
    /// </summary>
    public static class EnumHelper
    {
        public static ObservableCollection<T> GetEnumInfoViewModels<T>(IEnumerable<EnumInfoViewModel> items) where T : EnumInfoViewModel, new()
        {
            return new ObservableCollection<T>((items ?? Enumerable.Empty<EnumInfoViewModel>()).Select(x => new T { Id = x.Id, Description = x.Description }));
        }
    }
}
