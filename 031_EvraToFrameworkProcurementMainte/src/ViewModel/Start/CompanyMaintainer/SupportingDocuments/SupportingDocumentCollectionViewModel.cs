/*
 * Lists a company's certificate documents and handles adding, editing, deleting and viewing them.
 * New files arrive either from a multi-select file dialog or by drag and drop, and both paths end
 * in AddAttachments, which navigates with the company id and the file names; editing navigates the
 * same way with the selected row's CceId and no files. Add, edit and delete are gated by module
 * security keys plus a company id or a selection, and every change of SelectedItem re-raises the
 * four commands' can-execute state. Each row is built with this collection's Refresh as its
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments;

public sealed partial class SupportingDocumentCollectionViewModel : BaseEntityCollection<SupportingDocumentViewModel>, IDropTarget
    {
        private string _companyId;

        private RelayCommand _viewCommand;

        /// <summary>
        /// Lazily built; OnSelectedItemChanged and Cleanup go through the field, so neither creates
        /// it.
        /// </summary>
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewDocument, CanViewDocument));

        public SupportingDocumentCollectionViewModel(INavigationContext context, string companyId) : base(context)
        {
            _companyId = companyId;
        }

        private bool CanViewDocument()
        {
            return SelectedItem != null && SelectedItem.CanView;
        }

        private void ViewDocument()
        {
            if (CanViewDocument())
            {
                SelectedItem.ViewFileDownload();
            }
        }

        private static FileDialogParameters GetDialogParameters()
        {
            const string fileParser = "|";

            const string excelFilters = "Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls ";
            const string miscFilters = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg";
            const string fullFilterString = "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";

            FileDialogParameters parameters = new FileDialogParameters(true)
            {
                Filter = $"{miscFilters}{fileParser}{excelFilters}{fullFilterString}",
                Title = "Open",
                Multiselect = true
            };

            // FilterIndex is half the number of '|'-separated pieces, which equals the number of
            // description/pattern pairs: 8 pairs from miscFilters, 4 from excelFilters and 1 from
            // fullFilterString give 26 pieces and an index of 13, the last pair, which is the All
            // Files entry when counting from one.
            parameters.FilterIndex = parameters.Filter.Split(fileParser[0]).Length / 2;

            return parameters;
        }

        private void AddAttachments(IEnumerable<string> files)
    {
        // The file list and the null last argument mark a new upload; ExecuteEdit passes no files
        // and the selected CceId instead.
        VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddAttachments(NavigationContext, _companyId, files, null);
    }

    public bool CanDrop(IEnumerable<IDragData> data)
    {
        // Only file drags count; a drop that holds other kinds of data is judged on its file
        // entries alone.
        List<FileDragData> fileData = data.OfType<FileDragData>().ToList();

        bool canDrop = fileData.Any();

        if (canDrop)
        {
            List<string> allowedFilesToUpload = SupportingDocumentViewModel.CanUploadFiles(fileData.Select(x => x.FileName).ToArray());

            // A drop is refused unless at least one file name passes CanUploadFiles; a null result
            // counts as none passing.
            canDrop = canDrop && allowedFilesToUpload != null && allowedFilesToUpload.Any();
        }

        return canDrop;
    }

    public void Drop(IEnumerable<IDragData> data)
    {
        List<FileDragData> fileData = data.OfType<FileDragData>().ToList();
        AddAttachments(fileData.Select(x => x.FileName));
    }

    protected override List<MenuItem> InitialiseContextMenu()
    {
        return new List<MenuItem>
        {
            new MenuItem
            {
                Label    = "Edit",
                Command  = EditCommand,
                Icon     = new ResourceIcon("EditGeometry"),
                EllipseSize = 15
            },
            new MenuItem
            {
                Label   = "Delete",
                Command = DeleteCommand,
                Icon    = new ResourceIcon("DeleteGeometry"),
                EllipseSize = 16
            },
            new MenuItem
            {
                Label = "View",
                Command  = ViewCommand,
                Icon     = new ResourceIcon("ViewGeometry")
            }
        };
    }

    protected override async Task Refresh(CancellationToken token)
    {
        List<CompanyCertificateDocumentDetail> companyCertificates = null;

        try
        {
            companyCertificates = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyCertificateList(_companyId, token);
        }
        catch (OperationCanceledException)
        {
            // Cancellation leaves the list as it was; other exceptions from the call are not
            // caught here.
            return;
        }

        if (companyCertificates != null && companyCertificates.Any())
        {
            // Nothing is added for a null or empty result.
            AddRange(companyCertificates.Select(CreateDocumentViewModel));
        }
    }

    /// <summary>
    /// One row per certificate; a row that saves or deletes reloads the list.
    /// </summary>
    private SupportingDocumentViewModel CreateDocumentViewModel(CompanyCertificateDocumentDetail certificate)
    {
        return new SupportingDocumentViewModel(NavigationContext, certificate, Refresh);
    }

    protected override bool CanAdd()
    {
        // Adding needs both the module permission and a company id, because new attachments are
        // filed under _companyId.
        return VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "67BE8BC3-792C-4EE2-A681-731F2A2DE299").Permission && !string.IsNullOrWhiteSpace(_companyId);
    }

    protected override void ExecuteAdd()
    {
        if (CanAdd())
        {
            // The callback acts only when the dialog returns true and at least one file was
            // picked; a cancelled dialog does nothing.
            VMService.DialogService.OpenFileDialog(GetDialogParameters(), async (b, result) =>
            {
                if (b == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames.ToList());
                }
            });
        }
    }

    protected override bool CanEdit()
    {        
        return VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "03C1F475-5165-4C2F-A7D9-6655F0A04451").Permission && SelectedItem != null;
    }

    protected override void ExecuteEdit(SupportingDocumentViewModel item)
    {
        if (SelectedItem != null)
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddAttachments(NavigationContext, _companyId, null, SelectedItem.CceId);
        }
    }

    protected override bool CanDelete()
    {
        return VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "B9D95030-9D5E-4913-B6A1-4BC082B2EC45").Permission && SelectedItem != null;
    }

    protected override Task ExecuteDelete(SupportingDocumentViewModel item)
    {
        // The selected row performs the delete itself; it was given Refresh as its callback when
        // it was created.
        return SelectedItem.Delete();
    }

    protected override void OnSelectedItemChanged()
    {
        if (SelectedItem != null)
        {
            // The thumbnail is loaded only when a row becomes selected, not for every row at load
            // time.
            SelectedItem.FetchFileThumbnail();
        }

        // All four commands depend on SelectedItem, so each is re-evaluated; the null checks avoid
        // touching commands not yet built.
        if (AddCommand    != null) { AddCommand.RaiseCanExecuteChanged();    }
        if (EditCommand   != null) { EditCommand.RaiseCanExecuteChanged();   }
        if (DeleteCommand != null) { DeleteCommand.RaiseCanExecuteChanged(); }
        if (_viewCommand != null) { ViewCommand.RaiseCanExecuteChanged();}

        base.OnSelectedItemChanged();
    }

    public override void Cleanup()
    {
        // A later ViewCommand read builds a new command.
        _viewCommand = null;
        base.Cleanup();
    }
}
