/*
 * Backs the details tab of a seniority maintainer: it loads a SeniorityMasterEditableCollection
 * for the request passed to Refresh, tracks which row is the default seniority, and saves, cancels
 * or exports that data. Refresh builds the collection, wires its change event to the export
 * command, and hands it SetDefaultSeniority so the collection can push a default back into this
 * view model. Save and Cancel follow the navigation context's dirty flag, which Initialise hooks
 * up and Cleanup unhooks. Export writes the rows through a shared dialog helper, using a grid
 * captured by an attached property and a callback that adds rank and year header rows.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Interactivity;
using EvraTo.Contracts.Custom.Budget;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Windows.Threading;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Utilities;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    public class SeniorityDetailTabViewModel : TabItemViewModel
    {
        #region Attached Property
        /// <summary>
        /// Attached property that lets XAML hand over the grid used for export; its changed
        /// callback stores that grid.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty
            .RegisterAttached("DataGrid", typeof(VGridView), typeof(SeniorityDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so every instance shares the grid most recently attached through the property;
        /// Export passes it to the file dialog helper.
        /// </summary>
        private static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property was set on, cast to VGridView; any other element
            // type leaves the field null.
            _dataGrid = obj as VGridView;
        }
        #endregion Attached Property
        /// <summary>
        /// When set, this is invoked after a successful save in place of a local refresh.
        /// </summary>
        private Action _refreshParentAction;
        private bool _canEditDetails;
        private bool _isNoteVisible;
        private SeniorityMasterEditableCollection _seniorityMasterAssumption;
        private Lookup _defaultSeniority;

        public System.Action RefreshParentAction
        {
            set { this._refreshParentAction = value; }
        }

        public bool CanEditDetails
        {
            get { return this._canEditDetails; }
            set { Set(() => CanEditDetails, ref this._canEditDetails, value); }
        }
        public bool IsNoteVisible
        {
            get { return this._isNoteVisible; }
            set { Set(() => IsNoteVisible, ref this._isNoteVisible, value); }
        }

        public SeniorityMasterEditableCollection SeniorityMasterAssumption
        {
            get { return this._seniorityMasterAssumption; }
            set
            {
                Set(() => SeniorityMasterAssumption, ref this._seniorityMasterAssumption, value);
            }
        }

        public Lookup DefaultSeniority
        {
            get { return this._defaultSeniority; }
            set
            {
                // Set returns true only when the value changes, so the row flags are rewritten
                // only then, only once data is loaded, and only for a non-null value; clearing to
                // null leaves the flags as they are.
                if (Set(() => DefaultSeniority, ref this._defaultSeniority, value))
                {
                    if (SeniorityMasterAssumption != null && SeniorityMasterAssumption.Any() && DefaultSeniority != null)
                    {
                        SeniorityMasterAssumption.DefaultSeniority = DefaultSeniority;
                        // The predicate assigns false and so returns false, which makes
                        // FirstOrDefault keep scanning; every row currently marked default is
                        // cleared this way.
                        SeniorityMasterAssumption.Where(x => x.IsDefault).FirstOrDefault(x => x.IsDefault = false);
                        // Here the assignment returns true, so FirstOrDefault stops at the first
                        // row whose entity identifier matches the chosen lookup and marks only
                        // that row as default.
                        SeniorityMasterAssumption.Where(x => x.Entity != null && x.Entity.Identifier != null && DefaultSeniority.Identifier != null && x.Entity.Identifier == DefaultSeniority.Identifier).FirstOrDefault(x => x.IsDefault = true);
                    }
                }
            }
        }
        Action<Lookup> SetDefaultSeniorityAction = null;
        public SeniorityDetailTabViewModel(INavigationContext navigationContext, System.Action refreshParentAction) : base(navigationContext, "DETAILS", true)
        {
            // Editing rights come from a fixed security key in the Budget module.
            this.CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "203F55E5-CD95-4EA6-93AD-AE7D0612E4D7").Permission;
            this._refreshParentAction = refreshParentAction;
            SetDefaultSeniorityAction = new Action<Lookup>(SetDefaultSeniority);
        }

        /// <summary>
        /// Parameterless constructor for the designer; it uses a design navigation context and sets
        /// no permission or parent callback.
        /// </summary>
        public SeniorityDetailTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
        }



        /// <summary>
        /// Save and Cancel are enabled by NavigationContext.IsDirty, so they are re-queried
        /// whenever that flag changes.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.CancelCommand != null)
            {
                this.CancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Passed to each new collection in Refresh, so a default chosen by the collection goes
        /// through the property setter and updates the row flags.
        /// </summary>
        private void SetDefaultSeniority(Lookup defaultSeniority)
        {
            this.DefaultSeniority = defaultSeniority;
        }

        /// <summary>
        /// Export is enabled only when the collection has items, so each change to the collection
        /// re-queries it.
        /// </summary>
        private void SeniorityMasterAssumption_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.ExportCommand != null)
            {
                this.ExportCommand.RaiseCanExecuteChanged();
            }
        }

        #region Commands
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _exportCommand;

        public RelayCommand CancelCommand
        {
            // Commands are created lazily; Cleanup nulls these fields, so a later access builds
            // new ones.
            get { return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand SaveCommand
        {
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private void Cancel()
        {
            // Cancel discards edits by reloading from the last parameter rather than undoing
            // changes in place.
            this.Refresh(this.Parameter);
        }

        private bool CanCancel()
        {
            return this.NavigationContext != null ? this.NavigationContext.IsDirty : false;
        }

        /// <summary>
        /// Nothing is saved unless validation passes, which includes the rule added in Refresh that
        /// DefaultSeniority is not blank.
        /// </summary>
        private async void Save()
        {
            if (this.SeniorityMasterAssumption != null && Validate())
            {
                // The chosen default is copied onto the collection before saving so the save
                // carries it.
                this.SeniorityMasterAssumption.DefaultSeniority = DefaultSeniority;
                var result = await this.SeniorityMasterAssumption.SaveMasterData();

                // A false result does nothing further.
                if (result)
                {
                    // When a parent callback exists, it replaces the local refresh.
                    if (this._refreshParentAction != null)
                    {
                        this._refreshParentAction();
                    }
                    else
                    {
                        this.Refresh(this.Parameter);
                    }
                }
            }
        }

        private bool CanSave()
        {
            return this.NavigationContext != null ? this.NavigationContext.IsDirty : false;
        }
        public RelayCommand ExportCommand
        {
            get { return this._exportCommand ?? (this._exportCommand = new RelayCommand(ExportGrid, CanExportGrid)); }
        }

        private bool CanExportGrid()
        {
            return this.SeniorityMasterAssumption != null && this.SeniorityMasterAssumption.Any();
        }

        private void ExportGrid()
        {
            if (this.SeniorityMasterAssumption != null && this.SeniorityMasterAssumption.Any())
            {
                // ItemsUnFiltered is exported, so rows hidden by a grid filter are still written.
                Export(this.SeniorityMasterAssumption.ItemsUnFiltered.ToList());
            }
        }

        private void Export(List<PayScaleYearLookupWrapperViewModel> FilteredBudgetDetailsList)
        {
            string filename = "";
            // For example, RankDescription "Rank A" and Header "Y1/2" give
            // "SeniorityAssumptionData_Rank A_Y1/2_", and removing characters invalid in file
            // names turns it into "SeniorityAssumptionData_Rank A_Y12_".
            if (this.SeniorityMasterAssumption != null && this.SeniorityMasterAssumption.Any() && this.SeniorityMasterAssumption.RefreshGridRequestObj != null)
            {
                filename = "SeniorityAssumptionData_"
                            + this.SeniorityMasterAssumption.RefreshGridRequestObj.RankDescription
                            + "_"
                            + this.SeniorityMasterAssumption.RefreshGridRequestObj.Header
                            + "_";
                filename = string.Join("", filename.Split(System.IO.Path.GetInvalidFileNameChars()));

            }
            else
            {
                filename = "SeniorityAssumptionData_";
            }

            // AddFilterData is passed as a callback so the helper can write the header rows into
            // the sheet.
            var ExportStatus = ViewModel.Data.CommonActions.ShowFileDialog(_dataGrid, filename, FilteredBudgetDetailsList.ToList(), AddFilterData);

            // A status that is neither true nor false shows no alert.
            if (ExportStatus == true)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            }
            else if (ExportStatus == false)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }

        /// <summary>
        /// Writes label/value header rows starting at rowIndex and returns the next free row; with
        /// both rank and header present and rowIndex 0 it fills rows 0 and 1 and returns 2, and
        /// with neither it returns 0 unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj = null;

            // Registers a custom bold cell style named "StyleBold" on the workbook; the label
            // cells below refer to it by that name.
            var titleStyge = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            titleStyge = ViewModel.Data.CommonActions.SetBold(titleStyge);

            if (this.SeniorityMasterAssumption != null && this.SeniorityMasterAssumption.Any() && this.SeniorityMasterAssumption.RefreshGridRequestObj != null)
            {
                RefreshGridRequestObj = this.SeniorityMasterAssumption.RefreshGridRequestObj;
            }

            if (RefreshGridRequestObj != null)
            {
                if (RefreshGridRequestObj.RankDescription != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Rank");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(RefreshGridRequestObj.RankDescription);
                    rowIndex++;
                }


                if (RefreshGridRequestObj.Header != null)
                {

                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(RefreshGridRequestObj.Header);
                    rowIndex++;
                }

            }
            return rowIndex;
        }
        #endregion

        /// <summary>
        /// Resets validation and reloads the collection, with the busy flag raised around the load.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            // Cleared first, so the setter's row update is skipped; the blank-default rule is then
            // re-added after ResetValidation.
            this.DefaultSeniority = null;
            this.ResetValidation();
            this.AddPropertyValidation<Lookup>(() => this.DefaultSeniority, () =>
            {
                if (this.DefaultSeniority == null)
                {
                    return "Default seniority can not be blank.";
                }
                return null;
            });
            // A populated collection is cleaned up and replaced, while one with no items is kept
            // and reused.
            if (SeniorityMasterAssumption != null && SeniorityMasterAssumption.ItemsCount > 0)
            {
                SeniorityMasterAssumption.Cleanup();
                SeniorityMasterAssumption = null;
            }

            if (SeniorityMasterAssumption == null)
            {
                SeniorityMasterAssumption = new SeniorityMasterEditableCollection(NavigationContext, SetDefaultSeniority);
                SeniorityMasterAssumption.CollectionChanged += this.SeniorityMasterAssumption_CollectionChanged;
            }

            SeniorityMasterAssumption.AddIsBusy();
            // Only a MasterAssumptionRequestWrapperViewModel triggers a load; other parameters
            // skip loading but still reach base.Refresh.
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                SeniorityMasterAssumption.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                // The request is stored on the collection before loading, so the export file name
                // and header rows can later read rank and year from it; the load uses the tab's
                // current cancellation token.
                await SeniorityMasterAssumption.RefreshItems(GetCurrentCancellationToken());
            }
            if (SeniorityMasterAssumption != null)
            {
                SeniorityMasterAssumption.RemoveIsBusy();
            }

            base.Refresh(parameter);
        }

        public override void Initialise()
        {
            if (this.NavigationContext != null)
            {
                // Unsubscribing first keeps repeated Initialise calls from adding the handler
                // twice.
                this.NavigationContext.IsDirtyChanged -= new System.EventHandler<System.EventArgs>(this.NavigationContext_IsDirtyChanged);
                this.NavigationContext.IsDirtyChanged += new System.EventHandler<System.EventArgs>(this.NavigationContext_IsDirtyChanged);

            }
            IsNoteVisible = true;
            base.Initialise();

        }

        public override void Cleanup()
        {
            if (this.SeniorityMasterAssumption != null)
            {
                // The event is detached before the collection is cleaned up and dropped.
                this.SeniorityMasterAssumption.CollectionChanged -= this.SeniorityMasterAssumption_CollectionChanged;
                this.SeniorityMasterAssumption.Cleanup();
                this.SeniorityMasterAssumption = null;
            }

            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged -= new System.EventHandler<System.EventArgs>(this.NavigationContext_IsDirtyChanged);
            }
            // Clearing the command fields makes the lazy getters build new commands if the tab is
            // used again.
            this._cancelCommand = null;
            this._saveCommand = null;
            this._exportCommand = null;

            base.Cleanup();
        }
    }
}
