/*
 * Detail pane for the selected accounting company. It hosts a details tab and a logs tab, records
 * the company id from each refresh parameter, and opens the copy dialog for that id. A messenger
 * message on the copy token triggers a refresh with the current parameter, and Cleanup removes
 * that registration. Refresh must have received a wrapper before a copy; otherwise the dialog gets
 * whatever CoyId holds, which is initially null.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Timers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Details;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Logs;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride
{
    public class EntityAuxiliaryOverrideItemViewViewModel : DetailViewModel
    {
        #region Properties
        private string _coyId;
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _actionsForCopy;
        public SpecialisedObservableCollection<MenuItem> ActionsForCopy
        {
            get
            {
                // Built once on first read; the single Copy item carries its own RelayCommand,
                // separate from CopyAuxCommand, and both run CopyEntityAux.
                return _actionsForCopy ?? (_actionsForCopy = new SpecialisedObservableCollection<MenuItem>(GetAllActionsForCopy()));
            }
        }

        private RelayCommand _copyAuxCommand;
        public RelayCommand CopyAuxCommand
        {
            get
            {
                return _copyAuxCommand ?? (_copyAuxCommand = new RelayCommand(CopyEntityAux));
            }
        }

        private bool _isVessel;
        #endregion

        #region Constructor
        public EntityAuxiliaryOverrideItemViewViewModel(INavigationContext context, bool isVessel)
            : base(context)
        {
            IsVessel = isVessel;
            // Registered under a string token, so only string messages sent with that exact token
            // reach CopyAuxData.
            Messenger.Default.Register<string>(this, "CopyEntityAuxFlagMaintenanceMessenger", CopyAuxData);
        }

        public EntityAuxiliaryOverrideItemViewViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Public Properties

        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// The payload id is ignored; the pane reloads from its current Parameter, so it shows the
        /// company already selected rather than the one named in the message.
        /// </summary>
        private void CopyAuxData(string coyID)
        {
            Refresh(Parameter);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // The details tab receives IsVessel; the logs tab needs only the context.
            return new TabCollectionViewModel(NavigationContext,
                                        new EntityAuxiliaryOverrideDetailsTabViewModel(NavigationContext, IsVessel),
                                        new EntityAuxiliaryOverrideLogsTabViewModel(NavigationContext));
        }

        public override void Refresh(object parameter)
        {
            // Only a wrapper parameter updates CoyId; any other parameter keeps the previous id
            // but is still passed to the base refresh.
            if (parameter is AccountingCompanyPreviewWrapperViewModel)
            {
                var entityCred = parameter as AccountingCompanyPreviewWrapperViewModel;

                if (entityCred != null)
                    CoyId = entityCred.AccountingCompanyId;
            }
            base.Refresh(parameter);
        }

        private SpecialisedObservableCollection<MenuItem> GetAllActionsForCopy()
        {
            var overviewActions = new SpecialisedObservableCollection<MenuItem>();
            overviewActions.Add(new MenuItem
            {
                Command = new RelayCommand(CopyEntityAux),
                Label = "Copy",
                Icon = "CopyGeometry",
                DisplaySize = DisplaySize.Medium
            });
            return overviewActions;
        }
        private void CopyEntityAux()
        {
            // Passes the id captured by the last wrapper refresh.
            VMService.ModuleNavigationService.AccountMaintenance.CopyEntityAuxFlagMaintenanceDialogView(NavigationContext, CoyId);
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, "CopyEntityAuxFlagMaintenanceMessenger", CopyAuxData);
            base.Cleanup();
        }
        #endregion
    }
}
