/*
 * Backs a scrollable list of crew benefit search results. RefreshAsync loads the list, and the
 * add, edit, view and delete actions keep it up to date. One add/edit dialog view model is created
 * on demand. UpdateIsExpanded opens it with a parameter that carries a save callback and tears it
 * down on collapse; the callback refetches the saved benefits and inserts or replaces rows.
 * Command availability depends on busy state, NavigationContext.IsDirty, the selection and
 * security keys, and RaiseCommandChange requeries it on dirty-flag and selection changes. Export
 * writes the loaded rows to a 21-column xlsx sheet under the grid's culture, and selection changes
 * feed the attachment details view and go out through Messenger.
 */
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// SelectedItem, IsBusy, AddIsBusy/RemoveIsBusy, the cancellation-token helpers, Reset and
    /// NavigationContext come from the base collection and are used throughout.
    /// </summary>
    public class BenefitCollectionViewModel : BaseScrollCollection<CrewBenefitsSearchDetailsResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Holds the culture that SetCulture replaced. It is non-null only between SetCulture and
        /// RestoreCulture, and only when a switch actually happened.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Static, so every instance shares it; Cleanup on any instance clears it for all. While it
        /// is null, SetCulture leaves the thread culture unchanged.
        /// </summary>
        private static VGridView _dataGrid;
        private AddEditBenefitsDialogViewModel _addEditBenefitsDialog;
        /// <summary>
        /// Backing value for IsExpanded. UpdateIsExpanded changes it, and OnSelectedItemChanged
        /// forces it to false when the selection becomes null.
        /// </summary>
        private bool _isExpanded = false;
        private MenuItem _benefitsContextMenu;
        private BenefitsSearchScreenAttachmentDetailsViewModel _detailsView;
        private RelayCommand _addBenefitsCommand;
        private RelayCommand _editBenefitsCommand;
        private RelayCommand _deleteBenefitsCommand;
        private RelayCommand _viewBenefitsCommand;
        private RelayCommand _showAttachmentCommand;
        private RelayCommand _benefitsExportCommand;
        private RelayCommand _selectedItemChangedCommand;
        #endregion

        #region public properties

        /// <summary>
        /// Created lazily by EnsureAddEditBenefitsDetailsDialogInit and set back to null when
        /// UpdateIsExpanded collapses the dialog or when Cleanup runs, so the next open builds a
        /// new instance.
        /// </summary>
        public AddEditBenefitsDialogViewModel AddEditBenefitsDialog
        {
            get => _addEditBenefitsDialog;
            set => Set(() => AddEditBenefitsDialog, ref _addEditBenefitsDialog, value);
        }

        /// <summary>
        /// Read-only for bindings; its writers raise the change notification themselves after
        /// setting the field.
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;
        }
        /// <summary>
        /// Replaced as a whole by CreateBenefitsActions and holds only the entries the user's
        /// security keys permit.
        /// </summary>
        public MenuItem BenefitsContextMenu
        {
            get => _benefitsContextMenu;
            set => Set(() => BenefitsContextMenu, ref _benefitsContextMenu, value);
        }

        /// <summary>
        /// Evaluated on every read, so each export proposes a fresh name: "Benefits_" followed by a
        /// 17-digit local timestamp running from year to milliseconds.
        /// </summary>
        public string ExportFileName
        {
            get
            {
                return $"Benefits_{DateTime.Now.ToString("yyyyMMddHHmmssfff")}";
            }
        }
        /// <summary>
        /// Created by the navigation-context constructor with RefreshSelectedBenefit as its
        /// callback; OnSelectedItemChanged keeps its crew id in step with the selection.
        /// </summary>
        public BenefitsSearchScreenAttachmentDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }
        #endregion

        #region contructor
        /// <summary>
        /// This form leaves DetailsView and ShowAttachmentCommand null and does not subscribe to
        /// the dirty-flag change.
        /// </summary>
        public BenefitCollectionViewModel() : base(false)
        {
        }

        public BenefitCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
            // The details view receives RefreshSelectedBenefit so it can ask for the selected row
            // to be reloaded; the crew id passed is the current selection's, or null when nothing
            // is selected yet.
            DetailsView = new BenefitsSearchScreenAttachmentDetailsViewModel(NavigationContext, false, RefreshSelectedBenefit, this.SelectedItem != null ? this.SelectedItem.CrewId : null)
            {
                IsVisible = false
            };
            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
            {
                // The Show Attachment action reuses the details view's first menu command instead
                // of a command of its own; First throws if that menu has no entries.
                ShowAttachmentCommand = DetailsView.ShowDetailsMenu.First().Command;
            }

            // Whenever the dirty flag flips, every CanExecute that tests IsDirty is re-evaluated,
            // so the buttons enable or disable to match.
            NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChange();
        }

        #endregion

        #region commands
        /// <summary>
        /// Each command is created on first read and cached. RaiseCommandChange skips fields that
        /// are still null, and after Cleanup nulls them a later read builds fresh instances.
        /// </summary>
        public RelayCommand AddBenefitsCommand
        {
            get => _addBenefitsCommand ?? (_addBenefitsCommand = new RelayCommand(AddBenefits, CanAddBenefits));
        }
        public RelayCommand EditBenefitsCommand
        {
            get => _editBenefitsCommand ?? (_editBenefitsCommand = new RelayCommand(EditBenefits, CanEditBenefits));
        }

        public RelayCommand DeleteBenefitsCommand
        {
            get => _deleteBenefitsCommand ?? (_deleteBenefitsCommand = new RelayCommand(DeleteBenefits, CanDeleteBenefits));
        }
        public RelayCommand ViewBenefitsCommand
        {
            get => _viewBenefitsCommand ?? (_viewBenefitsCommand = new RelayCommand(ViewBenefits, CanViewBenefits));
        }

        /// <summary>
        /// Unlike the other commands, this one is assigned rather than created here; the
        /// constructor copies it from DetailsView.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get => _showAttachmentCommand;
            set => Set(() => ShowAttachmentCommand, ref _showAttachmentCommand, value);
        }
        public RelayCommand BenefitsExportCommand
        {
            get => _benefitsExportCommand ?? (_benefitsExportCommand = new RelayCommand(BenefitsExport, CanBenefitsExport));
        }

        /// <summary>
        /// Bound to the grid's selection change. It only warns when the context is dirty; it does
        /// not revert the selection.
        /// </summary>
        public RelayCommand SelectedItemChangedCommand
        {
            get => _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged));
        }

        #endregion

        private void SelectedItemChanged()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
                ShowSaveOrCancelMessage();
        }

        /// <summary>
        /// Reloads the selected row from the server. It does nothing when the list is empty,
        /// nothing is selected, or either id is blank or whitespace.
        /// </summary>
        private void RefreshSelectedBenefit()
        {
            if (this.Any() && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.BenefitId) && !string.IsNullOrWhiteSpace(SelectedItem.CrewId))
            {
                RefreshSelectedItem(SelectedItem.BenefitId, SelectedItem.CrewId);
            }
        }

        /// <summary>
        /// async void, so the caller cannot await it and the row is replaced after
        /// RefreshSelectedBenefit has already returned. A cancelled fetch leaves result null and
        /// the list untouched.
        /// </summary>
        private async void RefreshSelectedItem(string benefitId, string crewId)
        {
            PagedResponse<List<CrewBenefitsSearchDetailsResponse>> result = null;
            // AddIsBusy/RemoveIsBusy bracket the call so that IsBusy-gated commands are disabled
            // meanwhile; the finally releases it even on cancellation or another exception.
            AddIsBusy();
            try
            {
                CrewBenefitsRequest request = new CrewBenefitsRequest();
                request.BenefitIds = new List<string> { benefitId };
                result = await VMService.DataService.SSCrewingAPI.GetCrewBenefitsPaged(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // The row whose BenefitId equals the first returned benefit's id is swapped for a
                // fresh wrapper and selected again, because the old wrapper object is no longer in
                // the list.
                var itemToUpdate = this.FirstOrDefault(item => item.BenefitId == result.Result.Select(x => x.BenefitId).FirstOrDefault());
                var index = this.IndexOf(itemToUpdate);
                this[index] = new CrewBenefitsSearchDetailsResponseViewModel(result.Result.FirstOrDefault(), NavigationContext);
                SelectedItem = this[index];
            }
        }

        #region Create Action Items

        /// <summary>
        /// Builds a new menu on every call and adds Edit, View, Delete and Show Attachment in that
        /// order, each only when its security key grants permission. Hiding an entry is separate
        /// from CanExecute; only the Edit key is checked again in CanEditBenefits.
        /// </summary>
        public void CreateBenefitsActions()
        {
            MenuItem context = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "6C1EFA42-04D2-42EC-9E9E-87AE24CFA2F3").Permission)
            {
                context.Items.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditBenefitsCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }


            if (VMService.ModuleService.GetSecurityKey("Crew", "18E27A7F-7617-4769-B834-59FA48146C3C").Permission)
            {
                context.Items.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewBenefitsCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "283376A5-B4E4-4AA9-B6B5-ED8DFCB0B051").Permission)
            {
                context.Items.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteBenefitsCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }
            // This entry captures ShowAttachmentCommand's value at the moment the menu is built;
            // if the command is null then, the entry has no command.
            if (VMService.ModuleService.GetSecurityKey("Crew", "711BA335-4A5A-41D0-9AD6-18FEAE9E5B6B").Permission)
            {
                context.Items.Add(new MenuItem
                {
                    Label = "Show Attachment",
                    Command = ShowAttachmentCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            BenefitsContextMenu = context;
        }

        /// <summary>
        /// Switches the thread culture to the grid's language for the export, so written values
        /// follow it. It switches only when the grid respects localization and the culture names
        /// differ, ignoring case, and it stores the old culture. Example: thread "en-US", grid
        /// "de-DE" gives a switch with en-US stored; equal names give no switch and nothing stored.
        /// </summary>
        private void SetCulture()
        {
            // Cleared first, so that RestoreCulture does nothing when this call makes no switch.
            _cultureToRestore = null;

            if (_dataGrid != null)
            {
                if (_dataGrid.IsLocalizationLanguageRespected)
                {
                    CultureInfo culture = null;
                    culture = _dataGrid.Language.GetSpecificCulture();

                    if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes SetCulture. It does nothing when no switch was made, and it clears the field so a
        /// second call cannot restore again.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                // restore culture
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Steps run in this order: switch the culture, ask for a path, write the workbook, restore
        /// the culture, then report success and open the file. Cancelling the dialog leaves the
        /// path empty, so no file is written and no success message appears.
        /// </summary>
        private void Export(IList<CrewBenefitsSearchDetailsResponseViewModel> benefits)
        {
            SetCulture();

            // The xlsx provider's first supported extension supplies the file pattern in the
            // dialog filter.
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            string customFilePath = string.Empty;

            FileDialogParameters fileDialogParameters = new FileDialogParameters(false)
            {
                FileName = ExportFileName,
                Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}"
            };

            // customFilePath is read straight after this call, so it holds a path only if the
            // callback has already run and the dialog result was true.
            VMService.DialogService.SaveFileDialog(fileDialogParameters, (res, param) =>
            {
                if (res == true)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create creates or overwrites the target. The workbook is built inside
                    // the using block, so the stream is closed even if building or exporting
                    // throws.
                    using (FileStream file = File.Create(customFilePath))
                    {
                        Workbook book = CreateWorkbook(benefits);
                        provider.Export(book, file);
                    }
                }
                catch (IOException ex)
                {
                    // An IOException, for example a target file held open elsewhere, is logged,
                    // and the method returns at once without the success alert or opening the
                    // file.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            RestoreCulture();
            // Success is reported, and the file is handed to Process.Start to open, only when a
            // path was chosen.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Builds one sheet with a bold header in row 0 and data from row 1. Header and data
        /// columns both count up from 0 by pre-increment, so the 21 headers here must stay in the
        /// same order as the cells written in AddDataRows. Null benefits return a workbook with one
        /// blank sheet.
        /// </summary>
        private Workbook CreateWorkbook(IList<CrewBenefitsSearchDetailsResponseViewModel> benefits)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet1 = workbook.Worksheets.Add();
            var colIndex = 0;

            if (benefits != null)
            {
                // Each column gets header text, SetFormatForColumn, a width given in points and
                // converted by PointToPixelConverter, and, for number or date columns, a value
                // format.
                worksheet1.Cells[0, colIndex].SetValue("ATTACHMENT COUNT");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(40), false)));
                // "#,##0" shows the count as a whole number with thousands separators, so 1234
                // appears as 1,234.
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet1.Cells[0, ++colIndex].SetValue("PCN");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(120), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("NAME");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(130), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("RANK");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("CATEGORY");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("NATIONALITY");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(80), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("STATUS");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(70), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("VESSEL");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                // Date columns share the application-wide format from
                // Constants.ApplicationDateFormat.
                worksheet1.Cells[0, ++colIndex].SetValue("START DATE");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(90), false)));
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet1.Cells[0, ++colIndex].SetValue("END DATE");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(90), false)));
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet1.Cells[0, ++colIndex].SetValue("BENEFIT NAME");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("BENEFIT START");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet1.Cells[0, ++colIndex].SetValue("BENEFIT END");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet1.Cells[0, ++colIndex].SetValue("NUMBER");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("NOTES");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("ACTIVE");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(60), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("MOB OFFICE");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("TECH OFFICE");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("CMP CELL");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("MOB CELL");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(100), false)));

                worksheet1.Cells[0, ++colIndex].SetValue("DOB");
                worksheet1.Columns[colIndex].SetFormatForColumn();
                worksheet1.Columns[colIndex].SetWidth((new ColumnWidth(PointToPixelConverter(70), false)));
                worksheet1.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // Only row 0, the header, is bold.
                worksheet1.Rows[0].SetIsBold(true);

                int startRowIndex = 1;
                AddDataRows(workbook, worksheet1, startRowIndex, 0, benefits);
            }
            return workbook;
        }

        /// <summary>
        /// Writes one row per item starting at startRowIndex, with columns counted from 0 in
        /// CreateWorkbook's header order. A custom style named "GridDataRowStyle" is added to the
        /// workbook and passed through SpreadsheetHelper.SetGridDataRowStyle.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex,
            IList<CrewBenefitsSearchDetailsResponseViewModel> items)
        {
            if (items != null)
            {

                CellStyle basicsStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
                basicsStyle = SpreadsheetHelper.SetGridDataRowStyle(basicsStyle);

                for (int i = 0; i < items.Count; i++)
                {
                    var colIndex = 0;
                    // The height of 20 points becomes about 26.67 after PointToPixelConverter.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    var item = items[i];
                    var rowIndex = startRowIndex + i;

                    // The count is written as a double, so the column's "#,##0" number format
                    // applies to it.
                    worksheet.Cells[rowIndex, colIndex].SetValue(item.AttachmentCount != 0 ? (double)item.AttachmentCount : 0);
                    // Text columns write an empty string for a null value, so each column still
                    // gets a cell and the following values stay aligned.
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CrewPcn?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CrewFullName?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.RankDescription?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.RankCategoryDescription?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.Nationality?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CrewStatus?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CurrentVesselName?.ToString() ?? "");
                    // For an optional date, the date part is written and centred when it is
                    // present; when it is absent, colIndex is still advanced. Example: with no
                    // ServiceStartDate, column 8 stays blank and ServiceEndDate still lands in
                    // column 9 under END DATE.
                    if (item.ServiceStartDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++colIndex].SetValue(item.ServiceStartDate.Value.Date);
                        worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        colIndex++;
                    }

                    if (item.ServiceEndDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++colIndex].SetValue(item.ServiceEndDate.Value.Date);
                        worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        colIndex++;
                    }
                    // BenefitType fills the BENEFIT NAME column, index 10.
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.BenefitType?.ToString() ?? "");
                    if (item.BenefitStartDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++colIndex].SetValue(item.BenefitStartDate.Value.Date);
                        worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        colIndex++;
                    }

                    if (item.BenefitEndDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++colIndex].SetValue(item.BenefitEndDate.Value.Date);
                        worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        colIndex++;
                    }

                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.BenefitNumber?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.Notes?.ToString() ?? "");
                    // The flag is written as the text "YES" or "NO" under ACTIVE, index 15.
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.IsBenefitActive ? "YES" : "NO");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.MobilisationOffice?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.TechnicalOffice?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CMPCellDescription?.ToString() ?? "");
                    worksheet.Cells[rowIndex, ++colIndex].SetValue(item.MobilsiationCellDesc?.ToString() ?? "");
                    // DOB is the last column, index 20, matching the final header.
                    if (item.CrewDob.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++colIndex].SetValue(item.CrewDob.Value.Date);
                        worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        colIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Divides by 0.75, so 40 points become about 53.33, 120 become 160, and 20 become about
        /// 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Exports every row currently loaded, in list order, from a ToList snapshot.
        /// </summary>
        private void BenefitsExport()
        {
            Export(this.ToList());
        }

        /// <summary>
        /// Export needs at least one row, no busy operation and a clean navigation context.
        /// </summary>
        private bool CanBenefitsExport()
        {
            return this.Any() && !IsBusy && NavigationContext != null && !NavigationContext.IsDirty;
        }
        #endregion
        #region Overriden Methods

        /// <summary>
        /// Requeries CanExecute for add, edit, view, delete and export. Commands never read yet are
        /// null and skipped; ShowAttachmentCommand and SelectedItemChangedCommand are not requeried
        /// here.
        /// </summary>
        public void RaiseCommandChange()
        {
            if (_addBenefitsCommand != null)
            {
                _addBenefitsCommand.RaiseCanExecuteChanged();
            }
            if (_editBenefitsCommand != null)
            {
                _editBenefitsCommand.RaiseCanExecuteChanged();
            }
            if (_viewBenefitsCommand != null)
            {
                _viewBenefitsCommand.RaiseCanExecuteChanged();
            }
            if (_deleteBenefitsCommand != null)
            {
                _deleteBenefitsCommand.RaiseCanExecuteChanged();
            }
            if (_benefitsExportCommand != null)
            {
                _benefitsExportCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Add Benefits

        /// <summary>
        /// Adding needs no selection, only an idle state and a clean navigation context.
        /// </summary>
        private bool CanAddBenefits()
        {
            return !IsBusy && NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Opens the dialog in add mode: the parameter carries only the save callback, with no
        /// benefit or crew id.
        /// </summary>
        private void AddBenefits()
        {
            UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = new Action<List<string>>(OnAddEditBenefitsDetailsChanged) });
        }

        /// <summary>
        /// Save callback shared by the add, edit and view dialogs. It refetches the returned ids;
        /// if any is already listed, the row matching the first returned id is replaced, otherwise
        /// every returned benefit is inserted at the top. Example: [A, B] with neither listed
        /// inserts A at 0, then B at 0, giving B, A, … with B selected. The dialog collapses at the
        /// end, also for a null or empty id list or a cancelled fetch.
        /// </summary>
        private async void OnAddEditBenefitsDetailsChanged(List<string> updatedBenefitIds)
        {
            if (updatedBenefitIds != null && updatedBenefitIds.Any())
            {
                PagedResponse<List<CrewBenefitsSearchDetailsResponse>> result = null;
                AddIsBusy();
                try
                {
                    CrewBenefitsRequest request = new CrewBenefitsRequest();
                    request.BenefitIds = updatedBenefitIds;
                    result = await VMService.DataService.SSCrewingAPI.GetCrewBenefitsPaged(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Result != null && result.Result.Any())
                {
                    // With an empty collection this list is null, isInEditMode is false, and every
                    // result is inserted.
                    List<string> crewBenefitIds = this.Any() ? this.Select(crewBenefit => crewBenefit.BenefitId).ToList() : null;
                    var isInEditMode = crewBenefitIds != null && crewBenefitIds.Any() ? result.Result.Select(x => x.BenefitId).Intersect(crewBenefitIds).Any() : false;
                    if (!isInEditMode)
                    {
                        foreach (CrewBenefitsSearchDetailsResponse item in result.Result)
                        {
                            this.Insert(0, new CrewBenefitsSearchDetailsResponseViewModel(item, NavigationContext));
                        }
                        SelectedItem = this.FirstOrDefault();
                    }
                    else if (isInEditMode)
                    {
                        var itemToUpdate = this.FirstOrDefault(item => item.BenefitId == result.Result.Select(x => x.BenefitId).FirstOrDefault());
                        var index = this.IndexOf(itemToUpdate);
                        this[index] = new CrewBenefitsSearchDetailsResponseViewModel(result.Result.FirstOrDefault(), NavigationContext);
                        SelectedItem = this[index];
                    }
                }
            }
            UpdateIsExpanded(false, null);
        }

        /// <summary>
        /// isChanged is taken before anything changes. Refresh runs only when opening with a
        /// non-null parameter, and the dialog is cleaned up and dropped only on a true-to-false
        /// change.
        /// </summary>
        private void UpdateIsExpanded(bool value, AddEditBenefitsDetailsDialogParameter parameter)
        {
            var isChanged = _isExpanded != value;

            EnsureAddEditBenefitsDetailsDialogInit();

            if (value && parameter != null)
            {
                AddEditBenefitsDialog.Refresh(parameter);
            }

            if (isChanged && !value && AddEditBenefitsDialog != null)
            {
                AddEditBenefitsDialog.Cleanup();
                AddEditBenefitsDialog = null;
            }

            // The notification is raised on every call, even when the value did not change.
            _isExpanded = value;
            RaisePropertyChanged(() => IsExpanded);

        }

        /// <summary>
        /// Builds the dialog with the current NavigationContext only when none exists, so opening
        /// again while expanded reuses the same instance.
        /// </summary>
        private void EnsureAddEditBenefitsDetailsDialogInit()
        {
            if (AddEditBenefitsDialog == null)
            {
                AddEditBenefitsDialog = new AddEditBenefitsDialogViewModel(NavigationContext);
            }
        }

        #endregion
        #region Edit Benefits
        /// <summary>
        /// Guarded by CanEditBenefits because OnSelectedItemChanged also calls it directly, not
        /// only through the command. It passes the selection's benefit and crew ids; when the
        /// dialog is already open, Refresh points the same instance at the new record.
        /// </summary>
        private void EditBenefits()
        {
            if (CanEditBenefits())
            {
                UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = new Action<List<string>>(OnAddEditBenefitsDetailsChanged), BftId = SelectedItem.BenefitId, CrewId = SelectedItem.CrewId });
            }
        }
        /// <summary>
        /// The same gate as delete and view, plus the security key that also controls the Edit menu
        /// entry.
        /// </summary>
        private bool CanEditBenefits()
        {
            return SelectedItem != null && !IsBusy && NavigationContext != null && !NavigationContext.IsDirty
                && VMService.ModuleService.GetSecurityKey("Crew", "6C1EFA42-04D2-42EC-9E9E-87AE24CFA2F3").Permission;
        }

        #endregion

        #region Delete Benefits
        private bool CanDeleteBenefits()
        {
            return SelectedItem != null && !IsBusy && NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Asks for confirmation first. Yes runs DeleteBenefitsAsync, while No or closing the
        /// dialog calls RemoveIsBusy; response == true excludes both false and null.
        /// </summary>
        private async void DeleteBenefits()
        {
            if (CanDeleteBenefits())
            {
                var dialogParameters = new DialogParameters
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "You are about to delete this record. Would you like to continue?",
                    Closed = new Action<bool?>(async (response) =>
                    {
                        if (response == true)
                        {
                            await DeleteBenefitsAsync();
                        }
                        else
                        {
                            RemoveIsBusy();
                            return;
                        }
                    })
                };
                // Get Response from User
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Deletion is a save of the selected benefit with IsCancelled set, not a separate remove
        /// call, and the returned id list decides success. The token is taken before AddIsBusy,
        /// from whatever is current at that moment.
        /// </summary>
        private async Task DeleteBenefitsAsync()
        {

            /////////////////////////////////////////
            // Save changes 
            /////////////////////////////////////////	        
            var token = GetCurrentCancellationToken();
            List<string> benefitIds = null;
            AddIsBusy();
            try
            {
                CrewBenefitsDetail request = new CrewBenefitsDetail();
                request.CrewId = SelectedItem?.CrewId;
                request.BenefitId = SelectedItem?.BenefitId;
                request.IsCancelled = true;

                benefitIds = await VMService.DataService.SSCrewingAPI.SaveCrewBenefitsDetail(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty list, including after cancellation, shows the warning. On success
            // the row with the selected benefit id is removed and the first remaining row, or
            // null, becomes the selection.
            if (benefitIds != null && benefitIds.Any())
            {
                this.Remove(this.FirstOrDefault(item => item.BenefitId == SelectedItem.BenefitId));
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! These Benefits details has been deleted successfully.");
                SelectedItem = this.FirstOrDefault();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! These NTBR Details has not been deleted.");
            }

        }
        #endregion

        #region ViewBenefits
        /// <summary>
        /// Informational only; it neither blocks nor reverts anything.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Info, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }
        /// <summary>
        /// Checks only the dirty flag before opening, then opens the dialog with IsInViewMode set;
        /// the save callback is still passed.
        /// </summary>
        private void ViewBenefits()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
                ShowSaveOrCancelMessage();
            else
                UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = new Action<List<string>>(OnAddEditBenefitsDetailsChanged), BftId = SelectedItem.BenefitId, CrewId = SelectedItem.CrewId, IsInViewMode = true });
        }
        /// <summary>
        /// View needs a selection, an idle state and a clean context; no security key is checked
        /// here, only for the menu entry.
        /// </summary>
        private bool CanViewBenefits()
        {
            return SelectedItem != null && !IsBusy && NavigationContext != null && !NavigationContext.IsDirty;
        }

        #endregion

        /// <summary>
        /// Tears down the dialog and the details view and clears the static grid reference shared
        /// by all instances. Every command field is nulled so the lazy getters rebuild them, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (AddEditBenefitsDialog != null)
            {
                AddEditBenefitsDialog.Cleanup();
                AddEditBenefitsDialog = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            #region fields
            _cultureToRestore = null;
            _dataGrid = null;
            #endregion

            #region commands
            _addBenefitsCommand = null;
            _editBenefitsCommand = null;
            _deleteBenefitsCommand = null;
            _viewBenefitsCommand = null;
            _benefitsExportCommand = null;
            _showAttachmentCommand = null;
            _selectedItemChangedCommand = null;
            #endregion

            base.Cleanup();
        }

        #region Abstract BaseScrollCollection Methods
        /// <summary>
        /// Returns an empty result on every call, so base paging adds no rows; rows come from
        /// RefreshAsync and the save callback.
        /// </summary>
        protected override Task<ScrollResult<List<CrewBenefitsSearchDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return Task.FromResult(ScrollResult<List<CrewBenefitsSearchDetailsResponseViewModel>>.EmptyResult());
        }

        /// <summary>
        /// Replaces the whole list with a new search. Reset empties it, and the current token is
        /// released and a new one taken before the fetch. GetTotalItemsFromPagedAPIAsync runs the
        /// request through the given delegate, which calls GetCrewBenefitsPaged with that token. A
        /// null request does nothing and keeps the existing rows.
        /// </summary>
        public async Task RefreshAsync(CrewBenefitsRequest searchRequest)
        {
            if (searchRequest != null)
            {
                Reset();
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                List<CrewBenefitsSearchDetailsResponse> data = null;
                AddIsBusy();
                try
                {
                    data = await searchRequest.GetTotalItemsFromPagedAPIAsync(
                          async req =>
                          {
                              return await VMService.DataService.SSCrewingAPI.GetCrewBenefitsPaged(req, token);
                          });
                }
                catch (OperationCanceledException)
                {
                    // do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After cancellation or an empty result, the list stays empty after Reset and no
                // selection is set; otherwise the first row is selected.
                if (data != null && data.Any())
                {
                    this.AddRange(data.Select(x => new CrewBenefitsSearchDetailsResponseViewModel(x, NavigationContext)).ToList());
                    SelectedItem = this.First();
                }
            }
        }
        #endregion

        #region property changed
        /// <summary>
        /// Runs on each selection change: it requeries the commands, points the details view at the
        /// new crew and publishes the selected entity tagged with NavigationContext.ID.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChange();
            if (DetailsView != null && SelectedItem != null)
            {
                DetailsView.SetCrewId(SelectedItem.CrewId);
            }
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                Messenger.Default.Send(new SelectionMessage<CrewBenefitsSearchDetailsResponse>(SelectedItem.Entity, NavigationContext.ID));
            }

            //if item is not selected close the dialog
            if (SelectedItem == null)
            {
                // Cancel the dialog
                Messenger.Default.Send(new SelectionMessage<CrewBenefitsSearchDetailsResponse>(new CrewBenefitsSearchDetailsResponse(), NavigationContext.ID));
                // With no selection, an empty response is sent as the cancel signal, and the field
                // is written directly instead of through UpdateIsExpanded, so the dialog object is
                // not cleaned up here.
                _isExpanded = false;
                RaisePropertyChanged(() => IsExpanded);
            }

            // While the dialog stays open, a new selection reopens it in edit mode for that row,
            // subject to CanEditBenefits, even if it was showing view mode.
            if (IsExpanded)
            {
                // Change BFT
                EditBenefits();
            }

        }
        #endregion
    }


}
