/*
 * A project tab that shows the linked defect list given by its creator. It keeps that list for
 * binding, and Cleanup releases it.
 */
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class LinkedDefectTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        string _projectId;

        #region Properties

        SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> _linkedDefectDetailsList;
        public SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> LinkedDefectDetailsList
        {
            get { return _linkedDefectDetailsList; }
            set { Set(() => LinkedDefectDetailsList, ref _linkedDefectDetailsList, value); }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The list is stored as passed in, without copying, so this tab and its creator share the
        /// same instance.
        /// </summary>
        public LinkedDefectTabViewModel(INavigationContext context, string projectId, SpecialisedObservableCollection<ProjectLinkedDefectDetailsViewModel> linkedDefectDetailsList)
            : base(context, "Defect", false)
        {
            _projectId = projectId;
            _linkedDefectDetailsList = linkedDefectDetailsList;
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            // This cleans up the caller's shared list, not a copy, so the creator must not use it
            // after this tab is cleaned up.
            if (_linkedDefectDetailsList != null)
            {
                _linkedDefectDetailsList.Cleanup();
                _linkedDefectDetailsList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
