/*
 * Builds the agent list report request from a company search text, an optional country and an
 * agents flag, then exports it through VesselReportServices as PDF or Excel. Initialise starts a
 * country lookup load that is not awaited, and Refresh receives a boolean that picks the export
 * format and the button caption. PrintCommand runs Print, which checks that at least one filter is
 * set before PrintAsync fetches the report definition, fills its parameters and exports it. A
 * ProgressIndicator is created for each export and is dropped either by its ProgressComplete event
 * or by the finally block, whichever runs first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Reports
{
    public class VoyageAgentListReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Constant

        #endregion

        #region Fields
        /// <summary>
        /// Set from the Refresh parameter: true chooses Excel 2007 output and the Export caption,
        /// and false chooses PDF and the Print caption.
        /// </summary>
        private bool _isExportToExcel = false;
        #endregion

        #region Propety

        /// <summary>
        /// Holds the indicator for the running export, or null between exports. In this class only
        /// CreateProgess and CleanupProgess assign it.
        /// </summary>
        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        private string _searchCompany;

        public string SearchCompany
        {
            get { return _searchCompany; }
            set { Set(() => SearchCompany, ref _searchCompany, value); }
        }

        /// <summary>
        /// Filled only by GetCountriesAsync when the lookup returns at least one entry, so an empty
        /// or null result leaves the previous list in place.
        /// </summary>
        private List<Lookup> _countries;

        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        private Lookup _selectedCountry;

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set { Set(() => SelectedCountry, ref _selectedCountry, value); }
        }

        private bool _isEvraToAgents;

        public bool IsEvraToAgents
        {
            get { return _isEvraToAgents; }
            set { Set(() => IsEvraToAgents, ref _isEvraToAgents, value); }
        }

        private string _buttonContent;

        public string ButtonContent
        {
            get { return _buttonContent; }
            set { Set(() => ButtonContent, ref _buttonContent, value); }
        }
        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and cached, so every binding gets the same command
                // instance.
                return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print));
            }
        }
        #endregion

        #region Constructor
        public VoyageAgentListReportNavigationViewModel()
            : base("Agent List", "Agent List", null)
        {
            // Sample values that give a designer a filled form; at run time these fields stay
            // unset until the user or the lookup fills them.
            if (IsInDesignMode)
            {
                SearchCompany = "Agent";
                Countries = new List<Lookup>() { new Lookup() { Description = "India", Identifier = "IND" } };
                SelectedCountry = Countries.FirstOrDefault();
                IsEvraToAgents = true;
            }
        }
        #endregion

        #region Methods

        protected override void Initialise()
        {
            // The task is not awaited, so initialisation returns while countries load; the busy
            // counter raised inside the load marks it as running.
            var loadCountriesTask = GetCountriesAsync();
        }

        protected override void Refresh(object parameter)
        {
            // A null parameter leaves the format, the caption and the base refresh untouched. A
            // non-null value must be a boxed bool, because the cast throws for any other type.
            if (parameter != null)
            {
                _isExportToExcel = (bool)parameter;
                ButtonContent = _isExportToExcel ? "Export" : "Print";
                base.Refresh(parameter);
            }
        }

        #region Range Data

        private async Task GetCountriesAsync()
        {
            //Create a temporary countries list and later assign it to the Countries property
            List<Lookup> countryList = null;
            AddIsBusy();
            // Any earlier token is released before a new one is made, and the new token goes to
            // the lookup call; a cancelled lookup is swallowed below and leaves Countries as it
            // was.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                countryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            {
                // ignore this exception
            }
            finally
            {
                // Runs on success, cancellation or failure, so the AddIsBusy above is always
                // matched by one RemoveIsBusy.
                RemoveIsBusy();
            }

            if (countryList != null && countryList.Any())
            {
                Countries = countryList;
            }
        }
        #endregion

        #region Report Methods

        private void CreateProgess()
        {
            // Creates at most one indicator; a second call while one exists keeps the existing
            // instance and its single event subscription.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();

                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // When the export completes, this detaches the handler and clears Progress; the
            // finally block in PrintAsync then finds it null and does nothing.
            CleanupProgess();
        }

        #endregion
        #endregion

        #region Commands

        private void Print()
        {
            // Proceeds when any one filter is set: a non-blank SearchCompany, IsEvraToAgents true,
            // or a SelectedCountry. A blank search with the flag false and a country chosen
            // passes, while a blank search with the flag false and no country shows the warning.
            if (!(string.IsNullOrWhiteSpace(SearchCompany) && !IsEvraToAgents) || SelectedCountry != null)
            {
                // The task is discarded, so PrintAsync handles its own errors and busy state.
                _ = PrintAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Please select any one filter to proceed");
            }
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // Looks up the report definition by the key of the agents list entry; a null
                // result gives the information message instead of an export.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.VoyageAgentsList), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = _isExportToExcel ? ReportExportTypes.EXCEL2007 : ReportExportTypes.PDF_DEFAULT_PDF;

                    // Parameter names are matched with Contains, so a name holding the token
                    // anywhere is filled; names matching none of the three keep their values.
                    foreach (var repParameter in reportRequest.ReportParameters)
                    {
                        if (repParameter.ParameterName.Contains("@SearchCompany"))
                        {
                            repParameter.ValueToSet = new List<object>() { SearchCompany };
                        }
                        if (repParameter.ParameterName.Contains("@CountryId"))
                        {
                            // A blank or missing country identifier is sent as null.
                            repParameter.ValueToSet = new List<object>() { SelectedCountry?.Identifier != null && !string.IsNullOrWhiteSpace(SelectedCountry.Identifier) ? SelectedCountry.Identifier : null };
                        }
                        if (repParameter.ParameterName.Contains("@IsEvraTo"))
                        {
                            repParameter.ValueToSet = new List<object>() { IsEvraToAgents };
                        }
                    }
                    // The indicator is created only after the parameters are filled, just before
                    // the export that reports into it.
                    CreateProgess();


                    var serv = new VesselReportServices();

                    await serv.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                // Any other failure, including one from the export, is shown to the user with its
                // message instead of being rethrown.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
                // Clears the indicator even when the export ended without raising
                // ProgressComplete.
                CleanupProgess();
            }
        }
        #endregion

        /// <summary>
        /// The null check lets both the completion event and the finally block call this; only the
        /// first call detaches the handler and clears Progress.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Empties and drops the country list, then clears the selection before the base
            // cleanup runs.
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }
            base.Cleanup();
        }
    }
}
