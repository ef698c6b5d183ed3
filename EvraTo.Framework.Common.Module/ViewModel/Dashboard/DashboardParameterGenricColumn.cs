using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Dashboard
{
    /// <summary>
    /// One dashboard column shown as a check box for one vessel: a checked box keeps the
    /// dashboard for the vessel, an unchecked one excludes it.
    /// </summary>
    public class DashboardParameterGenricColumn : BaseViewModel
    {
        private bool _isSelected = true;

        public DashboardParameterGenricColumn(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public string Header { get; set; }

        /// <summary>
        /// Key of the cell template resource.
        /// </summary>
        public string ContentTemplate { get; set; }

        /// <summary>
        /// Key of the header style resource.
        /// </summary>
        public string HeaderStyle { get; set; }

        /// <summary>
        /// The dashboard's attribute lookup id.
        /// </summary>
        public string Identifier { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// Called when the user changes the selection; not called by SetIsSelected.
        /// </summary>
        public Action OnIsSelectedChanged { get; set; }

        /// <summary>
        /// Columns start selected: a dashboard is only excluded by unchecking it.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnIsSelectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Sets the selection from stored data without calling OnIsSelectedChanged.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            Set(() => IsSelected, ref _isSelected, isSelected);
        }
    }
}
