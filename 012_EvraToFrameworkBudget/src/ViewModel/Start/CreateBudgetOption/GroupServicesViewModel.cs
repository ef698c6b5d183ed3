using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Budget.ViewModel.Start;

namespace EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption
{
    /// <summary>
    /// Group Services View Model
    /// </summary>
    public class GroupServicesViewModel : BaseEntityWrapper<Lookup>
    {
        #region Properties

        /// <summary>
        /// Backs IsSelected; it starts false, so a new wrapper is unselected until the user picks
        /// the group service.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// Gets or sets the value indicating whether [IsSelected].
        /// </summary>
        /// <value>
        /// <c>IsSelected</c>package list item 
        /// </value>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Set raises PropertyChanged only when the value actually changes, so bindings
                // such as a list's selection checkbox stay in step without redundant
                // notifications.
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        #endregion
    }

}
