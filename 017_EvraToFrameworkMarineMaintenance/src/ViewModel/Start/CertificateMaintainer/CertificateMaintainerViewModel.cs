/*
 * Backs a certificate master screen: it holds a collection of master certificates that it reloads
 * on refresh or on a string message sent with this view model's ID, and it can export the tree
 * list view bound to those certificates to an .xlsx workbook with Telerik's spreadsheet library.
 * The tree list view reaches the view model through an attached property whose callback stores the
 * control in a static field, and the export command stays disabled until that field is set and the
 * collection holds items. An export switches the thread culture to the tree list view's language
 * if needed, builds the workbook and writes it to the file the user picks. It then restores the
 * culture and opens the saved file. Navigation to the jobs maintainer screen is allowed only when
 * the module security key grants permission.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.Unity;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    /// <summary>
    /// CLASS THAT CONTAINS THE VIEW MODEL FOR CERTIFICATE MASTER
    /// </summary>
    public class CertificateMaintainerViewModel : BaseNavigationViewModel
    {
        #region Data properties

        //Collection containing all the certificates
        private MasterCertificateCollectionViewModel _certificates;

        /// <summary>
        /// PROPERTY THAT SETS THE VIEW CONTAINING ALL THE MASTER CERTIFICATES
        /// </summary>
        public MasterCertificateCollectionViewModel Certificates
        {
            get
            {
                // Returns whatever collection was last assigned: null until the first Refresh,
                // after Cleanup, or outside design mode before any refresh.
                return this._certificates;
            }
            set
            {
                // MvvmLight's Set assigns the field and raises PropertyChanged only when the new
                // collection differs from the current one.
                Set(() => this.Certificates, ref this._certificates, value);
            }
        }

        //Cultute that needs to be restored where required
        private CultureInfo cultureToRestore = null;

        #endregion Data properties

        #region Access

        //Flag to check if the user has access for Job Maintainer
        private bool _hasAccessForJobMaintainer = false;

        /// <summary>
        /// PROPERTY THAT SETS AND GETS WHETHER THE USER HAS ACCESS TO JOB MAINTAINER OR NOT
        /// </summary>
        public bool HasAccessForJobMaintainerer
        {
            get
            {
                // Holds the permission value read from the security key on each Refresh, so it can
                // go stale between refreshes.
                return this._hasAccessForJobMaintainer;
            }
            set
            {
                // Raises PropertyChanged through MvvmLight's Set only when the access flag
                // actually changes.
                Set(() => this.HasAccessForJobMaintainerer, ref this._hasAccessForJobMaintainer, value);
            }
        }

        #endregion Access

        #region Commands

        /// <summary>
        /// Created lazily by ExportToXlsxCommand and set back to null by Cleanup, so the next read
        /// builds a fresh command.
        /// </summary>
        private RelayCommand _exportToXlsx;

        /// <summary>
        /// COMMAND TO EXPORT THE TREE LIST VIEW TO EXCEL
        /// </summary>
        public RelayCommand ExportToXlsxCommand
        {
            get
            {
                // The command's CanExecute is CanExport, so the command is enabled only once the
                // tree list view is attached and the collection has items.
                return _exportToXlsx ?? (_exportToXlsx = new RelayCommand(ExportToXlsx, CanExport));
            }
        }

        /// <summary>
        /// Created lazily on first read; unlike the export command, Cleanup does not reset it.
        /// </summary>
        private RelayCommand _jobsMaintainerCommand;
        /// <summary>
        /// COMMAND TO NAVIGATE TO THE JOBS MAINTAINER SCREEN
        /// </summary>
        public RelayCommand JobsMaintainerCommand
        {
            // CanExecute checks the security key again on each query rather than reading
            // HasAccessForJobMaintainerer.
            get { return _jobsMaintainerCommand ?? (_jobsMaintainerCommand = new RelayCommand(NavigateToJobsMaintainer, CanNavigateToJobsMaintainer)); }
        } 

        #endregion Commands

        #region TreeListView

        /// <summary>
        /// Registering the attached property with a change callback is how the view hands its
        /// RadTreeListView to this view model without the view model holding a reference to the
        /// view.
        /// </summary>
        public static readonly DependencyProperty TreeListViewProperty =
               DependencyProperty.RegisterAttached("TreeListView", typeof(RadTreeListView), typeof(CertificateMaintainerViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnTreeListViewChanged)));

        /// <summary>
        /// Setting the property, for example from XAML, triggers OnTreeListViewChanged whenever the
        /// value changes.
        /// </summary>
        public static void SetTreeListView(DependencyObject element, RadTreeListView value)
        {
            element.SetValue(TreeListViewProperty, value);
        }
        public static RadTreeListView GetTreeListView(DependencyObject element)
        {
            // Returns the stored property value, which is independent of the static TreeListView
            // field below.
            return (RadTreeListView)element.GetValue(TreeListViewProperty);
        }

        /// <summary>
        /// Static, so it is shared by every instance of this view model, and the last element to
        /// set the property wins; CanExport, SetCulture and CreateWorkbook all read it.
        /// </summary>
        private static RadTreeListView TreeListView = null;
        public static void OnTreeListViewChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property is set on, not the property's new value; if that
            // element is not a RadTreeListView, the cast yields null and export stays disabled.
            TreeListView = obj as RadTreeListView;
        }
        #endregion TreeListView

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public CertificateMaintainerViewModel() : base("Certificate Maintainer", "Certificate Maintainer", new ResourceIcon("AlertGeometry"))
        {
            // Any string message sent with this instance's ID as token reloads the data; the
            // message content itself is ignored.
            Messenger.Default.Register<string>(this, ID, RefreshDetails);

            // Design-time sample data only, so the designer shows two parent certificates and one
            // generic column without calling any service.
            if (IsInDesignMode)
            {
                //Set the view collection
                this.Certificates = new MasterCertificateCollectionViewModel();

                //Create the columns list
                this.Certificates.ColumnsList = new List<CertificateMasterGenericColumn>();

                //Add the certificate master header column
                this.Certificates.ColumnsList.Add(new CertificateMasterGenericColumn(this.NavigationContext) { Identifier = "GLAS000001", Header = "CONTAINER VESSELS", ContentTemplate = "GenericCertificateMasterTemplate", HeaderStyle = "RotatedTextStyle" });

                //Add columns for parent
                List<CertificateMasterGenericColumn> columnsForParent = new List<CertificateMasterGenericColumn>();
                // A column marked both visible and partial; in an export it would appear as
                // "Partial".
                columnsForParent.Add(new CertificateMasterGenericColumn(this.NavigationContext) { Identifier = "GLAS000001", Header = "CONTAINER VESSELS", IsPartial = true, IsVisible = true });

                //Set the parent
                this.Certificates.Add(new MasterCertificateEntityViewModel()
                {
                    Entity = new DataServices.Shared.Contracts.Vessel.MasterCertificatePreview()
                    {
                        CertificateId = "GLAS001",
                        CertificateName = "International Air Pollution Prevention Certificate",
                        CertificateNumber = "1.1",
                        IsParent = true,
                        ParentCertificateId = null,
                        Reference = "Test Reference",
                        Section1 = 15,
                        Section2 = 1,
                        Section3 = 2,
                        CertificateType = "Permanent",
                        CertificateImpact = "Stop Sailing"
                    },
                    Columns = columnsForParent
                });

                //Add a second parent certificate
                this.Certificates.Add(new MasterCertificateEntityViewModel()
                {
                    Entity = new DataServices.Shared.Contracts.Vessel.MasterCertificatePreview()
                    {
                        CertificateNumber = "1.2",
                        CertificateId = "GLAS002",
                        CertificateName = "Plans and Documents",
                        IsParent = true,
                        ParentCertificateId = null,
                        CertificateType = "Renewal",
                        Validity = 60,
                        IsRestrictionsAvailable = true,
                        CertificateImpact = "Stop Trading"
                    }
                });
            }
        }

        #region Methods

        private void RefreshDetails(string identifier)
        {
            // Delegates to Refresh with no parameter, so a message gives the same full reload as a
            // normal refresh.
            this.Refresh(null);
        }

        private bool CanExport()
        {
            // Requires all three conditions: an attached tree list view, a created collection and
            // at least one certificate. An empty list after Refresh's Clear therefore disables
            // export until data arrives.
            return TreeListView != null && this.Certificates != null && this.Certificates.Any();
        }
        /// <summary>
        /// METHOD TO EXPORT TO XLSX
        /// </summary>
        private void ExportToXlsx()
        {
            // Must run before the file name is built and the workbook is filled, because both the
            // short date string and the double parsing of cell values follow the current culture.
            this.SetCulture();
            // The xlsx provider both serializes the workbook and supplies the file extension used
            // in the dialog filter.
            IWorkbookFormatProvider fileFormatProvider = new XlsxFormatProvider();
            // A Windows Forms dialog is used here; its FileName is later reused as the flag for
            // whether an export happened.
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            // The current short date and time fill the placeholders of the file-name template.
            // That date depends on the culture just set, so characters not allowed in a file
            // name are replaced with dashes.
            saveFileDialog.FileName = string.Format(Constant.CertificateExportFileName, string.Join("-", DateTime.Now.ToShortDateString().Split(Path.GetInvalidFileNameChars())), (DateTime.Now.Hour), (DateTime.Now.Minute), (DateTime.Now.Second));
            // The null argument formats as an empty string, so the description reads " Excel
            // Files" followed by a pattern built from the provider's first supported extension.
            saveFileDialog.Filter = string.Format("{0} Excel Files|*{1}", null, fileFormatProvider.SupportedExtensions.First());
            // On cancel the file name is cleared so the success message and file opening at the
            // end are skipped.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                saveFileDialog.FileName = string.Empty;
            }
            else
            {
                // OpenFile creates or overwrites the chosen file; the using block closes the
                // stream before Process.Start tries to open the file.
                using (Stream output = saveFileDialog.OpenFile())
                {
                    // Reads the static tree list view, which CanExport already required to be
                    // non-null.
                    Workbook workbook = this.CreateWorkbook(CertificateMaintainerViewModel.TreeListView);
                    fileFormatProvider.Export(workbook, output);
                }
            }

            // Runs for both cancel and save, and only puts back a culture that SetCulture actually
            // changed.
            this.RestoreCulture();

            if (saveFileDialog != null && !String.IsNullOrEmpty(saveFileDialog.FileName))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Hands the saved path to Process.Start, which opens the file with the program
                // associated with its extension.
                Process.Start(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// METHOD TO CREATE THE WORK BOOK
        /// </summary>
        /// <param name="treeListView"></param>
        /// <returns></returns>
        private Workbook CreateWorkbook(RadTreeListView treeListView)
        {
            Workbook workbook = new Workbook();
            // Adds the single sheet that all the helpers below write into.
            Worksheet worksheet = workbook.Worksheets.Add();
            //  Speed up the export by disabling the history, that will not be used anyway
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in the order shown on screen (DisplayIndex), not
            // declaration order; unbound or template-only columns are left out.
            var columns = treeListView.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Each helper returns the worksheet it changed, so the local is reassigned after every
            // call.
            worksheet = SpreadsheetHelper.AddImageHeader(worksheet, columns.Count);

            //Set the width of columns
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, treeListView.GroupDescriptors.Count, columns);

            //Set the format for columns
            worksheet = SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

            // Offset added to the fixed data start row: 0 without headers, 1 when the header row
            // at index 8 is written.
            int startRow = 0;

            //Check if the header needs to be exported
            if (treeListView.ShowColumnHeaders)
            {
                //Add column headers
                this.AddHeaderRow(workbook, worksheet, treeListView.GroupDescriptors.Count, columns);
                // With headers shown, data starts one row lower, at index 9, under the header row.
                startRow = 1;
            }

            // Writes the title and total count rows above the grid; the row and column arguments
            // are passed but the fixed rows 5 and 6 are used.
            this.SetHeaderDetail(worksheet, startRow, 0, treeListView.Items, columns);
            // Writes rows from index 8 plus startRow, walking the bound items of the control
            // rather than the Certificates collection.
            this.AddDataRows(workbook, worksheet, startRow, 0, treeListView.Items, columns);

            return workbook;
        }

        /// <summary>
        /// METHOD TO ADD HEADER ROW TO THE WORKSHEET
        /// </summary>
        /// <param name="worksheet"></param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // Header cells begin after one column per group descriptor; with no grouping, header
            // cell i lines up with data column i. The header row itself is fixed at index 8 and
            // set to 30.75 points, which is 41 pixels.
            int columnStartIndex = numberOfGroupDescriptors;

            //Set the height of the header rows
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            //Create the style for the header row
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            // The style is registered under the name "GridHeaderRowStyle", and the cells pick it
            // up by that name further down.
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);
            // Wrapping is enabled inside a BeginUpdate/EndUpdate pair so the change to the style
            // is applied as one update.
            headerRowStyle.BeginUpdate();
            headerRowStyle.IsWrapped = true;
            headerRowStyle.EndUpdate();

            for (int i = 0; i < columns.Count; i++)
            {
                // Wrapping is also set on each cell directly, so long header text wraps within the
                // taller row.
                worksheet.Cells[8, columnStartIndex + i].SetIsWrapped(true);
                // Headers can be a TextBlock, a DockPanel wrapping a TextBlock, or any other
                // object; only the first two are upper-cased.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[8, columnStartIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text.ToUpper());
                }
                else if (columns[i].Header is System.Windows.Controls.DockPanel)
                {
                    System.Windows.Controls.DockPanel dockPanel = columns[i].Header as System.Windows.Controls.DockPanel;
                    // Uses the TextBlock returned by FindChildByType, so text in any other child
                    // of the panel is not exported.
                    worksheet.Cells[8, columnStartIndex + i].SetValue(dockPanel.FindChildByType<System.Windows.Controls.TextBlock>().Text.ToUpper());
                }
                else
                {
                    // Falls back to the header's ToString, without upper-casing.
                    worksheet.Cells[8, columnStartIndex + i].SetValue(columns[i].Header.ToString());
                }
                // Style is applied after the value, so every header cell gets the shared header
                // style whatever its content type.
                worksheet.Cells[8, columnStartIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// METHOD TO ADD DATA ROWS TO THE EXCEL SHEET
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="items"></param>
        /// <param name="columns"></param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Registers the data style once per workbook; the cell writers apply it by name.
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
            // Example: with headers shown, startRowIndex is 1, so the first data row is index 9,
            // directly below the header row at 8.
            var currentRowIndex = startRowIndex + 8;

            // Only top-level items are iterated; children are reached through AddParentDataRow's
            // recursion.
            for (var itemIndex = 0; itemIndex < items.Count; itemIndex++)
            {
                //Set the height
                worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20.00), true));

                // A direct cast, so every item bound to the tree list view must be a
                // MasterCertificateEntityViewModel or an InvalidCastException is thrown.
                MasterCertificateEntityViewModel rootCertificate = (MasterCertificateEntityViewModel)items[itemIndex];
                // Top-level items whose IsParent is null or false are not exported, and the row
                // index does not advance for them.
                if (rootCertificate.IsParent.GetValueOrDefault())
                {
                    // currentRowIndex is passed by ref so the recursive writer advances it past
                    // every row it writes, parents and descendants alike.
                    AddParentDataRow(workbook, worksheet, ref currentRowIndex, startColumnIndex, rootCertificate, columns);
                }
            }
        }

        /// <summary>
        /// METHOD TO ADD PARENT CERTIFICATE TO THE EXCEL SHEET
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="currentRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="certificate"></param>
        /// <param name="columns"></param>
        private void AddParentDataRow(Workbook workbook, Worksheet worksheet, ref int currentRowIndex, int startColumnIndex, MasterCertificateEntityViewModel certificate, IList<GridViewBoundColumnBase> columns)
        {
            // Writes one cell per bound column for this certificate, then its children
            // depth-first. Example: parent P with leaf A and sub-parent B holding leaf C fills
            // rows r, r+1, r+2, r+3 as P, A, B, C.
            for (int i = 0; i < columns.Count; i++)
            {
                // The column extracts the cell value for this item the way the grid does, so
                // exported values match the column's bindings.
                object val = columns[i].GetValueForItem(certificate);
                int columnIndex = startColumnIndex + i;
                // Column 0 is always written as left-aligned text, so a numeric-looking first
                // column such as a certificate number "1.1" stays text.
                if (columnIndex == 0)
                {
                    // Convert.ToString returns an empty string for a null object, so the
                    // null-coalescing is a second guard.
                    worksheet.Cells[currentRowIndex, columnIndex].SetValue((Convert.ToString(val) ?? string.Empty));
                    worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                }
                else
                {
                    double cellValue = 0.00;
                    // A non-null boxed DateTime matches the nullable DateTime type, so dates are
                    // stored as real date cells; null values fall through to the text branch.
                    if (val is DateTime?)
                    {
                        worksheet.Cells[currentRowIndex, columnIndex].SetValue((DateTime)val);
                    }
                    else if (double.TryParse(Convert.ToString(val), out cellValue))
                    {
                        // Strings that parse as numbers under the current culture, which
                        // SetCulture may have changed, are stored as numbers; for example a
                        // Section1 value of 15 becomes 15.0.
                        worksheet.Cells[currentRowIndex, columnIndex].SetValue(cellValue);
                    }
                    else if (val is CertificateMasterGenericColumn)
                    {
                        var genericColumn = val as CertificateMasterGenericColumn;

                        // Visible and partial gives "Partial", visible and not partial gives
                        // "All", and hidden gives an empty cell; SetValueAsText keeps these values
                        // from being interpreted as formulas or numbers.
                        worksheet.Cells[currentRowIndex, columnIndex].SetValueAsText(genericColumn.IsVisible ? genericColumn.IsPartial ? "Partial" : "All" : string.Empty);

                    }
                    else
                    {
                        // Anything else is stored as its string form, and null becomes an empty
                        // string.
                        worksheet.Cells[currentRowIndex, columnIndex].SetValue(Convert.ToString(val) ?? string.Empty);
                    }
                }

                // Every cell in the row, whatever branch wrote it, gets the shared data style.
                worksheet.Cells[currentRowIndex, columnIndex].SetStyleName("GridDataRowStyle");
            }

            // Moves past the parent's own row before any children are written.
            currentRowIndex++;

            //Get the child certificate
            if (certificate.ChildCertificates.Any())
            {
                // Children are written in collection order; each one either recurses as a parent
                // or is written inline as a leaf.
                for (int i = 0; i < certificate.ChildCertificates.Count; i++)
                {
                    //Set the height
                    worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20.00), true));
                    // Each child row gets the same 20-point height before being written, including
                    // a child that recurses, since the recursion writes its first row at this
                    // index.
                    MasterCertificateEntityViewModel childCert = certificate.ChildCertificates[i];

                    //Check if the child cert is parent
                    if (childCert.IsParent.GetValueOrDefault())
                    {
                        // Nested parents reuse this method, so descendants at any depth are
                        // exported and advance the shared row index.
                        AddParentDataRow(workbook, worksheet, ref currentRowIndex, startColumnIndex, childCert, columns);
                    }
                    else
                    {
                        // Leaf rows use the same per-cell conversion rules as parent rows: text in
                        // column 0, then date, number, generic column marker or plain text.
                        for (int j = 0; j < columns.Count; j++)
                        {
                            object val = columns[j].GetValueForItem(childCert);
                            int columnIndex = startColumnIndex + j;
                            if (columnIndex == 0)
                            {
                                worksheet.Cells[currentRowIndex, columnIndex].SetValue((Convert.ToString(val) ?? string.Empty));
                                worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                            }
                            else
                            {
                                double cellValue = 0.00;
                                if (val is DateTime?)
                                {
                                    worksheet.Cells[currentRowIndex, columnIndex].SetValue((DateTime)val);
                                }
                                else if (double.TryParse(Convert.ToString(val), out cellValue))
                                {
                                    worksheet.Cells[currentRowIndex, columnIndex].SetValue(cellValue);
                                }
                                else if (val is CertificateMasterGenericColumn)
                                {
                                    var genericColumn = val as CertificateMasterGenericColumn;
                                    worksheet.Cells[currentRowIndex, columnIndex].SetValueAsText(genericColumn.IsVisible ? genericColumn.IsPartial ? "Partial" : "All" : string.Empty);

                                }
                                else
                                {
                                    worksheet.Cells[currentRowIndex, columnIndex].SetValue(Convert.ToString(val) ?? string.Empty);
                                }
                            }

                            worksheet.Cells[currentRowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                        }

                        // Only leaf rows advance the index here; nested parents advance it inside
                        // their own call.
                        currentRowIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// METHOD TO SET THE HEADER DETAIL
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="items"></param>
        /// <param name="columns"></param>
        private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            //Set the height of rows
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));

            //Set the header as Certificates
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].Merge();
            // Each following call rebuilds the same cell range and applies one formatting
            // attribute to the cells merged above it.
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetUnderline(UnderlineType.Single);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetValue("CERTIFICATES");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            // Row 6 carries a label in column 0 and the count in column 1, both bold at 10 points.
            worksheet.Cells[new CellIndex(6, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(6, 0)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(6, 0)].SetValue("Total Certificates");
            worksheet.Cells[new CellIndex(6, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(6, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[new CellIndex(6, 1)].SetIsBold(true);
            worksheet.Cells[new CellIndex(6, 1)].SetFontSize(PointToPixelConverter(10));
            // Converted to double so the total is stored as a numeric cell; it comes from the
            // collection's TotalCount, not from counting exported rows.
            worksheet.Cells[new CellIndex(6, 1)].SetValue(Convert.ToDouble(this.Certificates.TotalCount));
            worksheet.Cells[new CellIndex(6, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(6, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 pixels' worth of inches;
        /// for example 30.75 points gives 41 and 11 points gives about 14.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// METHOD TO SET THE CULTURE
        /// </summary>
        private void SetCulture()
        {
            // Does nothing unless the tree list view respects its localization language; it reads
            // the static field, which CanExport requires to be set.
            if (TreeListView.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = TreeListView.Language.GetSpecificCulture();
                // Names are compared case-insensitively, and the culture is switched only when it
                // differs. When it matches, cultureToRestore stays null and RestoreCulture does
                // nothing.
                if (String.Compare(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // The previous culture is saved before switching so RestoreCulture can put it
                    // back; only CurrentCulture changes, not CurrentUICulture.
                    this.cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        /// <summary>
        /// METHOD TO RESTORE THE CULTURE
        /// </summary>
        private void RestoreCulture()
        {
            // Clearing the saved culture after restoring keeps a second call, or a later export
            // without a switch, from reapplying a stale culture.
            if (this.cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this.cultureToRestore;
                this.cultureToRestore = null;
            }
        }

        private void NavigateToJobsMaintainer()
        {
            // Passes this screen's navigation context on to the jobs maintainer screen.
            this.VMService.ModuleNavigationService.MarineMaintenance.NavigateJobsMaintainer(this.NavigationContext);
        }

        private bool CanNavigateToJobsMaintainer()
        {
            // Uses the same module name and key as Refresh, so the command state and
            // HasAccessForJobMaintainerer agree as of the latest refresh.
            return this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "E926EDFA-A12D-474F-A487-A2F758329CB8").Permission;
        }

        /// <summary>
        /// REFRESH THE MASTER CERTIIFCATE AND THE TREE VIEW
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Access is read again on each refresh so a permission change shows up the next time
            // the screen reloads.
            this.HasAccessForJobMaintainerer = this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "E926EDFA-A12D-474F-A487-A2F758329CB8").Permission;

            //Set the view collection if required
            if (this.Certificates == null)
            {
                // The collection is created once and reused across refreshes; the null check also
                // keeps CollectionChanged from being subscribed more than once per collection.
                // After Cleanup a new collection is built and subscribed.
                this.Certificates = new MasterCertificateCollectionViewModel(this.NavigationContext);
                this.Certificates.CollectionChanged += this.Certificates_CollectionChanged;
            }

            // Clearing fires CollectionChanged, which disables export until the reload adds items.
            this.Certificates.Clear();
            // A new filter object is assigned on each refresh before reloading the collection.
            this.Certificates.Filter = new DataServices.Shared.Contracts.Vessel.MasterCertificatePreviewFilter();
            this.Certificates.Refresh();
        }

        private void Certificates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgs)
        {
            // Re-evaluates both commands' CanExecute whenever certificates are added or removed,
            // which is how export becomes enabled after data loads.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// RASIES THE CAN EXECUTE CHANGED EVENT FOR COMMANDS
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading the command properties creates the commands if they do not exist yet, so
            // both are notified.
            if (this.ExportToXlsxCommand != null)
                this.ExportToXlsxCommand.RaiseCanExecuteChanged();

            if (this.JobsMaintainerCommand != null)
                this.JobsMaintainerCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// CLEANUP
        /// </summary>
        public override void Cleanup()
        {
            if (this.Certificates != null)
            {
                // Items are cleaned up before the list is cleared so each entity still in the
                // collection gets its cleanup call.
                this.Certificates.CleanupItems();
                this.Certificates.Clear();
                this.Certificates.Cleanup();
                // Setting the property to null makes the next Refresh build and subscribe a new
                // collection.
                this.Certificates = null;
            }

            //Cleanup the export command
            if (this._exportToXlsx != null)
            {
                // Dropping the export command makes the next read of ExportToXlsxCommand create a
                // new instance.
                this._exportToXlsx = null;
            }

            // Clears any culture saved from an export so it cannot be reapplied after cleanup.
            this.cultureToRestore = null;

            base.Cleanup();
        }
        #endregion Methods
    }
}
