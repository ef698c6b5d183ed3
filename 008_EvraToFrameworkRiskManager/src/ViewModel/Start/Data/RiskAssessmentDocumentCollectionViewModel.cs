/*
 * Holds the cloud attachments of one risk assessment as RiskAssessmentCloudDocumentWrapper items
 * and exposes add, view and delete commands that act on the selected item. Refresh searches the
 * document service by the matching id in the risk-assessment attachment category and rebuilds the
 * list. New files come from the file dialog or from drag-and-drop and are passed to the
 * add-attachment navigation rather than uploaded here. A messenger registration made in the
 * constructor reloads the list on every wrapper change message until Cleanup unregisters it.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;

    /// <summary>
    /// Implements IDropTarget so files dropped onto the list can start the add-attachment flow.
    /// </summary>
    public class RiskAssessmentDocumentCollectionViewModel : SpecialisedObservableCollection<RiskAssessmentCloudDocumentWrapper>, IDropTarget
    {
        private string _vesselId;
        /// <summary>
        /// Holds the riskAssessmentVesselId constructor argument. It is the id searched by Refresh
        /// and passed as the matching id when adding files.
        /// </summary>
        private string _matchingId;
        private RiskAssessmentCloudDocumentWrapper _selectedItem;
        private List<MenuItem> _contextMenu;
        private RelayCommand _addCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _viewFileCommand;

        public RiskAssessmentCloudDocumentWrapper SelectedItem
        {
            get => _selectedItem;

            // Command states are re-evaluated on every assignment, even when Set finds the value
            // unchanged.
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
                RaiseCommandChange();
            }
        }

        public List<MenuItem> ContextMenu
        {
            // Built lazily on first access. The menu items share the same command instances as the
            // properties below.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddAttachments, CanAddAttachments)); }
        }

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        public RelayCommand ViewFileCommand
        {
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile)); }
        }

        public RiskAssessmentDocumentCollectionViewModel(INavigationContext context, string vesselId, string riskAssessmentVesselId)
            : base(context)
        {
            // The handler reloads on any message of this type, whichever navigation ID it carries.
            Messenger.Default.Register<EntityChangedMessage<RiskAssessmentCloudDocumentWrapper>>(this, EntityUpdated);
            _vesselId = vesselId;
            _matchingId = riskAssessmentVesselId;
        }

        /// <summary>
        /// The parameterless form is used by the designer and adds one sample item only in design
        /// mode.
        /// </summary>
        public RiskAssessmentDocumentCollectionViewModel()
        {
            if (IsInDesignMode)
            {
                Items.Add(new RiskAssessmentCloudDocumentWrapper(NavigationContext, new CloudDocumentSearchResponseViewModel
                {
                    CloudDocumentIdentifier = "GLAS00143653",
                    DocumentFilename = "ARCAD.pdf",
                    UploadDate = DateTime.Now,
                    UploadBy = "Doe, Jane",
                    DocumentDescription = "Text description."
                }));
            }
        }

        public override async void Refresh()
        {
            try
            {
                AddIsBusy();
                // The null check is on _vesselId, but the search itself uses _matchingId.
                if (_vesselId != null)
                {
                    var token = CreateCurrentCancelationToken();
                    var result = await VMService.DataService.DocumentService.CloudDocumentSearch(null,
                        new List<string>() { _matchingId },
                        new List<DocumentCategory>() { DocumentCategory.RiskAssessmentAttachment }, token);
                    if (Items != null)
                    {
                        // Existing items are cleaned up before being removed, so their progress
                        // indicators and thumbnails are released.
                        CleanupItems();
                        Clear();
                    }

                    if (result != null)
                    {
                        // The results are reversed before adding, and the first item after
                        // reversal becomes the selection. An empty result leaves SelectedItem
                        // null.
                        AddRange(result.Select(x => new RiskAssessmentCloudDocumentWrapper(NavigationContext,
                            new CloudDocumentSearchResponseViewModel(x, NavigationContext))).Reverse());
                        SelectedItem = Items.FirstOrDefault();
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                    { Label = "View", Command = ViewFileCommand, Icon = new ResourceIcon("ViewGeometry") },
                new MenuItem
                {
                    Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                }
            };
        }

        private bool CanDelete()
        {
            return SelectedItem != null && SelectedItem.CanDeleteFile();
        }

        /// <summary>
        /// The busy marker covers only the call that opens the confirmation. The deletion itself
        /// runs later from the dialog callback.
        /// </summary>
        private void Delete()
        {
            if (CanDelete())
            {
                AddIsBusy();
                SelectedItem.DeleteFile();
                RemoveIsBusy();
            }
        }

        private bool CanAddAttachments()
        {
            return _vesselId != null;
        }

        private void AddAttachments()
        {
            if (CanAddAttachments())
            {
                VMService.DialogService.OpenFileDialog(RiskAssessmentCloudDocumentWrapper.GetDialogParameters(),
                    (parameterValue, result) =>
                    {
                        // Only an OK result with at least one chosen file moves on. Cancelling the
                        // dialog does nothing.
                        if (parameterValue == true && result.FileNames != null && result.FileNames.Any())
                        {
                            AddAttachments(result.FileNames);
                        }
                    });
            }
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            // _vesselId is passed in two argument positions. The collection does no upload itself.
            VMService.ModuleNavigationService.RiskManager.NavigateRiskAssessmentAddAttachment(NavigationContext,
                _vesselId,
                files, _matchingId, _vesselId);
        }

        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }

        private void ViewFile()
        {
            if (CanViewFile())
            {
                SelectedItem.ViewFile();
            }
        }

        private void RaiseCommandChange()
        {
            AddCommand.RaiseCanExecuteChanged();
            DeleteCommand.RaiseCanExecuteChanged();
            ViewFileCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// At least one dropped file must pass the extension and size checks. CanUploadFiles also
        /// shows its error alert for any rejected files during this check.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();

            return files.Any() && RiskAssessmentCloudDocumentWrapper.CanUploadFiles(files.Select(x => x.FileName).ToArray())
                .Any();
        }

        /// <summary>
        /// Passes every dropped file name on, without re-running the CanUploadFiles filter.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();

            AddAttachments(files.Select(x => x.FileName));
        }

        protected void EntityUpdated(EntityChangedMessage<RiskAssessmentCloudDocumentWrapper> message)
        {
            Refresh();
        }

        /// <summary>
        /// Unregisters first so no change message can trigger a Refresh during teardown. Of the
        /// items, only the selected one gets its own Cleanup here.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<RiskAssessmentCloudDocumentWrapper>>(this, EntityUpdated);

            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_addCommand != null)
            {
                _addCommand = null;
            }

            if (_deleteCommand != null)
            {
                _deleteCommand = null;
            }

            if (_viewFileCommand != null)
            {
                _viewFileCommand = null;
            }

            base.Cleanup();
        }
    }
}
