/*
 * Lists e-permit templates and sends each action on a template to a dialog through the module
 * navigation service. Refresh loads the records from the maintainer service and wraps each one in
 * a detail view model. The base collection's SelectedItem is the shared state that most commands
 * read. Commands are created lazily on first access, so RaiseCommandChanges only re-evaluates
 * commands that have already been bound, and Cleanup drops them. Edit opens the template dialog in
 * edit mode, while view and mapped-vessel navigation open the same dialog read-only.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class EPermitTemplateCollectionViewModel : BaseEntityCollection<EPermitMaintainerDetailViewModel>
    {
        /// <summary>
        /// Each command field stays null until its property is first read, and RaiseCommandChanges
        /// and Cleanup depend on that.
        /// </summary>
        private RelayCommand _viewTemplateCommand;
        private RelayCommand _addVersionCommand;
        private RelayCommand _viewVersionCommand;
        private RelayCommand _versionHistoryCommand;
        private RelayCommand _previewHtmlCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand<EPermitMaintainerDetailViewModel> _navigateToMappedVesselCommand;

        public RelayCommand ViewTemplateCommand
        {
            get
            {
                return _viewTemplateCommand ?? (_viewTemplateCommand = new RelayCommand(ViewTemplate, CanViewTemplate));
            }
        }

        public RelayCommand AddVersionCommand
        {
            get
            {
                return _addVersionCommand ?? (_addVersionCommand = new RelayCommand(AddVersion, CanAddVersion));
            }
        }

        public RelayCommand ViewVersionCommand
        {
            get
            {
                return _viewVersionCommand ?? (_viewVersionCommand = new RelayCommand(ViewVersionEPermit, CanViewVersionEPermit));
            }
        }

        public RelayCommand VersionHistoryCommand
        {
            get
            {
                return _versionHistoryCommand ?? (_versionHistoryCommand = new RelayCommand(VersionHistory, CanVersionHistory));
            }
        }

        public RelayCommand PreviewHtmlCommand
        {
            get
            {
                return _previewHtmlCommand ?? (_previewHtmlCommand = new RelayCommand(PreviewInHtml, CanPreviewHtml));
            }
        }

        /// <summary>
        /// Unlike the other commands, this one takes the row as a parameter and has no CanExecute,
        /// so it acts on whatever row the view passes, not only the selected one.
        /// </summary>
        public RelayCommand<EPermitMaintainerDetailViewModel> NavigateToMappedVesselCommand
        {
            get
            {
                return _navigateToMappedVesselCommand ?? (_navigateToMappedVesselCommand = new RelayCommand<EPermitMaintainerDetailViewModel>(NavigateToMapVesselTab));
            }
        }

        public EPermitTemplateCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Delegates to GetEPermitMaintainerList, so a cancelled load adds no new items.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            await GetEPermitMaintainerList(token);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Edit reuses the template dialog with isInViewMode false; ViewTemplate opens the same
        /// dialog read-only.
        /// </summary>
        protected override void ExecuteEdit(EPermitMaintainerDetailViewModel selectedItem)
        {
            NavigateToAddEditPermitTemplateDialog(selectedItem, false);
        }

        /// <summary>
        /// Each null check skips a command the view has never requested. The navigate command is
        /// left out because it has no CanExecute to re-query.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewTemplateCommand != null)
            {
                _viewTemplateCommand.RaiseCanExecuteChanged();
            }
            if (_addVersionCommand != null)
            {
                _addVersionCommand.RaiseCanExecuteChanged();
            }
            if (_viewVersionCommand != null)
            {
                _viewVersionCommand.RaiseCanExecuteChanged();
            }
            if (_versionHistoryCommand != null)
            {
                _versionHistoryCommand.RaiseCanExecuteChanged();
            }
            if (_previewHtmlCommand != null)
            {
                _previewHtmlCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Marks the collection busy for the request, ignores cancellation and clears busy in
        /// finally before touching the collection. Results are appended with AddRange, and a null
        /// or empty response adds nothing.
        /// </summary>
        private async Task GetEPermitMaintainerList(CancellationToken token)
        {
            AddIsBusy();
            // Starting with an empty list means a cancelled request reaches the Any check and adds
            // nothing.
            List<EPermitMaintainerDetail> response = new List<EPermitMaintainerDetail>();
            try
            {
                response = await VMService.DataService.MaintainerService.GetEPermitMaintainerList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                this.AddRange(response.Select(p => new EPermitMaintainerDetailViewModel(p, NavigationContext)));
            }
        }

        private bool CanViewTemplate()
        {
            return SelectedItem != null;
        }

        private void ViewTemplate()
        {
            NavigateToAddEditPermitTemplateDialog(SelectedItem, true);
        }

        private bool CanAddVersion()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Viewing a version needs a selection and a non-blank LatestVersionEpmId. For example, a
        /// template whose LatestVersionEpmId is " " keeps the command disabled.
        /// </summary>
        private bool CanViewVersionEPermit()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.LatestVersionEpmId);
        }

        private void ViewVersionEPermit()
        {
            if (SelectedItem != null)
            {
                // Carries the template id, its latest version id and this collection's ID as
                // ParentId, and opens the version dialog read-only.
                var parameter = new MarineMaintenanceParameter()
                {
                    EPermitId = SelectedItem.EpmId,
                    PermitVersionId = SelectedItem.LatestVersionEpmId,
                    ParentId = ID,
                    IsInViewMode = true
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPermitVersionDialog(NavigationContext, parameter);
            }
        }

        private bool CanVersionHistory()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Version history and HTML preview share one dialog. The flag passed here decides whether
        /// it shows the history.
        /// </summary>
        private void VersionHistory()
        {
            NavigateToPreviewHTMLEPermitDialog(true);
        }

        /// <summary>
        /// Does nothing without a selection, in addition to the CanExecute checks that already
        /// require one.
        /// </summary>
        private void NavigateToPreviewHTMLEPermitDialog(bool showVersionHistory = false)
        {
            if (SelectedItem != null)
            {
                var parameter = new MarineMaintenanceParameter()
                {
                    PermitTemplateName = SelectedItem.EpmName,
                    ShowVersionHistory = showVersionHistory,
                    EPermitId = SelectedItem.EpmId,
                    ParentId = ID
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToPreviewHTMLEPermitDialog(NavigationContext, parameter);
            }
        }

        private bool CanPreviewHtml()
        {
            return SelectedItem != null;
        }

        private void PreviewInHtml()
        {
            NavigateToPreviewHTMLEPermitDialog(false);
        }

        /// <summary>
        /// Opens the template dialog read-only for the row the view passes in.
        /// </summary>
        private void NavigateToMapVesselTab(EPermitMaintainerDetailViewModel selectedItem)
        {
            NavigateToAddEditPermitTemplateDialog(selectedItem, true);
        }

        /// <summary>
        /// If GetMarineMaintenanceParameterForTemplate returns null, navigation is skipped.
        /// </summary>
        private void NavigateToAddEditPermitTemplateDialog(EPermitMaintainerDetailViewModel selectedItem, bool isInViewMode = false)
        {
            var parameter = GetMarineMaintenanceParameterForTemplate(selectedItem, isInViewMode);
            if (parameter != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPermitTemplateDialog(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Drops the lazily created commands, so a later property read builds new ones, then lets
        /// the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            _viewTemplateCommand = null;
            _addVersionCommand = null;
            _viewVersionCommand = null;
            _versionHistoryCommand = null;
            _previewHtmlCommand = null;
            _navigateToMappedVesselCommand = null;
            base.Cleanup();
        }
    }
}
