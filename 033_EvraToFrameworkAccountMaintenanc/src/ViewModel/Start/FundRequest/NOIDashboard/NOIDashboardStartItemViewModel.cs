/*
 * Acts as the detail pane for one item selected in the dashboard list. It builds three tabs
 * (details, documents and logs) that share one navigation context, and keeps the FrdId of the last
 * wrapper passed to Refresh. Changes to the tree open/closed flag are broadcast through the
 * default messenger. Whenever the Actions collection is replaced by a different one, the
 * StageActions delegate is invoked so that a subscriber can copy the new actions elsewhere.
 * Cleanup releases the actions collection before the base cleanup runs.
 */
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIDashboardStartItemViewModel : DetailViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {
        /// <summary>
        /// Signature of the callback run after Actions is replaced; NOIDashboardStartViewModel
        /// subscribes to it to copy the actions onto the selected side-list item.
        /// </summary>
        public delegate void SetStageContextMenu();
        public SetStageContextMenu StageActions;

        private string _frdId;
        public bool _isTreeOpenClose;
        private List<FNAttributeLookupCodeDetails> _statusList;

        private string _rejectReason;
        public bool IsTreeOpenClose
        {
            get { return _isTreeOpenClose; }
            set
            {
                // Set returns true only when the value actually changes, so the
                // "OpenCloseFundReqTree" message carries each new state once and repeated
                // assignments send nothing.
                if (Set(() => IsTreeOpenClose, ref _isTreeOpenClose, value))
                {
                    Messenger.Default.Send<bool>(value, "OpenCloseFundReqTree");
                }
            }
        }
        private string _fleetId { get; set; }
        public string RejectReason
        {
            get { return _rejectReason; }
            set { Set(() => RejectReason, ref _rejectReason, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // Lazily created so bindings and the start view model never read a null collection.
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {

                // StageActions runs only on a real change, and the null check covers the case
                // where nothing has subscribed yet.
                if (Set(() => Actions, ref _actions, value))
                {
                    if (StageActions != null)
                    {
                        StageActions();
                    }
                }
            }
        }
        public NOIDashboardStartItemViewModel(INavigationContext context) : base(context)
        {
            // The field starts as false, so this assignment counts as a change and the open-tree
            // message is already sent during construction.
            IsTreeOpenClose = true;



        }
        protected override INavigationChildCollection InitialiseItems()
        {
            // The array order sets the tab order: details, documents, logs. Every tab receives the
            // same NavigationContext.
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { new NOIDetailsTabViewModel(NavigationContext), new NOIDocumentsTabViewModel(NavigationContext), new NOILogsTabViewModel(NavigationContext) });
        }

        public override void Refresh(object parameter)
        {
            // Only a wrapper parameter updates _frdId; any other parameter leaves the previous id
            // in place but still reaches the base refresh.
            if (parameter != null && parameter is NOIPeriodVesselDetailsWrapperViewModel)
            {
                NOIPeriodVesselDetailsWrapperViewModel model = (NOIPeriodVesselDetailsWrapperViewModel)parameter;

                if (model != null)
                {
                    _frdId = model.FrdId;

                }
            }

            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            if (_statusList != null)
            {
                _statusList = null;
            }
            // The collection is cleaned up before its reference is dropped; the next read of
            // Actions creates a fresh empty collection.
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }
            base.Cleanup();
        }
    }
}
