/*
 * Holds the vessel chosen for the projects start screen; SelectedVessel writes its backing field
 * through the base class's Set.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class ProjectListStartParameter : BaseViewModel
    {
        #region Fields

        private UserMenuItem _selectedVessel;

        #endregion

        #region Properties

        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        #endregion
    }
}
