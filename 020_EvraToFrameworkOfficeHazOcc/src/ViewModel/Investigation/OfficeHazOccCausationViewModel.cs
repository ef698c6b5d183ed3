/*
 * Picks which investigation sub-tabs a hazard or occurrence report shows, and hosts them in one
 * tab collection. Refresh stores the report, builds the tab set from the current view (vessel or
 * office), the report's actual severity, its category flags and two security-key permissions, then
 * passes the same report on to every tab. Refresh must run before the tabs exist, because
 * InitialiseTabs reads the stored report without a null check. Cleanup releases the tab collection
 * before the base cleanup runs.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation
{
    /// <summary>
    /// Tab titled "CAUSATION" whose only content is the child tab collection produced by
    /// InitialiseTabs.
    /// </summary>
    public class OfficeHazOccCausationViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Private Fields
        private TabCollectionViewModel _tabs;

        /// <summary>
        /// Report last passed to Refresh; InitialiseTabs reads its severity and category flags, so
        /// it must be set first.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _incident { get; set; }
        #endregion

        #region Public Properties
        public TabCollectionViewModel Tabs { get => _tabs; set => Set(() => Tabs, ref _tabs, value); }
        #endregion

        /// <summary>
        /// Starts as true and is passed unchanged to every child tab created in InitialiseTabs.
        /// </summary>
        bool _isVesselInManagement = true; 
        #region Constructor
        public OfficeHazOccCausationViewModel(Common.Services.INavigationContext context,bool isVesselInManagement) : base(context, "CAUSATION", false,false)
        {
        }
        #endregion

        #region Public Constructor
        public OfficeHazOccCausationViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CAUSATION",false)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Public Methods
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _incident = parameter;

            // Replaces any earlier cancellation token so work tied to an older refresh is
            // cancelled.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Rebuilds the tab set on every refresh, because the severity, category or permissions
            // may have changed since the last call.
            InitialiseTabs();
            if(Tabs != null)
            {
                // Child tabs receive the same report object, so each of them loads its own data
                // for it.
                Tabs.Refresh(parameter);
            }

            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods

        private void InitialiseTabs()
        {
            List<TabItemViewModel> items = null;

            // Access is granted if either of the two security keys grants permission.
            bool hasPermission = VMService.ModuleService.GetSecurityKey("OfficeHazOcc",
                                                                        "0C7D14BC-D213-4260-9FAA-D8ED9CFC2919").Permission || VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "C6F71561-9152-4563-ABB4-68D03377634C").Permission ;

            // In the vessel view, the full tab set needs all three: severity NotApplicable or
            // empty, permission, and an observation or near miss. In the office view, either
            // NotApplicable severity or permission is enough. Example: office view, severity
            // NotApplicable, no permission gives the full set; vessel view, empty severity,
            // permission, but not an observation gives the restricted set.
            if (IsVesselView ? (_incident.ActualSeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.NotApplicable)
                                || string.IsNullOrEmpty(_incident.ActualSeverityId)) && hasPermission && _incident.IncidentCommon.IsObservationOrNearMs
                             : _incident.ActualSeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.NotApplicable) || hasPermission)
            {
                // The questionnaire tab appears when the report is neither kind of crew accident,
                // or when it is flagged as an incident. A crew accident that is not an incident
                // gets four tabs without the questionnaire.
                if ((_incident.IncidentCommon.IsCrewAccident == false && _incident.IncidentCommon.IsCrewOrThirtyPrtyAccident == false) || _incident.IncidentCommon.IsIncident)
                {
                    items = new List<TabItemViewModel>
                    {
                        new OfficeHazOccInitialFindingsViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccQuestionnaireTabViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccDirectCauseTabViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccRootCauseTabViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccInvFindingsViewModel(NavigationContext,_isVesselInManagement)
                    };
                }
                else
                {
                    items = new List<TabItemViewModel>
                    {
                        new OfficeHazOccInitialFindingsViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccDirectCauseTabViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccRootCauseTabViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccInvFindingsViewModel(NavigationContext,_isVesselInManagement)
                    };
                }
            }
            else
            {
                // Restricted set: crew accidents and incidents show initial findings plus the
                // questionnaire; anything else shows initial findings alone.
                if (_incident.IncidentCommon.IsCrewAccident || _incident.IncidentCommon.IsIncident)
                {
                    items = new List<TabItemViewModel>
                    {
                        new OfficeHazOccInitialFindingsViewModel(NavigationContext,_isVesselInManagement),
                        new OfficeHazOccQuestionnaireTabViewModel(NavigationContext,_isVesselInManagement),
                    };
                }
                else
                {
                    items = new List<TabItemViewModel>
                    {
                        new OfficeHazOccInitialFindingsViewModel(NavigationContext,_isVesselInManagement),
                    };
                }
            }
            if (items != null)
            {
                // Assigning through the Tabs property raises change notification, so the view
                // rebinds to the new collection.
                Tabs = new TabCollectionViewModel(NavigationContext, items.ToArray());
            }            
        }
        private void CleanupItems()
        {

            if(_tabs != null)
            {
                _tabs.Cleanup();
                _tabs = null;
            }
        }
        #endregion
        public override void Cleanup()
        {
            _incident = null;
            // The tabs are released before base cleanup so the child view models are disposed
            // while this instance is still intact.
            CleanupItems();
            base.Cleanup();
        }
    }
}
