/*
 * Holds the list of document templates for the maintainer screen and the commands that act on the
 * selected row. Refresh loads the templates from the document manager service and wraps each in a
 * row view model, and every selection change re-queries the command states. Activate, deactivate,
 * edit and view each need a permission from the module service. Activate, deactivate and view also
 * need a selected row, and activate and deactivate depend on the row's IsDeleted flag. Edit opens
 * the add/edit dialog in edit mode; closing it after a save, or a successful activate or
 * deactivate, reloads the list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.TemplateMaintainer
{
    public class DocumentTemplateEntityCollection : BaseEntityCollection<DocumentTemplateMaintainerResponseViewModel>
    {
        public DocumentTemplateEntityCollection(INavigationContext navigationContext) : base(navigationContext)
        {

        }
        #region Commands
        private RelayCommand _activateCommand;
        public RelayCommand ActivateCommand => _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));

        private RelayCommand _deactivateCommand;
        public RelayCommand DeactivateCommand => _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));

        private RelayCommand _viewTemplateCommand;
        public RelayCommand ViewTemplateCommand => _viewTemplateCommand ?? (_viewTemplateCommand = new RelayCommand(ViewTemplate, CanViewTemplate));
        #endregion
        #region Refresh

        /// <summary>
        /// Uses its own token from CreateCurrentCancelationToken rather than the one passed in. A
        /// cancelled call leaves result null and nothing is added; an empty list also adds nothing.
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            List<DocumentTemplateMaintainerResponse> result = null;
            try
            {
                result = await VMService.DataService.DocumentManagerAPI.GetDocumentTemplateMaintainerList(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                this.AddRange(result.Select(x => new DocumentTemplateMaintainerResponseViewModel(x, this.NavigationContext)));
            }
        }

        #endregion
        #region RaiseCommandChanges

        /// <summary>
        /// Re-queries all three commands so the buttons follow the current selection and the row's
        /// state.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            _activateCommand?.RaiseCanExecuteChanged();
            _deactivateCommand?.RaiseCanExecuteChanged();
            _viewTemplateCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Edit
        /// <summary>
        /// Requires both the module permission and whatever the base class requires.
        /// </summary>
        protected override bool CanEdit()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "7EB36EF3-3CF3-48F7-9923-419773225AF8").Permission && base.CanEdit();
        }

        /// <summary>
        /// Passing the selected row's DmfId opens the dialog in edit mode; its OnClose reloads this
        /// list after the dialog saves.
        /// </summary>
        protected override void ExecuteEdit(DocumentTemplateMaintainerResponseViewModel item)
        {
            VMService.ModuleNavigationService.DocumentManager.NavigateToAddDocumentTemplateDialog(this.NavigationContext, new DocumentManagerParameter()
            {
                DMFId = this.SelectedItem.DmfId,
                OnClose = () =>
                {
                    this.Refresh();
                }
            });
        }
        #endregion
        #region Activate

        /// <summary>
        /// Only a deactivated row, one with IsDeleted set, can be activated.
        /// </summary>
        private bool CanActivate()
        {
            return this.SelectedItem != null && this.SelectedItem.IsDeleted && VMService.ModuleService.GetSecurityKey("DocumentManager", "F07D3C6D-5D5E-471A-B880-6A69641315FB").Permission;
        }

        /// <summary>
        /// Only an explicit yes starts the call; a null or false answer does nothing. The task runs
        /// without being awaited.
        /// </summary>
        private void Activate()
        {
            this.VMService.DialogService.Confirm("Do you want to activate template?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    Task task = ActivateDeactivateDocumentTemplateAsync(true);
                }
            });
        }


        #endregion


        #region Deactivate

        /// <summary>
        /// The mirror of CanActivate: only a row without IsDeleted set can be deactivated.
        /// </summary>
        private bool CanDeactivate()
        {
            return this.SelectedItem != null && !this.SelectedItem.IsDeleted && VMService.ModuleService.GetSecurityKey("DocumentManager", "F8BFA037-8FED-44AE-AF7F-FF90C14058C2").Permission;
        }

        private void Deactivate()
        {
            this.VMService.DialogService.Confirm("Do you want to deactivate template?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    Task task = ActivateDeactivateDocumentTemplateAsync(false);
                }
            });
        }

        #endregion

        #region Activate Deactivate Document Template

        /// <summary>
        /// Sends the selected DmfId with the requested state, and does nothing if there is no
        /// selection or the id is blank. A true Result shows a success alert and reloads the list.
        /// Cancellation leaves response null and shows the error alert.
        /// </summary>
        private async Task ActivateDeactivateDocumentTemplateAsync(bool isActivate)
        {
            if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.DmfId))
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                UpdateResponse<bool> response = null;
                var request = new ActivateDeactivateDocumentTemplateRequest()
                {
                    DmfId = this.SelectedItem.DmfId,
                    IsActivate = isActivate,
                };
                this.AddIsBusy();
                try
                {
                    response = await VMService.DataService.DocumentManagerAPI.ActivateDeactivateDocumentTemplate(request, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (response != null && response.Result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, isActivate ? "Template activated successfully." : "Template deactivated successfully.");
                    this.Refresh();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, isActivate ? "Error occured while activating template." : "Error occured while deactivating template.");
                }
            }
        }

        #endregion

        #region Template Viewer

        /// <summary>
        /// Any selected row can be viewed, active or not, as long as the permission is granted.
        /// </summary>
        private bool CanViewTemplate()
        {
            return this.SelectedItem != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "5B6EAC89-6166-4992-8889-E93D9FEBA1BB").Permission;
        }

        /// <summary>
        /// Copies the selected row's ids, file name and type into the parameter the viewer screen
        /// opens with; the type comes from DmcFileType.
        /// </summary>
        private void ViewTemplate()
        {
            var document = new DocumentManagerParameter()
            {
                EttId = this.SelectedItem.EttId,
                DmcId = this.SelectedItem.DmcId,
                FileName = this.SelectedItem.DmfFileName,
                FileType = this.SelectedItem.DmcFileType,
                DMFId = this.SelectedItem.DmfId
            };
            this.VMService.ModuleNavigationService.DocumentManager.NavigateToDocumentTemplateViewer(this.NavigationContext, document);
        }
        #endregion
        /// <summary>
        /// Drops the command instances before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _activateCommand = null;
            _deactivateCommand = null;
            _viewTemplateCommand = null;
            base.Cleanup();
        }
    }
}
