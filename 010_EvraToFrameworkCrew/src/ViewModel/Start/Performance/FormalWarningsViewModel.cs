/*
 * Shows the formal warnings tab for one crew member and keeps it in step with edits. Refresh
 * remembers the selected crew entry, publishes a deep link to the crew bio-data view, discards any
 * previous collection and builds a new one for the crew id, preselecting the last warning reported
 * as changed. The constructor subscribes to warning-changed messages. A message for this
 * navigation context records the warning id and reruns Refresh with the current Parameter. Cleanup
 * unregisters that subscription and releases the collection and the remembered entry.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Misc;
using NavigationConstants = EvraTo.Framework.Common.NavigationParameterConstant;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class FormalWarningsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Bindable properties

        /// <summary>
        /// Set raises the change notification so the view binds to each collection that Refresh
        /// creates.
        /// </summary>
        public FormalWarningsCollectionViewModel FormalWarningsCollection
        {
            get { return _formalWarningsCollection; }
            set { Set(() => FormalWarningsCollection, ref _formalWarningsCollection, value); }
        }

        #endregion

        #region ctor

        public FormalWarningsViewModel(INavigationContext context)
            : base(context, "FORMAL WARNINGS")
        {
            // The subscription stays in place until Cleanup unregisters it with the same handler.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewFormalWarningMain>>(this,
                RefreshFormalWarningDetails);
        }

        public FormalWarningsViewModel() :
            base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            // In the designer, Refresh runs with a new empty crew entry, so the entity check
            // passes and a collection is built for the view to bind to.
            if (IsInDesignMode)
                Refresh(new BaseScrollItem<CrewWorkingList>() {Entity = new CrewWorkingList()});
        }

        #endregion

        #region Navigation URL setting

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {NavigationConstants.NavigateSelectedTab, "SelectFormalWarningSubTab"},
                };

                var uri = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = CrewConstants.BioDataViewName,
                        Param = parameters
                    }
                };

                this.SetURL(uri);
            }
        }

        #endregion

        #region MEssage Handlers

        /// <summary>
        /// Messages from other navigation contexts are dropped, so an edit made in another open
        /// crew view does not refresh this tab. A message with no entity resets the remembered id
        /// to null, and the next collection then receives null as its selected warning.
        /// </summary>
        private void RefreshFormalWarningDetails(EntityChangedMessage<CrewFormalWarningMain> message)
        {
            if (message != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                _formalWarningId = message.Entity != null ? message.Entity.FormalWarningId : null;

                // Parameter comes from the base. If it is null or has no entity, Refresh does
                // nothing, and the stored id waits for the next accepted Refresh.
                Refresh(Parameter);
            }
        }

        #endregion

        #region RefreshSection

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                // The previous collection's items and then the collection itself are cleaned
                // before the field is replaced.
                if (_formalWarningsCollection != null)
                {
                    _formalWarningsCollection.CleanupItems();
                    _formalWarningsCollection.Cleanup();
                }
                FormalWarningsCollection = new FormalWarningsCollectionViewModel(NavigationContext,
                    parameter.Entity.CrewId);
                // The selected id is passed before the collection loads. It persists across
                // refreshes until another message changes it.
                FormalWarningsCollection.SetSelectedFormalWarning(_formalWarningId);
                FormalWarningsCollection.Refresh();
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        #endregion

        #region Clean Up

        public override void Cleanup()
        {
            // Unregistering first stops a late message from calling Refresh on a view model that
            // is being torn down.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<CrewFormalWarningMain>>(this,
                RefreshFormalWarningDetails);
            if (_formalWarningsCollection != null)
            {
                _formalWarningsCollection.CleanupItems();
                _formalWarningsCollection.Cleanup();
                _formalWarningsCollection = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }

        #endregion

        #region Variables

        private string _formalWarningId;
        BaseScrollItem<CrewWorkingList> _refreshParameter;
        private FormalWarningsCollectionViewModel _formalWarningsCollection;

        #endregion
    }
}
