/*
 * Edits the parameters of one job in a dialog and returns the edited list to whoever opened it.
 * RefreshAsync reads the job id, parent id, starting parameters and view-mode flag from the
 * navigation parameter, then builds and loads an editable collection and seeds it with those
 * parameters. The Add command is enabled only while some item is new or dirty. Running it sends
 * every item to recipients registered under the parent id, then calls the base CloseAfterSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class JobsMaintainerManageParametersDialogViewModel : BaseNavigationViewModel
    {
        string _jobId;
        string _parentId;
        List<RoundsJobParameter> _jobParameters;

        GenericManageParameterEditableCollection _parameters;
        public GenericManageParameterEditableCollection Parameters
        {
            get
            {
                return _parameters;
            }
            set
            {
                Set(() => Parameters, ref _parameters, value);
            }
        }

        /// <summary>
        /// Set only from the navigation parameter, and no change notification is raised for it.
        /// </summary>
        bool _isInViewMode;
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
        }

        public JobsMaintainerManageParametersDialogViewModel()
            : base("Manage Parameters", "Manage Parameters Dialog")
        {

        }

        public override async Task RefreshAsync(object parameter)
        {
            // This must run first, because the collection below is built with the job id that it
            // reads.
            FetchNavigationParameters(parameter);

            Parameters = new GenericManageParameterEditableCollection(NavigationContext, _jobId);
            await Parameters.RefreshItems(CreateCurrentCancelationToken());

            /* Add parameters */
            Parameters.AddParameters(_jobParameters);

            /* Attach events */
            Parameters.ExternalChanges += RaiseCommandChanges;
        }

        RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // The command is created on first access and cached until Cleanup clears it.
                return _addCommand ?? (_addCommand = new RelayCommand(AddJobParameters, CanAddJobParameters));
            }
        }

        public override void RaiseCommandChanges()
        {
            // If nothing has read AddCommand yet, there is no command to refresh.
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        void FetchNavigationParameters(object parameter)
        {
            var param = parameter as PMSNavigationParameter;

            // For any other parameter type, the fields keep their earlier values, which are null
            // on first use.
            if (param != null)
            {
                _jobId = param.JobId;
                _jobParameters = param.Parameters;
                _parentId = param.ParentId;
                _isInViewMode = param.IsInViewMode;
            }
        }

        bool CanAddJobParameters()
        {
            return Parameters != null && Parameters.Any(parameter => parameter.IsNew || parameter.IsDirty);
        }

        void AddJobParameters()
        {
            /* Send the edited changes to the list. */
            Messenger.Default.Send(Parameters.Select(x => x).ToList(), _parentId);

            base.CloseAfterSave();
        }

        public override void Cleanup()
        {
            // Clearing the command means the next read of AddCommand builds a new one.
            _addCommand = null;

            base.Cleanup();
        }
    }
}
