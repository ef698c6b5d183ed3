/*
 * Drives the "ACTIONS" tab, which pairs the recommendations of the current incident with a
 * corrections view model created in the constructor. Refresh acts only when it is given an
 * IncidentPreviewViewModel; any other parameter leaves the current collection in place. For an
 * incident, it throws away the previous collection and builds a new
 * OfficeHazOccRecommendationsCollection for that incident's Identifier, then asks it to refresh.
 * Cleanup releases the collection first, then the corrections view model, then the base.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
    public class OfficeHazOccRecommendationsViewModel : TabItemViewModel
    {
        #region Bindings

        private OfficeHazOccRecommendationsCollection _incidentRecommendations;
        public OfficeHazOccRecommendationsCollection IncidentRecommendations
        {
            get { return _incidentRecommendations; }
            set { Set(() => IncidentRecommendations, ref _incidentRecommendations, value); }
        }

        private OfficeHazOccCorrectionsViewModel _actionsViewModel;
        public OfficeHazOccCorrectionsViewModel ActionsViewModel
        {
            get { return _actionsViewModel; }
            set { Set(() => ActionsViewModel, ref _actionsViewModel, value); }
        }

        private bool _isDetailVisible;
        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set { Set(() => IsDetailVisible, ref _isDetailVisible, value); }
        }

        #endregion

        #region Constructors



        public OfficeHazOccRecommendationsViewModel(INavigationContext navigationContext) : base(navigationContext, "ACTIONS", false)
        {

            // Created once per instance and kept across Refresh calls; only Cleanup releases it.
            ActionsViewModel = new OfficeHazOccCorrectionsViewModel(NavigationContext, true);

        }

        #region Default Constructor

        /// <summary>
        /// This constructor leaves ActionsViewModel null, which is why Cleanup checks it before
        /// use.
        /// </summary>
        public OfficeHazOccRecommendationsViewModel() { }

        #endregion

        #endregion

        #region Methods

        public override void Refresh(object parameter)
        {
            var p = parameter as IncidentPreviewViewModel;
            if (p != null)
            {
                GetItemsAsync(p);
            }
        }

        /// <summary>
        /// The busy mark covers only the replacement of the collection and the call to its Refresh.
        /// </summary>
        private void GetItemsAsync(IncidentPreviewViewModel parameter)
        {
            AddIsBusy();

            try
            {

                if (parameter != null)
                {
                    CleanUpRecommendations();
                    // A new collection is built for each incident rather than reused, so the
                    // previous incident's items cannot be mixed in.
                    IncidentRecommendations = new OfficeHazOccRecommendationsCollection(NavigationContext, parameter.Identifier);
                    IncidentRecommendations.Refresh();

                }
                else
                {
                    CleanUpRecommendations();
                }

            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

        }

        /// <summary>
        /// Cleans up the items, then the collection, then sets the property to null so that
        /// bindings let go of it.
        /// </summary>
        private void CleanUpRecommendations()
        {
            if (IncidentRecommendations != null)
            {
                IncidentRecommendations.CleanupItems();
                IncidentRecommendations.Cleanup();
                IncidentRecommendations = null;
            }
        }

        public override void Cleanup()
        {
            CleanUpRecommendations();

            if (ActionsViewModel != null)
            {
                ActionsViewModel.Cleanup();
                ActionsViewModel = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
