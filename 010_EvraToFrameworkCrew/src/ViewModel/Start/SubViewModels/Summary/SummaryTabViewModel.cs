/*
 * Hosts the summary tab for a crew member chosen in the working list. It shows an on-board or an
 * on-shore summary child depending on the crew member's current status. Refresh remembers its
 * parameter, publishes a URL to the bio-data view carrying the crew id and names, rebuilds the
 * matching child and forwards the refresh to it. Crew-document change messages from the same
 * navigation context are passed on to the on-board child. Selecting the tab again republishes the
 * URL.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class SummaryTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// The last parameter that had an entity. OnSelected uses it to republish the URL, and
        /// Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// One field per status branch. Switching branches does not clean the other child, so both
        /// may exist while Summary points to the one built last.
        /// </summary>
        private TabItemViewModel _summaryOnBoardViewModel;
        private TabItemViewModel _summaryOnShoreViewModel;
        private TabItemViewModel _summary;
        #endregion Fields

        #region Properties

        public TabItemViewModel Summary
        {
            get { return _summary; }
            set { Set(() => Summary, ref _summary, value); }
        }

        /// <summary>
        /// A child built by Refresh receives whatever instance this holds at that moment.
        /// </summary>
        public ContactsTabViewModel ContactsTab { get; set; }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Parameterless constructor that shows an on-shore summary only in the designer.
        /// </summary>
        public SummaryTabViewModel()
        {
            if (IsInDesignMode)
            {
                _summaryOnShoreViewModel = new SummaryOnShoreViewModel();
                Summary = _summaryOnShoreViewModel;
            }

        }

        public SummaryTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SUMMARY", false)
        {
            Messenger.Default.Register<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);
        }
        #endregion Constructor

        #region Events
        /// <summary>
        /// Only the on-board child is told to reload crew documents, and only when a message comes
        /// from this navigation context.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewDocumentEntityResponse> message)
        {
            if (NavigationContext != null && message != null &&
                message.ContextId.Equals(NavigationContext.ID))
            {
                if (_summaryOnBoardViewModel != null)
                    (_summaryOnBoardViewModel as ISummaryTab).UpateCrewDocs();
            }
        }

        #endregion Events

        #region Implementation
        /// <summary>
        /// Builds the navigation details for the Crew module's BioDataNavItem view, passing the
        /// crew id, names and a tab-selection key. It does nothing when there is no entity.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var queryParam = new Dictionary<string, object>{
                    { "CrewId",parameter.Entity.CrewId },
                    {"CrewForeName",parameter.Entity.CrewForeName },
                    {"CrewLastName",parameter.Entity.CrewSurName },
                    {"NavigateSelectedTab","SelectSummaryTab" }

                };

                var psurl = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = queryParam
                    }
                };

                SetURL(psurl);
            }
        }
        #endregion Implementation


        #region Methods

        /// <summary>
        /// With status NotCertified or Ready_for_Joining an on-board child is built; any other
        /// non-blank status builds an on-shore child. When the crew id or status is blank, no child
        /// is rebuilt and the existing Summary is refreshed with the given parameter.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {

            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            if (NavigationContext != null && parameter != null && parameter.Entity != null &&
                !string.IsNullOrWhiteSpace(parameter.Entity.CrewId) &&
                !string.IsNullOrWhiteSpace(parameter.Entity.CrewCurrentStatus))
            {
                if (string.Equals(parameter.Entity.CrewCurrentStatus, EnumsHelper.GetKeyValue(CrewStatus.NotCertified))
                    || string.Equals(parameter.Entity.CrewCurrentStatus, EnumsHelper.GetKeyValue(CrewStatus.Ready_for_Joining)))
                {
                    // Only the previous child of the same branch is cleaned before it is replaced.
                    if (_summaryOnBoardViewModel != null)
                        _summaryOnBoardViewModel.Cleanup();

                    _summaryOnBoardViewModel = new SummaryOnBoardViewModel(NavigationContext, parameter.Entity, ContactsTab);
                    Summary = _summaryOnBoardViewModel;
                }

                else
                {
                    if (_summaryOnShoreViewModel != null)
                        _summaryOnShoreViewModel.Cleanup();

                    _summaryOnShoreViewModel = new SummaryOnShoreViewModel(NavigationContext, parameter.Entity, ContactsTab);
                    Summary = _summaryOnShoreViewModel;
                }
            }

            if (Summary != null)
                Summary.Refresh(parameter);

        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Re-selecting the tab republishes the URL from the remembered parameter.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }
        #endregion Methods

        /// <summary>
        /// Unregisters from messages first, then cleans and drops each child, the shown summary and
        /// the remembered parameter.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewDocumentEntityResponse>>(this, EntityUpdated);

            if (_summaryOnBoardViewModel != null)
            {
                _summaryOnBoardViewModel.Cleanup();
                _summaryOnBoardViewModel = null;
            }

            if (_summaryOnShoreViewModel != null)
            {
                _summaryOnShoreViewModel.Cleanup();
                _summaryOnShoreViewModel = null;
            }

            if (_summary != null)
            {
                _summary.Cleanup();
                _summary = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            ContactsTab = null;
            base.Cleanup();
        }

    }

}
