/*
 * Lists the report forms available for a job's system area and, when one is selected, builds a
 * preview of that form by joining the XAML of its template arrangement into one Grid, parsing it,
 * and filling its grid controls with stored template contents. The constructor starts the list
 * load. Setting SelectedReportForm runs OnSelectedReportFormChaned, which calls RefreshDetails.
 * RefreshDetails runs GetAssociatedFormTemplates, GetFormArrangementTemplates, RefreshPreview and
 * LoadValuesFromFormData in that order, passing state through _formId, _templateIds, Templates,
 * _formTemplates and TemplateContent. ValueChanged relays dirty-state changes to the owner, and
 * Cleanup drops all of this state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.FormAssignmentTypes;
using EvraTo.Contracts.DtoClasses.FormTemplateTypes;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Tab view model titled "REPORT FORM" that holds the report form choice for the shared job and
    /// the preview built from it.
    /// </summary>
    public class JobsMaintainerReportFormTabViewModel : TabItemViewModel
    {

        #region [Declarations]

        /// <summary>
        /// Callback invoked each time the navigation context's dirty flag changes; Cleanup sets it
        /// to null.
        /// </summary>
        public Action ValueChanged;

        /// <summary>
        /// Category id sent to the report form query; when it is null or whitespace,
        /// GetAvailableReportForms skips the service call and ends with an empty list.
        /// </summary>
        string _systemAreaId;
        /// <summary>
        /// Form id taken from the selected report form; when null, GetAssociatedFormTemplates
        /// replaces Templates with an empty collection.
        /// </summary>
        string _formId;
        /// <summary>
        /// Template ids in arrangement order, read by GetFormArrangementTemplates; if a new form
        /// returns no templates, the ids from the previous form stay here.
        /// </summary>
        List<string> _templateIds;
        /// <summary>
        /// Raw XAML markup assembled by RefreshPreview.
        /// </summary>
        string _templateContents;
        /// <summary>
        /// Root element parsed from _templateContents and searched by name when values are loaded.
        /// </summary>
        Grid _templateContent;

        SpecialisedObservableCollection<FormTemplateArrangementLightWrapper> _templates;
        /// <summary>
        /// Full templates, each with its controls, matched by name against the parsed preview.
        /// </summary>
        List<FormTemplate> _formTemplates;

        GenericJobDetailViewModel _sharedObject;
        SpecialisedObservableCollection<ReportFormLibrary> _availableReportForms;
        ReportFormLibrary _selectedReportForm;
        bool _isInViewMode;
        #endregion


        #region [Properties]

        /// <summary>
        /// Holds the assembled markup even when parsing it fails, so it can be non-null while
        /// TemplateContent is null.
        /// </summary>
        public string TemplateContents
        {
            get { return _templateContents; }
            set
            {
                Set(() => TemplateContents, ref _templateContents, value);

            }
        }

        /// <summary>
        /// Null when no form is selected, no templates were found, or the markup failed to parse.
        /// </summary>
        public Grid TemplateContent
        {
            get { return _templateContent; }
            set
            {
                Set(() => TemplateContent, ref _templateContent, value);

            }
        }


        /// <summary>
        /// Replaced as a whole rather than edited; GetAssociatedFormTemplates cleans up the old
        /// collection before it drops it.
        /// </summary>
        public SpecialisedObservableCollection<FormTemplateArrangementLightWrapper> Templates
        {
            get { return _templates; }
            private set
            {
                Set(() => Templates, ref _templates, value);

            }
        }

        /// <summary>
        /// Job whose PjlId is passed with the system area when report forms are queried.
        /// </summary>
        public GenericJobDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);

            }
        }

        public SpecialisedObservableCollection<ReportFormLibrary> AvailableReportForms
        {
            get
            {
                return _availableReportForms;
            }
            set
            {
                Set(() => AvailableReportForms, ref _availableReportForms, value);
            }
        }

        /// <summary>
        /// Set returns true only when the value actually changes, so picking the same form again
        /// does not reload the preview.
        /// </summary>
        public ReportFormLibrary SelectedReportForm
        {
            get
            {
                return _selectedReportForm;
            }
            set
            {
                if (Set(() => SelectedReportForm, ref _selectedReportForm, value))
                {
                    OnSelectedReportFormChaned();
                }
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        #endregion

        #region [Constructors]

        /// <summary>
        /// Stores the area and job, then starts the list load without awaiting it, so
        /// AvailableReportForms stays null until that task finishes.
        /// </summary>
        public JobsMaintainerReportFormTabViewModel(
            INavigationContext navigtionContext, bool canChangeTabOnDirty,
            GenericJobDetailViewModel sharedObject,
            string systemAreaId) :
            base(navigtionContext, "REPORT FORM", canChangeTabOnDirty, true)
        {
            _systemAreaId = systemAreaId;
            this.SharedObject = sharedObject;
            var t1 = GetAvailableReportForms();
        }

        /// <summary>
        /// Fills sample data only when in design mode; otherwise the base is created with a
        /// design-time navigation context and nothing else is set.
        /// </summary>
        public JobsMaintainerReportFormTabViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "REPORT FORM", true)
        {
            if (IsInDesignMode)
            {
                var navContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                AvailableReportForms = new SpecialisedObservableCollection<ReportFormLibrary>(navContext, 
                    new List<ReportFormLibrary>(){
                      new ReportFormLibrary(){PjlId = "PTST00000001", FormName = "Fire Hose Boxes & Nozzles Weekly No.1"},
                      new ReportFormLibrary(){PjlId = "PTST00000002", FormName = "Fire Hose Boxes & Nozzles Weekly No.2"},
                      new ReportFormLibrary(){PjlId = "PTST00000003", FormName = "G/E Pistons &amp; pistons rings overhaul report (ref. Chapter 10)"}});
                SharedObject = new GenericJobDetailViewModel(navContext)
                {
                    JobName = "T/C Overhaul",
                    PjlId = "PTST00000003",
                };
                _formId = "GLAS00000037";
                _templateIds = new List<string>() { "GLAS00000050" };
                // Assigns the backing field and raises the notification by hand, which skips
                // OnSelectedReportFormChaned; RefreshDetails is then called once below using the
                // preset _formId and _templateIds.
                _selectedReportForm = AvailableReportForms.LastOrDefault();
                RaisePropertyChanged(() => SelectedReportForm);

                var t1 = RefreshDetails();
            }

        }
        #endregion

        /// <summary>
        /// Notifies the owner before the base handler runs.
        /// </summary>
        protected override void NavigationContextOnIsDirtyChanged(object sender, EventArgs eventArgs)
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
            base.NavigationContextOnIsDirtyChanged(sender, eventArgs);
        }

        #region [Methods]

        /// <summary>
        /// Ignores a null area or a blank category id, which leaves the current list in place;
        /// otherwise switches area and reloads.
        /// </summary>
        private void UpdateReportFormList(ComponentCategoryTreeResponseViewModel selectedSystemArea)
        {
            if (selectedSystemArea != null
                && !string.IsNullOrWhiteSpace(selectedSystemArea.CategoryId))
            {
                _systemAreaId = selectedSystemArea.CategoryId;
                var t1 = GetAvailableReportForms();
            }
        }

        /// <summary>
        /// Queries forms for the current area and job and always ends by assigning a new
        /// collection, which is empty when nothing came back.
        /// </summary>
        private async Task GetAvailableReportForms()
        {
            AddIsBusy();
            // Gets a fresh token for this request after releasing the one currently held.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            List<ReportFormLibrary> reportForms = null;
            // A null SharedObject sends a null job id to the query.
            string pjlId = SharedObject?.PjlId;
            try
            {
                if (!string.IsNullOrWhiteSpace(_systemAreaId))
                {
                    reportForms = await
                        this.VMService.DataService.PMSLibraryService.GetAvailableReportFormsForJob(_systemAreaId, pjlId, cancelToken);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                // The finally block keeps AddIsBusy and RemoveIsBusy paired even when the service
                // throws.
                RemoveIsBusy();
            }

            // A null result (cancelled or skipped) and an empty result both produce an empty
            // collection instead of null.
            if (reportForms != null
                && reportForms.Any())
            {
                AvailableReportForms = new SpecialisedObservableCollection<ReportFormLibrary>(NavigationContext, reportForms);
            }
            else
            {
                AvailableReportForms = new SpecialisedObservableCollection<ReportFormLibrary>(NavigationContext);
            }
        }

        /// <summary>
        /// Clearing the selection clears only the preview; _formId and Templates keep their last
        /// values.
        /// </summary>
        private void OnSelectedReportFormChaned()
        {
            if (SelectedReportForm != null)
            {
                _formId = SelectedReportForm.FormId;
                var t1 = RefreshDetails();
            }
            else
            {
                TemplateContent = null;
            }

        }

        /// <summary>
        /// The order matters: RefreshPreview reads Templates, and LoadValuesFromFormData needs both
        /// _formTemplates and the parsed TemplateContent to find controls by name. An exception in
        /// an earlier step skips the later ones, but the busy count is still released.
        /// </summary>
        private async Task RefreshDetails()
        {
            AddIsBusy();
            try
            {
                await GetAssociatedFormTemplates();
                await GetFormArrangementTemplates();
                RefreshPreview();

                LoadValuesFromFormData();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Drops the old template collection and loads the arrangement for _formId; the ids and
        /// wrappers are replaced only when at least one template returns.
        /// </summary>
        private async Task GetAssociatedFormTemplates()
        {
            if (_formId != null)
            {
                if (Templates != null)
                {
                    Templates.Cleanup();
                    Templates = null;
                }
                List<FormTemplateArrangementLight> templates = null;

                try
                {
                    // A cancelled request leaves templates null, so Templates stays null and
                    // RefreshPreview clears the preview.
                    templates = await GeneratedFormsHelper.GetFormTemplateArrangementByFormId(_formId);
                }
                catch (OperationCanceledException) { }

                if (templates != null && templates.Any())
                {
                    _templateIds = templates.Select(x => x.TemplateId).ToList();
                    Templates = new SpecialisedObservableCollection<FormTemplateArrangementLightWrapper>(
                        templates.Select(x => new FormTemplateArrangementLightWrapper(x, this.NavigationContext)).ToList());
                }
            }
            else
            {
                Templates = new SpecialisedObservableCollection<FormTemplateArrangementLightWrapper>();
            }
        }
        /// <summary>
        /// Fetches each template in turn, one request per id, so _formTemplates keeps the order of
        /// _templateIds.
        /// </summary>
        private async Task GetFormArrangementTemplates()
        {
            if (_templateIds == null)
            {
                return;
            }
            // A new list is made on each call, so templates from an earlier form do not build up.
            _formTemplates = new List<FormTemplate>();
            foreach (string t in _templateIds)
            {
                var formTemplate = await GeneratedFormsHelper.GetFormTemplate(t);
                _formTemplates.Add(formTemplate);
            }
        }

        /// <summary>
        /// Clears both preview properties first, so an early return or a failed parse never leaves
        /// an old form on screen.
        /// </summary>
        private void RefreshPreview()
        {
            TemplateContents = null;
            TemplateContent = null;
            if (Templates == null || !Templates.Any())
            {
                return;
            }

            try
            {

                StringBuilder sb = new StringBuilder();
                // The root Grid declares the default, x, telerik and controls prefixes so each
                // template fragment can use them without declaring them itself.
                sb.AppendLine(@"<Grid xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" xmlns:telerik=""http://schemas.telerik.com/2008/xaml/presentation"" xmlns:controls=""clr-namespace:EvraTo.Framework.Resource.Controls;assembly=EvraTo.Framework.Resource"">");
                foreach (var item in Templates)
                {
                    // Fragments are appended in Templates order as children of the one Grid.
                    sb.AppendLine(item.TemplateTemplateXaml);
                }
                sb.AppendLine("</Grid>");
                TemplateContents = sb.ToString();

                if (!string.IsNullOrWhiteSpace(TemplateContents))
                {
                    // Parse errors go to the catch below and leave TemplateContent null while
                    // TemplateContents keeps the text.
                    TemplateContent = XamlReader.Parse(TemplateContents) as Grid;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Finds the preview control for each template control by name; only grid views are filled
        /// and restyled.
        /// </summary>
        private void LoadValuesFromFormData()
        {
            if (_formTemplates == null || TemplateContent == null)
            {
                return;
            }
            foreach (FormTemplate ft in _formTemplates)
            {
                foreach (FormTemplateControl templateControl in ft.FormTemplateControls)
                {
                    // Tries both name orders with spaces removed, e.g. template "Engine" and label
                    // "Oil Temp" give "EngineOilTemp" and "OilTempEngine".
                    string controlNameFirst = (templateControl.Label.Insert(0, ft.Name)).Replace(" ", "");
                    string controlNameSecond = (templateControl.Label + ft.Name).Replace(" ", "");

                    // Strips every character that is not an ASCII letter, digit or underscore,
                    // e.g. "Temp(°C)" becomes "TempC".
                    controlNameFirst = Regex.Replace(controlNameFirst, @"[^a-zA-Z0-9_]+", "", RegexOptions.Compiled);
                    controlNameSecond = Regex.Replace(controlNameSecond, @"[^a-zA-Z0-9_]+", "", RegexOptions.Compiled);

                    // FindName returns null for a missing name; the branches below prefer the
                    // first-order match and fall back to the second.
                    object control = TemplateContent.FindName(controlNameFirst);
                    object control2 = TemplateContent.FindName(controlNameSecond);




                    if (control is TextBox || control2 is TextBox)
                    {
                        var textBox = (control ?? control2) as TextBox;
                    }
                    else if (control is CheckBox || control2 is CheckBox)
                    {
                        var checkBox = (control ?? control2) as CheckBox;

                    }
                    else if (control is PasswordBox || control2 is PasswordBox)
                    {
                        var pwdBox = (control ?? control2) as PasswordBox;
                    }

                    else if (control is RadioButton || control2 is RadioButton)
                    {
                        var checkBox = (control ?? control2) as RadioButton;
                    }
                    else if (control is RadComboBox || control2 is RadComboBox)
                    {
                        var radComboBox = (control ?? control2) as RadComboBox;
                    }
                    else if (control is ListBox || control2 is ListBox)
                    {
                        var listBox = (control ?? control2) as ListBox;
                    }
                    else if (control is RadDateTimePicker || control2 is RadDateTimePicker)
                    {
                        var dateTimePicker = (control ?? control2) as RadDateTimePicker;
                    }
                    else if (control is RadGridView || control2 is RadGridView)
                    {
                        // Grid controls are filled from the template's stored contents and made
                        // read-only.
                        var radGrid = (control ?? control2) as RadGridView;

                        var gridViewColumns = new List<GridViewDataColumn>();

                        // Every column becomes read-only with ellipsis trimming and automatic
                        // width, capped at twice its minimum width.
                        foreach (var item in radGrid.Columns)
                        {
                            item.IsReadOnly = true;
                            item.TextTrimming = TextTrimming.CharacterEllipsis;
                            item.Width = GridViewLength.Auto;
                            item.MaxWidth = item.MinWidth * 2;
                            item.HeaderCellStyle = radGrid.FindResource("HeaderCellStyleWithoutBorders") as Style;
                            gridViewColumns.Add(item as GridViewDataColumn);
                        }

                        // Label alone, cleaned the same way, used below to strip the label from
                        // the names of header entries.
                        string controlName = templateControl.Label.Replace(" ", "");
                        controlName = Regex.Replace(controlName, @"[^a-zA-Z0-9_]+", "", RegexOptions.Compiled);

                        // Entries with a RowIndex are cells, and the entry with the same ItemIndex
                        // and no RowIndex is the header for that item. For example, header
                        // "OilTempPressure" with controlName "OilTemp" gives FieldName "Pressure",
                        // and a cell with ItemIndex 1, RowIndex 0 and Label "5" gives FieldValue
                        // "5". Cells are sorted by item, then by row, and a missing header gives
                        // an empty FieldName.
                        var displayFormDataList = templateControl.FormTemplateControlsContents
                                .Where(x => x.RowIndex.HasValue)
                                .OrderBy(x => x.ItemIndex).ThenBy(x => x.RowIndex)
                                .Select(x => new FormData()
                                {
                                    FieldName = templateControl.FormTemplateControlsContents.Where(y => y.ItemIndex == x.ItemIndex && !y.RowIndex.HasValue).Select(y => y.Name).FirstOrDefault() != null ?
                                    templateControl.FormTemplateControlsContents.Where(y => y.ItemIndex == x.ItemIndex && !y.RowIndex.HasValue).Select(y => y.Name).FirstOrDefault().Replace(controlName, "") : "",
                                    FieldValue = x.Label,
                                    RowIndex = x.RowIndex
                                }).ToList();

                        // Builds the rows from the adjusted columns and the flattened cell list.
                        radGrid.ItemsSource = DynamicTypeBuilderHelper.CreateNewObject(gridViewColumns, displayFormDataList);
                        radGrid.GridLinesVisibility = GridLinesVisibility.None;
                        radGrid.SelectionUnit = GridViewSelectionUnit.Cell;
                        radGrid.CanUserSelect = false;
                        radGrid.CanUserInsertRows = false;
                        radGrid.HorizontalAlignment = HorizontalAlignment.Left;
                        radGrid.NewRowPosition = GridViewNewRowPosition.Bottom;

                        // The nearest Grid ancestor gets a star-sized first row so the grid view
                        // fills the space left.
                        Grid grd = radGrid.ParentOfType<Grid>();
                        if (grd != null
                            && grd.RowDefinitions != null
                            && grd.RowDefinitions.Any())
                        {
                            grd.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                        }
                    }
                }
            }
        }

        #region [Cleanup]
        /// <summary>
        /// Empties the collections and sets the backing fields to null directly, which raises no
        /// property notifications, then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_templateIds != null)
            {
                _templateIds.Clear();
                _templateIds = null;
            }
            if (_formTemplates != null)
            {
                _formTemplates.Clear();
                _formTemplates = null;
            }

            if (_availableReportForms != null)
            {
                _availableReportForms.Clear();
                _availableReportForms = null;
            }

            if (_selectedReportForm != null)
            {
                _selectedReportForm = null;
            }

            if (_templateContent != null)
            {
                _templateContent = null;
            }

            if (_templates != null)
            {
                // The template wrappers are built with the navigation context, so their collection
                // is cleaned up before it is dropped.
                _templates.Cleanup();
                _templates = null;
            }
            if (ValueChanged != null)
            {
                ValueChanged = null;
            }

            base.Cleanup();
        }
        #endregion

        #endregion

    }
}
