/*
 * Holds a list of attachment view models for a port call and lets the user view the selected
 * attachment or pick new files to attach. Viewing is delegated to the selected item's
 * ViewDocument, with this collection's busy state added before it and removed after it. Adding
 * files opens a dialog built from PortEventAttachmentViewModel's shared parameters. The chosen
 * paths go to the defect manager's add-attachments navigation, together with the stored vessel id,
 * the document type and this collection's ID. The class carries the Obsolete attribute, so code
 * that uses it gets a compiler warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    [Obsolete]
    public class PortEventCallAttachmentViewModel : BaseEditableCollection<PortEventAttachmentViewModel>
	{
        private DefectWorkOrderDocumentType _documentType;
        private string _vesselId;

        #region Command

        private RelayCommand _addAttachmentsCommand = null;
        public RelayCommand AddAttachmentsCommand
        { get { return _addAttachmentsCommand ?? (_addAttachmentsCommand = new RelayCommand(AddAttachments)); } }

        private RelayCommand _viewFileCommand = null;
        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }
        #endregion Command

        public PortEventCallAttachmentViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Returns an already completed task, so a refresh loads nothing and leaves the items as
        /// they are.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
        #region Views


        #region ViewFile
        /// <summary>
        /// False when nothing is selected; otherwise the selected item's own CanViewFile rule
        /// decides.
        /// </summary>
        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }
        private void ViewFile()
        {
            if (CanViewFile())
            {
                var task = DownloadFile();
            }
        }

        /// <summary>
        /// Busy is added before and removed after awaiting the item, so the collection shows busy
        /// for the whole view operation.
        /// </summary>
        private async Task DownloadFile()
        {
            AddIsBusy();
            await SelectedItem.ViewDocument();
            RemoveIsBusy();
        }
        #endregion ViewFile
        #endregion Views

        #region AddAttachments
        private void AddAttachments()
        {
            VMService.DialogService.OpenFileDialog(PortEventAttachmentViewModel.GetDialogParameters(), (b, result) =>
            {
                // Navigation happens only when the dialog reports true and at least one file was
                // chosen. The b == true test also treats a null result as a cancel.
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
            RaiseCommandChanges();
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            VMService.ModuleNavigationService.DefectManager.NavigateAddDefectAttachments(NavigationContext, _vesselId, string.Empty, this._documentType, files, ID);
        }
        #endregion AddAttachments
    }
}
