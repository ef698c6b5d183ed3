using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// View Model class for Experience Matrix
    /// </summary>
    public class ExperienceMatrixViewModel : BaseNavigationViewModel
    {
        #region private data memebers

        /// <summary>
        /// Vessel id taken from the opening parameters. It is used for the oil major and minimum
        /// requirement fetches, the berth rights fetch, the can-plan check and as the fallback id
        /// for the vessel preview. It does not follow later vessel changes made in the lookup,
        /// unlike SelectedVessel.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Vessel name from the opening parameters, used only to seed the vessel lookup's selected
        /// item in RefreshAsync.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Comma-joined crew ids rebuilt by GetSearchCrewIds at the start of every load and sent in
        /// the matrix request as SearchCrewIds.
        /// </summary>
        private string SearchCrewIds;
        /// <summary>
        /// Snapshot of the currently selected rows, rebuilt by CalculateSum after each selection
        /// change and handed to every row's UpdateSelectedItems.
        /// </summary>
        private List<CrewExperienceMatrixResponseViewModel> _selectedCrewsForComparision;
        /// <summary>
        /// Static grid reference read by SetCulture; while it is null, an export keeps the thread's
        /// current culture. Being static, it is shared by every instance of this view model.
        /// </summary>
        private static VGridView _dataGrid;
        /// <summary>
        /// Culture that SetCulture replaced. RestoreCulture puts it back and resets this to null,
        /// so a second restore does nothing.
        /// </summary>
        private CultureInfo _cultureToRestore = null;

        /// <summary>
        /// True when the opening parameters say the view came from planning. It is required by
        /// CanAddPlanningDetails and makes GetSearchCrewIds add the cache's selected crew id to the
        /// search.
        /// </summary>
        private bool _isOpenFromPlan = false;
        /// <summary>
        /// TBA slot from the opening parameters. When present, planning takes dates, ids and the
        /// reliever from the slot instead of the vacancy, and the lock check also sends its slot
        /// id.
        /// </summary>
        private CreateTBASlotDetail _tBASlotObject;

        /// <summary>
        /// Result of the last CheckBerthForAutoApprove. AddPlanningDetails reads it to decide
        /// whether the endorsement check applies, and ExecuteSavePlanningDetails reads it to decide
        /// whether a missing mobilisation cell must be set first.
        /// </summary>
        private bool _isBerthAutoApproved = false;

        /// <summary>
        /// Planned service built by AddPlanningDetails. It lives in a field so the cancellation
        /// notes dialog callback, AddCancellationNotesWithNewRecord, can finish saving the same
        /// object later.
        /// </summary>
        private CrewServicePlannedDetailViewModel planningDetails = null;
        #endregion

        #region public data members

        /// <summary>
        /// Vessel preview loaded by SetVesselHeaderDetailAsync; on each load its VgtId decides
        /// which of the oil, gas, chemical and dry cargo flags are set.
        /// </summary>
        private VesselPreview _vesselGenType = null;

        /// <summary>
        /// Current user loaded by GetCurrentUser; FetchUserType compares its SiteType with the TPA
        /// key value.
        /// </summary>
        private User _user = null;

        /// <summary>
        /// AllVesselLookup
        /// </summary>

        private AllVesselLookupControlViewModel _allVesselLookup;
        /// <summary>
        /// Vessel lookup created in RefreshAsync with OnSelectedVesselChanged as its selection
        /// callback; Cleanup clears and drops it.
        /// </summary>
        public AllVesselLookupControlViewModel AllVesselLookup
        {
            get { return _allVesselLookup; }
            set { Set(() => AllVesselLookup, ref _allVesselLookup, value); }
        }

        /// <summary>
        /// SelectedVessel
        /// </summary>

        private VesselDetails _selectedVessel;
        /// <summary>
        /// Vessel whose id is sent in the matrix request and preferred over _vesselId for the
        /// vessel preview.
        /// </summary>
        public VesselDetails SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only when the stored value changed, so the extra notification
                // is sent only on a real change.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaisePropertyChanged("SelectedVessel");
                }
            }
        }

        /// <summary>
        /// Department List
        /// </summary>

        private List<Lookup> _departmentList;
        /// <summary>
        /// Department choices built from the CrewExperienceMatrixDepartment enum; each Identifier
        /// is the enum member's key value and is sent to the server as DepartmentId.
        /// </summary>
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        /// <summary>
        /// SelectedDepartment
        /// </summary>

        private Lookup _selectedDepartment;
        /// <summary>
        /// Department of the search. Its Description is compared with enum descriptions to choose
        /// thresholds, and its Identifier is sent in every request.
        /// </summary>
        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set { Set(() => SelectedDepartment, ref _selectedDepartment, value); }
        }

        /// <summary>
        /// Level List
        /// </summary>

        private List<Lookup> _levelList;
        /// <summary>
        /// Level choices built from the CrewExperienceMatrixLevel enum in the order the enum helper
        /// returns them.
        /// </summary>
        public List<Lookup> LevelList
        {
            get { return _levelList; }
            set { Set(() => LevelList, ref _levelList, value); }
        }

        /// <summary>
        /// SelectedLevel
        /// </summary>

        private Lookup _selectedLevel;
        /// <summary>
        /// Level of the search; a Description equal to the SeniorOfficers description turns
        /// IsSeniorOfficer on in the matrix, oil major and minimum requirement requests.
        /// </summary>
        public Lookup SelectedLevel
        {
            get { return _selectedLevel; }
            set { Set(() => SelectedLevel, ref _selectedLevel, value); }
        }

        /// <summary>
        /// ParameterDictionary
        /// </summary>
        private Dictionary<string, object> _parameterDictionary;
        /// <summary>
        /// Opening parameters, kept so ClearSearch can hand them to Refresh again; Cleanup clears
        /// and drops the dictionary.
        /// </summary>
        public Dictionary<string, object> ParameterDictionary
        {
            get { return _parameterDictionary; }
            set { Set(() => ParameterDictionary, ref _parameterDictionary, value); }
        }

        /// <summary>
        /// ExperienceMatrixRequirement
        /// </summary>

        private ExperienceMatrixRequirementViewModel _experienceMatrixRequirement;
        /// <summary>
        /// Thresholds chosen by InitialiseRequirementList from department and level. CalculateSum
        /// compares the selected totals against them to set the six VMS and OM flags.
        /// </summary>
        public ExperienceMatrixRequirementViewModel ExperienceMatrixRequirement
        {
            get { return _experienceMatrixRequirement; }
            set { Set(() => ExperienceMatrixRequirement, ref _experienceMatrixRequirement, value); }
        }

        /// <summary>
        /// CrewExperienceMatrixSearchRequest
        /// </summary>

        private CrewExperienceMatrixRequest _crewExperienceMatrixSearchRequest;
        /// <summary>
        /// Request most recently sent for matrix rows; a new one is built on every load.
        /// </summary>
        public CrewExperienceMatrixRequest CrewExperienceMatrixSearchRequest
        {
            get { return _crewExperienceMatrixSearchRequest; }
            set { Set(() => CrewExperienceMatrixSearchRequest, ref _crewExperienceMatrixSearchRequest, value); }
        }

        /// <summary>
        /// CrewExperienceMatrixSearchResponse
        /// </summary>

        private SpecialisedObservableCollection<CrewExperienceMatrixResponseViewModel> _crewExperienceMatrixSearchResponse;
        /// <summary>
        /// Matrix rows. Each load replaces the collection with a new one, and CalculateSum is
        /// attached to its selection changes only once rows have arrived.
        /// </summary>
        public SpecialisedObservableCollection<CrewExperienceMatrixResponseViewModel> CrewExperienceMatrixSearchResponse
        {
            get { return _crewExperienceMatrixSearchResponse; }
            set { Set(() => CrewExperienceMatrixSearchResponse, ref _crewExperienceMatrixSearchResponse, value); }
        }

        /// <summary>
        /// SelectedExperienceMatrixItem
        /// </summary>

        private CrewExperienceMatrixResponseViewModel _selectedExperienceMatrixItem;
        /// <summary>
        /// Row the grid marks as current. Planning reads its crew id, rank, mobilisation cell and
        /// planning status, while the training check reads the first IsSelected row instead.
        /// </summary>
        public CrewExperienceMatrixResponseViewModel SelectedExperienceMatrixItem
        {
            get { return _selectedExperienceMatrixItem; }
            set { Set(() => SelectedExperienceMatrixItem, ref _selectedExperienceMatrixItem, value); }
        }

        /// <summary>
        /// TotalInRankExperience
        /// </summary>

        private double _totalInRankExperience;
        /// <summary>
        /// Sum of InRankExperience over the selected rows; also written in the export's totals row
        /// under IN RANK.
        /// </summary>
        public double TotalInRankExperience
        {
            get { return _totalInRankExperience; }
            set { Set(() => TotalInRankExperience, ref _totalInRankExperience, value); }
        }

        /// <summary>
        /// TotalVMSExperience
        /// </summary>

        private double _totalVMSExperience;
        /// <summary>
        /// Sum of VMSExperience over the selected rows; written in the export's totals row under
        /// VMS.
        /// </summary>
        public double TotalVMSExperience
        {
            get { return _totalVMSExperience; }
            set { Set(() => TotalVMSExperience, ref _totalVMSExperience, value); }
        }

        /// <summary>
        /// TotalTypeExperience
        /// </summary>

        private double _totalTypeExperience;
        /// <summary>
        /// Despite its name, this is the sum of AllTankerExperience over the selected rows; the
        /// export writes it under the All Tankers column and the type threshold flags compare
        /// against it.
        /// </summary>
        public double TotalTypeExperience
        {
            get { return _totalTypeExperience; }
            set { Set(() => TotalTypeExperience, ref _totalTypeExperience, value); }
        }

        /// <summary>
        /// TotalOilExperience
        /// </summary>

        private double _totalOilExperience;
        /// <summary>
        /// Sum of OilExperience over the selected rows; becomes the type total for oil major checks
        /// on oil tankers.
        /// </summary>
        public double TotalOilExperience
        {
            get { return _totalOilExperience; }
            set { Set(() => TotalOilExperience, ref _totalOilExperience, value); }
        }

        /// <summary>
        /// TotalChemicalExperience
        /// </summary>

        private double _totalChemicalExperience;
        /// <summary>
        /// Sum of ChemicalExperience over the selected rows; becomes the type total on chemical
        /// tankers.
        /// </summary>
        public double TotalChemicalExperience
        {
            get { return _totalChemicalExperience; }
            set { Set(() => TotalChemicalExperience, ref _totalChemicalExperience, value); }
        }

        /// <summary>
        /// TotalGASExperience
        /// </summary>

        private double _totalGASExperience;
        /// <summary>
        /// Sum of GasExperience over the selected rows; becomes the type total on gas tankers.
        /// </summary>
        public double TotalGASExperience
        {
            get { return _totalGASExperience; }
            set { Set(() => TotalGASExperience, ref _totalGASExperience, value); }
        }

        private double _totalDryCargoExperience;
        /// <summary>
        /// Sum of DryCargoExperience over the selected rows; becomes the type total on dry cargo
        /// vessels.
        /// </summary>
        public double TotalDryCargoExperience
        {
            get { return _totalDryCargoExperience; }
            set { Set(() => TotalDryCargoExperience, ref _totalDryCargoExperience, value); }
        }

        /// <summary>
        /// IsVMSInRankRequirement
        /// </summary>

        private bool _isVMSInRankRequirement;
        /// <summary>
        /// True when TotalInRankExperience reaches VMSRequiredInRank; reset to false at the start
        /// of every load.
        /// </summary>
        public bool IsVMSInRankRequirement
        {
            get { return _isVMSInRankRequirement; }
            set { Set(() => IsVMSInRankRequirement, ref _isVMSInRankRequirement, value); }
        }

        /// <summary>
        /// IsVMSExpRequirement
        /// </summary>

        private bool _isVMSExpRequirement;

        /// <summary>
        /// True when TotalVMSExperience reaches VMSRequiredVMSEXP.
        /// </summary>
        public bool IsVMSExpRequirement
        {
            get { return _isVMSExpRequirement; }
            set { Set(() => IsVMSExpRequirement, ref _isVMSExpRequirement, value); }
        }

        /// <summary>
        /// IsVMSTypeRequirement
        /// </summary>

        private bool _isVMSTypeRequirement;
        /// <summary>
        /// True when the all tanker total reaches VMSRequiredType.
        /// </summary>
        public bool IsVMSTypeRequirement
        {
            get { return _isVMSTypeRequirement; }
            set { Set(() => IsVMSTypeRequirement, ref _isVMSTypeRequirement, value); }
        }

        private bool _isOMInRankRequired;
        /// <summary>
        /// True when TotalInRankExperience reaches OMRequiredInRank; with the officer thresholds of
        /// 0 it holds for any total of 0 or more.
        /// </summary>
        public bool IsOMInRankRequired
        {
            get { return _isOMInRankRequired; }
            set { Set(() => IsOMInRankRequired, ref _isOMInRankRequired, value); }
        }


        /// <summary>
        /// IsOMVMSExpRequired
        /// </summary>

        private bool _isOMVMSExpRequired;

        /// <summary>
        /// True when TotalVMSExperience reaches OMRequiredVMS.
        /// </summary>
        public bool IsOMVMSExpRequired
        {
            get { return _isOMVMSExpRequired; }
            set { Set(() => IsOMVMSExpRequired, ref _isOMVMSExpRequired, value); }
        }

        /// <summary>
        /// IsOMTypeRequired
        /// </summary>

        private bool _isOMTypeRequired;
        /// <summary>
        /// True when the all tanker total reaches OMRequiredType.
        /// </summary>
        public bool IsOMTypeRequired
        {
            get { return _isOMTypeRequired; }
            set { Set(() => IsOMTypeRequired, ref _isOMTypeRequired, value); }
        }

        /// <summary>
        /// SelectedVacancy
        /// </summary>

        private CrewListDetailViewModel _selectedVacancy;
        /// <summary>
        /// Vacancy from the opening parameters, or null when none was given; planning is disabled
        /// without it.
        /// </summary>
        public CrewListDetailViewModel SelectedVacancy
        {
            get { return _selectedVacancy; }
            set { Set(() => SelectedVacancy, ref _selectedVacancy, value); }
        }

        /// <summary>
        /// IsAllVesselSearch
        /// </summary>

        private bool _isAllVesselSearch;

        /// <summary>
        /// False when the opening parameters carry a vacancy with an entity, true when they carry
        /// none; set only in RefreshAsync.
        /// </summary>
        public bool IsAllVesselSearch
        {
            get { return _isAllVesselSearch; }
            set { Set(() => IsAllVesselSearch, ref _isAllVesselSearch, value); }
        }

        /// <summary>
        /// Backing list created in Initialise; Cleanup calls Cleanup on it and drops it.
        /// </summary>
        private SpecialisedObservableCollection<CrewOilMajorRequirementsDetailsViewModel> _crewOilMajorRequirementsList;

        /// <summary>
        /// Oil major requirement rows for the vessel, department and level. CalculateSum sets their
        /// met flags, and the export lists one row per requirement under the totals row.
        /// </summary>
        public SpecialisedObservableCollection<CrewOilMajorRequirementsDetailsViewModel> CrewOilMajorRequirementsList
        {
            get { return _crewOilMajorRequirementsList; }
            set { Set(() => CrewOilMajorRequirementsList, ref _crewOilMajorRequirementsList, value); }
        }

        /// <summary>
        /// Backing list created in Initialise; Cleanup calls Cleanup on it and drops it.
        /// </summary>
        private SpecialisedObservableCollection<CrewExperienceMinimumRequirementViewModel> _crewExperienceMinimumRequirementList;

        /// <summary>
        /// Minimum experience per rank, fetched only after rows load. It is used to flag rows below
        /// a minimum and to add the rank minimum section at the end of the export.
        /// </summary>
        public SpecialisedObservableCollection<CrewExperienceMinimumRequirementViewModel> CrewExperienceMinimumRequirementList
        {
            get { return _crewExperienceMinimumRequirementList; }
            set { Set(() => CrewExperienceMinimumRequirementList, ref _crewExperienceMinimumRequirementList, value); }
        }

        private bool _isOilTanker;
        /// <summary>
        /// Set when the vessel generic type is crude or product oil tanker; oil experience then
        /// becomes the type total, and the export writes OmrType under OIL.
        /// </summary>
        public bool IsOilTanker
        {
            get { return _isOilTanker; }
            set { Set(() => IsOilTanker, ref _isOilTanker, value); }
        }

        private bool _isGasTanker;
        /// <summary>
        /// Set when the vessel generic type is gas tanker; gas experience then becomes the type
        /// total, and the export writes OmrType under GAS.
        /// </summary>
        public bool IsGasTanker
        {
            get { return _isGasTanker; }
            set { Set(() => IsGasTanker, ref _isGasTanker, value); }
        }

        private bool _isChemicalTanker;
        /// <summary>
        /// Set when the vessel generic type is chemical tanker; chemical experience then becomes
        /// the type total, and the export writes OmrType under CHEM.
        /// </summary>
        public bool IsChemicalTanker
        {
            get { return _isChemicalTanker; }
            set { Set(() => IsChemicalTanker, ref _isChemicalTanker, value); }
        }

        private bool _isryCargo;
        /// <summary>
        /// Set when the vessel generic type is dry cargo; dry cargo experience then becomes the
        /// type total, and the export writes OmrType under DRY.
        /// </summary>
        public bool IsDryCargo
        {
            get { return _isryCargo; }
            set { Set(() => IsDryCargo, ref _isryCargo, value); }
        }

        private bool _isUserTPA;
        /// <summary>
        /// Set by FetchUserType from the user's site type. A TPA user may plan only on berths that
        /// UserBerthAccessList marks with planning access.
        /// </summary>
        public bool IsUserTPA
        {
            get { return _isUserTPA; }
            set { Set(() => IsUserTPA, ref _isUserTPA, value); }
        }

        private bool _isUserClient;
        /// <summary>
        /// Set when the server grants client permission to a user who is not TPA. Such users face
        /// the same berth restriction as TPA users.
        /// </summary>
        public bool IsUserClient
        {
            get { return _isUserClient; }
            set { Set(() => IsUserClient, ref _isUserClient, value); }
        }

        private List<UserBerthAccessRights> _userBerthAccessList;
        /// <summary>
        /// Berths a TPA or client user may access, each with a planning flag. A fetch replaces it
        /// only when it returns rows.
        /// </summary>
        public List<UserBerthAccessRights> UserBerthAccessList
        {
            get { return _userBerthAccessList; }
            set { Set(() => UserBerthAccessList, ref _userBerthAccessList, value); }
        }
        #endregion

        #region commands

        /// <summary>
        /// Backing fields for the five commands. Each is created on first access through its
        /// property and dropped in Cleanup.
        /// </summary>
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        private RelayCommand _planRelieverCommand;

        private RelayCommand _removeCommand;
        private RelayCommand _exportCommand;
        /// <summary>
        /// Starts a new load. CanSearch always allows it.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand(
                    Search, CanSearch));
            }
        }


        /// <summary>
        /// Clear Search Command
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                // Re-runs the refresh with the opening parameters; no CanExecute is given, so it
                // is always enabled.
                return _clearCommand ?? (_clearCommand = new RelayCommand(
                    ClearSearch));
            }
        }


        /// <summary>
        /// Plans the selected crew into the vacancy. It is enabled by CanAddPlanningDetails.
        /// </summary>
        public RelayCommand PlanRelieverCommand
        {
            get
            {
                return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(
                    AddPlanningDetails, CanAddPlanningDetails));
            }
        }

        /// <summary>
        /// Removes the selected crews after a confirmation. It is enabled by CanRemoveSearchItem.
        /// </summary>
        public RelayCommand RemoveCommand
        {
            get
            {
                return _removeCommand ?? (_removeCommand = new RelayCommand(
                    RemoveSearchItem, CanRemoveSearchItem));
            }
        }

        /// <summary>
        /// Exports the selected rows. It is enabled only while at least one row is selected.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(
                     ExportGrid, CanExport));
            }
        }



        /// <summary>
        /// Switches the thread culture to the grid's language culture for the export and remembers
        /// the old culture. Nothing changes when the grid is null, ignores the localization
        /// language, or already has a culture of the same name ignoring case; _cultureToRestore
        /// then keeps its previous value.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid?.IsLocalizationLanguageRespected == true)
            {
                CultureInfo cultureToSet = null;
                cultureToSet = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name,
                            cultureToSet.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Saved before switching so RestoreCulture can return the thread to the
                    // culture it had before the export.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }

        /// <summary>
        /// Undoes SetCulture; when SetCulture made no switch, _cultureToRestore is null and nothing
        /// happens.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 pixels per 72 points, which is dividing by 0.75. For
        /// example 50 points become about 66.67 pixels and 180 points become 240.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (double)(point * (1 / (double)0.75));
        }

        /// <summary>
        /// This method is to export the selected rows from the grid to local as excel file.
        /// </summary>
        public void ExportGrid()
        {
            // Exports only the IsSelected rows. A null or empty collection does nothing. CanExport
            // keeps the command disabled until a row is selected.
            if (CrewExperienceMatrixSearchResponse != null && CrewExperienceMatrixSearchResponse.Any())
            {
                List<CrewExperienceMatrixResponseViewModel> crewExperienceMatrixDetails = CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected)?.ToList();
                if (crewExperienceMatrixDetails != null)
                {
                    Export(crewExperienceMatrixDetails);
                }
            }
        }


        /// <summary>
        /// Drives ExportCommand. It is re-evaluated whenever RaiseCommandChanges runs, and
        /// CalculateSum calls that after every selection change.
        /// </summary>
        private bool CanExport()
        {
            if (CrewExperienceMatrixSearchResponse != null)
            {
                return CrewExperienceMatrixSearchResponse.Any(x => x.IsSelected);
            }
            else
                return false;
        }

        /// <summary>
        /// Runs the export under the grid's culture. It asks for a target path, writes the workbook
        /// there, restores the culture, then reports success and opens the file. If the dialog is
        /// cancelled the path stays empty, so nothing is written and no message is shown.
        /// </summary>
        private void Export(List<CrewExperienceMatrixResponseViewModel> crewExperienceMatrixDetails)
        {
            SetCulture();

            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            // Choose File Path and name

            string customFilePath = string.Empty;
            // The default file name joins the vessel name (empty when there is none), the
            // ExperienceMatrix function description and a timestamp down to milliseconds, with
            // underscores between. The filter's first placeholder gets null, which string.Format
            // writes as empty text, and the pattern uses the provider's first supported extension.
            FileDialogParameters HrdParam = new FileDialogParameters(false) { FileName = (SelectedVessel != null && SelectedVessel.VesselName != null ? SelectedVessel.VesselName : "") + "_" + EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.Enumerations.CrewFunctions.ExperienceMatrix) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"), Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First()) };
            // The path is read right after this call, so this relies on the dialog service
            // invoking the callback before SaveFileDialog returns. A result other than true leaves
            // the path empty.
            VMService.DialogService.SaveFileDialog(HrdParam, (res, param) =>
            {
                if (res == true)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!String.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create creates the file or overwrites one at that path. The using block
                    // closes the stream even when building or exporting the workbook throws.
                    using (System.IO.FileStream output = System.IO.File.Create(customFilePath))
                    {
                        var workbook = CreateWorkbook(crewExperienceMatrixDetails);
                        provider.Export(workbook, output);
                    }
                }
                catch (System.IO.IOException ex)
                {
                    // Only IOException is caught here. It is logged with its message, and the
                    // method returns at once, so no success alert is shown and the file is not
                    // opened.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // Restored once the workbook is written and before the success alert.
            RestoreCulture();

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Data exported successfully");
                // Process.Start with a file path opens the file in the program registered for its
                // extension.
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Builds a single sheet. Row 0 holds 14 headers, from column 0 STATUS to column 13 TIR,
        /// each column with its width and format. AddDataRows then fills the sheet from row 1. The
        /// order of headers here must match the order in which AddDataRows writes cells, and that
        /// method's fixed footer columns 4 to 12 assume this layout. A null list yields an empty
        /// sheet.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewExperienceMatrixResponseViewModel> crewExperienceMatrixDetails)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            int columnIndex = 0;

            if (crewExperienceMatrixDetails != null)
            {
                // Column widths are given in points and converted to pixels with
                // PointToPixelConverter.
                worksheet.Cells[0, columnIndex].SetValue("STATUS");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(50), false));

                worksheet.Cells[0, ++columnIndex].SetValue("RANK");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(50), false));

                worksheet.Cells[0, ++columnIndex].SetValue("NAME");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(180), false));

                worksheet.Cells[0, ++columnIndex].SetValue("SIGN ON");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));
                // SIGN ON and SIGN OFF use the application date format, so the DateTime values
                // AddDataRows writes display as dates.
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                worksheet.Cells[0, ++columnIndex].SetValue("SIGN OFF");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[0, ++columnIndex].SetValue("IN RANK");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(50), false));
                // The experience columns from IN RANK to TIR get the #,##0 number format.
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("OIL");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("GAS");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("CHEM");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("VMS");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("All Tankers");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("DRY");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("PREV. RANK");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++columnIndex].SetValue("TIR");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(30), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("#,##0"));


                // Row 0 holds the headers, so data starts at row 1. AddDataRows places its totals
                // row on the assumption that data starts here.
                int rowStartIndex = 1;
                AddDataRows(workbook, worksheet, rowStartIndex, 0, crewExperienceMatrixDetails);
            }
            return workbook;
        }

        /// <summary>
        /// Writes one row per item from startRowIndex, then a totals row directly below, then one
        /// row per oil major requirement, then the rank minimum section when there is one. Below
        /// the data, cells sit at fixed columns 4 to 12 that match CreateWorkbook's header layout.
        /// A null item list writes nothing.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<CrewExperienceMatrixResponseViewModel> items)
        {
            if (items != null)
            {
                // Registers the custom footer style in the workbook, so the cells below can refer
                // to it by name through SetStyleName.
                CellStyle gridNumericFooterStyle = workbook.Styles.Add("GridNumericFooterStyle", CellStyleCategory.Custom, true);
                gridNumericFooterStyle = SpreadsheetHelper.SetFooterStyle(gridNumericFooterStyle);
                // count starts as the number of items and later becomes the running row cursor for
                // everything written below the data rows.
                int count = items.Count;
                for (int i = 0; i < count; i++)
                {
                    int cellIndex = 0;

                    worksheet.Rows[i].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20), true));
                    var entity = items[i];
                    int rowIndex = startRowIndex + i;

                    // Every later cell uses ++cellIndex, so the writes must stay in header order.
                    // A null status, rank or name is written as empty text.
                    worksheet.Cells[rowIndex, cellIndex].SetValue(entity.StatusId != null ? entity.StatusId.ToString() : "");
                    worksheet.Cells[rowIndex, ++cellIndex].SetValue(entity.RankShortCode != null ? entity.RankShortCode.ToString() : "");
                    worksheet.Cells[rowIndex, ++cellIndex].SetValue(entity.CrewName != null ? entity.CrewName.ToString() : "");

                    // A missing date still moves cellIndex forward in the else branch, so the
                    // following values stay under their own headers.
                    if (entity.ServiceStartDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++cellIndex]
                            .SetValue(entity.ServiceStartDate.Value.Date);
                        worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else { cellIndex++; }

                    if (entity.ServiceEndDate.HasValue)
                    {
                        worksheet.Cells[rowIndex, ++cellIndex]
                            .SetValue(entity.ServiceEndDate.Value.Date);
                        worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else { cellIndex++; }

                    // Experience values are written as text formatted with N2, meaning two
                    // decimals with group separators in the current thread culture, which
                    // SetCulture may have switched to the grid's culture for this export.
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.InRankExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.OilExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.GasExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.ChemicalExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.VMSExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                       .SetValue(entity.AllTankerExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                       .SetValue(entity.DryCargoExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[rowIndex, ++cellIndex]
                        .SetValue(entity.PreviousRankExperience.ToString("N2"));
                    worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    // A null trip count is written as the text 0; otherwise the value is cast to
                    // int and written as a number.
                    if (entity.Trips != null)
                    {
                        worksheet.Cells[rowIndex, ++cellIndex]
                         .SetValue((int)entity.Trips);
                        worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, ++cellIndex]
                         .SetValue("0"); worksheet.Cells[rowIndex, cellIndex]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }


                }
                // With data starting at row 1, the last item sits on row items.Count, so ++count
                // puts the totals on the row just below. For example three items fill rows 1 to 3
                // and the totals go on row 4. The label sits under SIGN OFF and the totals under
                // IN RANK to DRY.
                worksheet.Cells[++count, 4].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 4].SetValue("Total For Department");
                worksheet.Cells[count, 5].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 5].SetValue(TotalInRankExperience.ToString("N2"));
                worksheet.Cells[count, 5]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 6].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 6].SetValue(TotalOilExperience.ToString("N2"));
                worksheet.Cells[count, 6]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 7].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 7].SetValue(TotalGASExperience.ToString("N2"));
                worksheet.Cells[count, 7]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 8].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 8].SetValue(TotalChemicalExperience.ToString("N2"));
                worksheet.Cells[count, 8]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 9].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 9].SetValue(TotalVMSExperience.ToString("N2"));
                worksheet.Cells[count, 9]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 10].SetStyleName("GridNumericFooterStyle");
                // TotalTypeExperience, the all tanker total, goes under the All Tankers column.
                worksheet.Cells[count, 10].SetValue(TotalTypeExperience.ToString("N2"));
                worksheet.Cells[count, 10]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                worksheet.Cells[count, 11].SetStyleName("GridNumericFooterStyle");
                worksheet.Cells[count, 11].SetValue(TotalDryCargoExperience.ToString("N2"));
                worksheet.Cells[count, 11]
                            .SetHorizontalAlignment(RadHorizontalAlignment.Right);
                // Column 12 receives only the footer style, with no value.
                worksheet.Cells[count, 12].SetStyleName("GridNumericFooterStyle");
                // Requirement rows start on the row after the totals, one row per oil major
                // requirement, with count moving on after each.
                if (CrewOilMajorRequirementsList != null && CrewOilMajorRequirementsList != null)
                {
                    ++count;
                    foreach (var item in CrewOilMajorRequirementsList)
                    {
                        worksheet.Cells[count, 4].SetStyleName("GridNumericFooterStyle");
                        worksheet.Cells[count, 4].SetValue(item.OmrName);
                        worksheet.Cells[count, 4].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[count, 5].SetStyleName("GridNumericFooterStyle");
                        // The rank requirement value is coloured by the IsInRankRequirement flag
                        // that CalculateSum set: a colour with full green for met, and one with
                        // full red for unmet.
                        worksheet.Cells[count, 5].SetValue(item.OmrRank.GetValueOrDefault().ToString("N2"));
                        worksheet.Cells[count, 5].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        if (item.IsInRankRequirement)
                        {
                            worksheet.Cells[count, 5].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                        }
                        else
                        {
                            worksheet.Cells[count, 5].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                        }

                        // OmrType is written only under the column of the vessel's type (OIL, GAS,
                        // CHEM or DRY); the other type columns get only the footer style. This
                        // matches how CalculateSum chooses the type total that sets
                        // IsTypeRequirement.
                        if (IsOilTanker)
                        {
                            worksheet.Cells[count, 6].SetStyleName("GridNumericFooterStyle");
                            worksheet.Cells[count, 6].SetValue(item.OmrType.GetValueOrDefault().ToString("N2"));
                            worksheet.Cells[count, 6].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            if (item.IsTypeRequirement)
                            {
                                worksheet.Cells[count, 6].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                            }
                            else
                            {
                                worksheet.Cells[count, 6].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                            }
                        }
                        else { worksheet.Cells[count, 6].SetStyleName("GridNumericFooterStyle"); }

                        if (IsGasTanker)
                        {
                            worksheet.Cells[count, 7].SetStyleName("GridNumericFooterStyle");
                            worksheet.Cells[count, 7].SetValue(item.OmrType.GetValueOrDefault().ToString("N2"));
                            worksheet.Cells[count, 7].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            if (item.IsTypeRequirement)
                            {
                                worksheet.Cells[count, 7].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                            }
                            else
                            {
                                worksheet.Cells[count, 7].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                            }
                        }
                        else { worksheet.Cells[count, 7].SetStyleName("GridNumericFooterStyle"); }

                        if (IsChemicalTanker)
                        {
                            worksheet.Cells[count, 8].SetStyleName("GridNumericFooterStyle");
                            worksheet.Cells[count, 8].SetValue(item.OmrType.GetValueOrDefault().ToString("N2"));
                            worksheet.Cells[count, 8].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            if (item.IsTypeRequirement)
                            {
                                worksheet.Cells[count, 8].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                            }
                            else
                            {
                                worksheet.Cells[count, 8].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                            }
                        }
                        else { worksheet.Cells[count, 8].SetStyleName("GridNumericFooterStyle"); }

                        worksheet.Cells[count, 9].SetStyleName("GridNumericFooterStyle");
                        // OmrOperator is checked against the VMS total in CalculateSum, so it is
                        // written under VMS and coloured by IsExpRequirement.
                        worksheet.Cells[count, 9].SetValue(item.OmrOperator.GetValueOrDefault().ToString("N2"));
                        worksheet.Cells[count, 9].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        if (item.IsExpRequirement)
                        {
                            worksheet.Cells[count, 9].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                        }
                        else
                        {
                            worksheet.Cells[count, 9].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                        }
                        worksheet.Cells[count, 10].SetStyleName("GridNumericFooterStyle");
                        // The all tanker requirement is written under All Tankers. IsInAllTanker
                        // is also true when the requirement has no value, so a missing value shows
                        // in the met colour.
                        worksheet.Cells[count, 10].SetValue(item.OmrAllTanker.GetValueOrDefault().ToString("N2"));
                        worksheet.Cells[count, 10].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        if (item.IsInAllTanker)
                        {
                            worksheet.Cells[count, 10].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                        }
                        else
                        {
                            worksheet.Cells[count, 10].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                        }
                        if (IsDryCargo)
                        {
                            worksheet.Cells[count, 11].SetStyleName("GridNumericFooterStyle");
                            worksheet.Cells[count, 11].SetValue(item.OmrType.GetValueOrDefault().ToString("N2"));
                            worksheet.Cells[count, 11].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            if (item.IsTypeRequirement)
                            {
                                worksheet.Cells[count, 11].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 0, 255, 0)));
                            }
                            else
                            {
                                worksheet.Cells[count, 11].SetForeColor(new ThemableColor(System.Windows.Media.Color.FromArgb(0, 255, 0, 0)));
                            }
                        }
                        else { worksheet.Cells[count, 11].SetStyleName("GridNumericFooterStyle"); }

                        worksheet.Cells[count, 12].SetStyleName("GridNumericFooterStyle");
                        ++count;
                    }
                    // The rank minimum section follows the oil major rows with one blank row
                    // between. count already points past the last requirement row, and two
                    // increments leave one row empty before the title.
                    if (CrewExperienceMinimumRequirementList != null && CrewExperienceMinimumRequirementList.Any())
                    {
                        ++count;
                        ++count;
                        // The title is a single merged, bold, size 16 cell over columns 4 to 8.
                        worksheet.Cells[new CellIndex(count, 4), new CellIndex(count, 8)].Merge();
                        worksheet.Cells[new CellIndex(count, 4), new CellIndex(count, 8)].SetIsBold(true);
                        worksheet.Cells[new CellIndex(count, 4), new CellIndex(count, 8)].SetFontSize(16);

                        worksheet.Cells[new CellIndex(count, 4), new CellIndex(count, 8)].SetValue("Rank Minimum Experience Requirement");

                        count += 1;

                        // Header row: NAME in column 4, then RANK, RANK MINIMUM and VMS MINIMUM,
                        // each merged over two columns, from 5 to 10.
                        worksheet.Cells[count, 4].SetValue("NAME");
                        // Widens column 1, the RANK column of the main table, to 100 points.
                        worksheet.Columns[1].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                        worksheet.Cells[new CellIndex(count, 5), new CellIndex(count, 6)].Merge();
                        worksheet.Cells[new CellIndex(count, 5), new CellIndex(count, 6)].SetValue("RANK");

                        worksheet.Cells[new CellIndex(count, 7), new CellIndex(count, 8)].Merge();
                        worksheet.Cells[new CellIndex(count, 7), new CellIndex(count, 8)].SetValue("RANK MINIMUM");

                        worksheet.Cells[new CellIndex(count, 9), new CellIndex(count, 10)].Merge();
                        worksheet.Cells[new CellIndex(count, 9), new CellIndex(count, 10)].SetValue("VMS MINIMUM");

                        count += 1;
                        // Each requirement gets row count + num. As columnNumber goes 5, 6, 7 and
                        // the offsets grow by one each step, the rank description is merged into
                        // columns 5 to 6, the rank minimum into 7 to 8, and the VMS minimum into 9
                        // to 10.
                        for (int num = 0; num < CrewExperienceMinimumRequirementList.Count; num++)
                        {
                            int columnNumber = 5;

                            worksheet.Rows[num].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20), true));
                            var entity = CrewExperienceMinimumRequirementList[num];
                            int rowIndex = count + num;

                            worksheet.Cells[new CellIndex(rowIndex, columnNumber),
                           new CellIndex(rowIndex, columnNumber + 1)].Merge();
                            worksheet.Cells[new CellIndex(rowIndex, columnNumber),
                           new CellIndex(rowIndex, columnNumber + 1)].SetValue(entity.RankDescription != null ? entity.RankDescription.ToString() : "");

                            columnNumber++;

                            worksheet.Cells[new CellIndex(rowIndex, columnNumber + 1),
                           new CellIndex(rowIndex, columnNumber + 2)].Merge();
                            worksheet.Cells[new CellIndex(rowIndex, columnNumber + 1),
                           new CellIndex(rowIndex, columnNumber + 2)].SetValue(entity.OmmRankMinimum.GetValueOrDefault().ToString("N2"));

                            columnNumber++;

                            worksheet.Cells[new CellIndex(rowIndex, columnNumber + 2),
                           new CellIndex(rowIndex, columnNumber + 3)].Merge();
                            worksheet.Cells[new CellIndex(rowIndex, columnNumber + 2),
                           new CellIndex(rowIndex, columnNumber + 3)].SetValue(entity.OmmVMSMinimum.GetValueOrDefault().ToString("N2"));
                        }

                        // The NAME column is filled by grouping the rows by OmrName. count still
                        // points at the first data row, and each named group merges column 4 over
                        // as many rows as it has members, then moves count past them. For names X,
                        // X, Y, X is merged over the first two rows and Y labels the third.
                        // GroupBy keeps first-appearance order, so a label lines up with its rows
                        // only when rows of the same name are adjacent. A group with a blank name
                        // gets no label and does not move count.
                        var data = CrewExperienceMinimumRequirementList.GroupBy(x => x.OmrName).ToList();

                        foreach (var groupItem in data)
                        {
                            if (groupItem.Any() && !string.IsNullOrWhiteSpace(groupItem.Key))
                            {
                                worksheet.Cells[new CellIndex(count, 4), new CellIndex(count + groupItem.Count() - 1, 4)].Merge();
                                worksheet.Cells[new CellIndex(count, 4), new CellIndex(count + groupItem.Count() - 1, 4)].SetValue(groupItem.Key);
                                worksheet.Cells[new CellIndex(count, 4), new CellIndex(count + groupItem.Count() - 1, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
                                worksheet.Cells[new CellIndex(count, 4), new CellIndex(count + groupItem.Count() - 1, 4)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                                count += groupItem.Count();
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Lock status from the last CheckRecordIslocked; null means nothing is locked, which lets
        /// AddPlanningDetails continue to the can-plan check.
        /// </summary>
        private EvraTo.Contracts.Custom.Crew.OptimisedRecordLockResponse _optimisedRecordLockResponse = null;



        #endregion

        /// <summary>
        /// Subscribes to crew identifier cache change messages, which GetUpdatedSearchCrewIds
        /// handles; Cleanup removes the subscription.
        /// </summary>
        public ExperienceMatrixViewModel()
                    : base("Experience Matrix", "Experience Matrix", null)
        {
            ShowTransparentBackground = true;
            Messenger.Default.Register<EntityChangedMessage<CrewIdentifierCache>>(this, GetUpdatedSearchCrewIds);
        }



        #region navigattion

        /// <summary>
        /// Function which gets call on vessel change
        /// </summary>
        private void OnSelectedVesselChanged(BaseScrollItem<VesselDetails> selectedItem)
        {
            // The vessel header reload is started without awaiting it. It reads the vessel just
            // selected.
            SelectedVessel = selectedItem?.Entity;
            _ = SetVesselHeaderDetailAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// InitialiseDepartmentAndlevelList
        /// </summary>
        private void InitialiseDepartmentAndlevelList()
        {
            // Rebuilds both lookup lists from their enums on every refresh and selects the first
            // entry of each. RefreshAsync may then change both selections to match the vacancy.
            List<Lookup> departmentList = new List<Lookup>();

            foreach (EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment item in DataServices.Shared.Enumerations.EnumsHelper.GetValues<EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment>())
            {
                // Identifier holds the member's key value and Description the name found for that
                // key. The threshold and level checks compare Description with GetDescription of
                // enum members, so they match only when this name equals that member's
                // description.
                string key = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment>(item);

                departmentList.Add(new Lookup
                {
                    Identifier = key,
                    Description = DataServices.Shared.Enumerations.EnumsHelper.GetEnumNameFromKeyValue(typeof(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment), key)
                });
            }

            DepartmentList = departmentList;
            SelectedDepartment = DepartmentList.FirstOrDefault();


            List<Lookup> levelList = new List<Lookup>();

            foreach (EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel item in DataServices.Shared.Enumerations.EnumsHelper.GetValues<EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel>())
            {
                string key = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel>(item);

                levelList.Add(new Lookup
                {
                    Identifier = key,
                    Description = DataServices.Shared.Enumerations.EnumsHelper.GetEnumNameFromKeyValue(typeof(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel), key)
                });
            }

            LevelList = levelList;
            SelectedLevel = LevelList.FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// Hands the parameters the view was opened with back to Refresh, so department, level,
        /// vacancy and rows reset to what those parameters give.
        /// </summary>
        private void ClearSearch()
        {
            Refresh(ParameterDictionary);
        }

        /// <summary>
        /// InitialiseRequirementList
        /// </summary>
        private void InitialiseRequirementList()
        {
            // Chooses thresholds for three department and level combinations: senior officers of
            // either department, deck officers, and engineering officers. Any other combination,
            // or a null department or level, leaves ExperienceMatrixRequirement unchanged, and it
            // stays null until a first match.
            if (SelectedDepartment != null && SelectedLevel != null)
            {
                // && binds tighter than ||, so this reads as deck senior officers or engineering
                // senior officers, who share one set of thresholds.
                if (SelectedDepartment.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment.DeckNavigation) && SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.SeniorOfficers) || SelectedDepartment.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment.Engineering) && SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.SeniorOfficers))
                {
                    ExperienceMatrixRequirement = new EvraTo.Framework.Crew.ViewModel.Data.ExperienceMatrixRequirementViewModel
                    {
                        VMSRequiredInRank = 1.5,
                        VMSRequiredVMSEXP = 1.5,
                        VMSRequiredType = 4,
                        OMRequiredInRank = 3,
                        OMRequiredVMS = 2,
                        OMRequiredType = 6
                    };
                }
                else if (SelectedDepartment.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment.DeckNavigation) && SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.Officers))
                {
                    // Deck officers: the VMS thresholds are 0.67, 0.5 and 0.67, and every OM
                    // threshold is 0, so the OM flags pass for any total of 0 or more.
                    ExperienceMatrixRequirement = new EvraTo.Framework.Crew.ViewModel.Data.ExperienceMatrixRequirementViewModel
                    {
                        VMSRequiredInRank = 0.67,
                        VMSRequiredVMSEXP = 0.5,
                        VMSRequiredType = 0.67,
                        OMRequiredInRank = 0,
                        OMRequiredVMS = 0,
                        OMRequiredType = 0
                    };
                }
                else if (SelectedDepartment.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment.Engineering) && SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.Officers))
                {
                    // Engineering officers: the VMS thresholds are all 0.33 and the OM thresholds
                    // 0.
                    ExperienceMatrixRequirement = new EvraTo.Framework.Crew.ViewModel.Data.ExperienceMatrixRequirementViewModel
                    {
                        VMSRequiredInRank = 0.33,
                        VMSRequiredVMSEXP = 0.33,
                        VMSRequiredType = 0.33,
                        OMRequiredInRank = 0,
                        OMRequiredVMS = 0,
                        OMRequiredType = 0
                    };
                }
            }
        }
        /// <summary>
        /// GetExperienceMatrixDetails
        /// </summary>
        /// <param name="token"></param>
        private async Task GetExperienceMatrixDetails(System.Threading.CancellationToken token)
        {
            // Oil major requirements are fetched first, so CalculateSum, which runs later in this
            // method, has them to mark as met or unmet.
            await GetCrewOilMajorRequirements(token);

            // Totals and pass flags are cleared before the load. CalculateSum runs only when rows
            // arrive, so with no rows they stay at zero and false.
            TotalInRankExperience = TotalVMSExperience = TotalTypeExperience = TotalOilExperience = TotalChemicalExperience = TotalGASExperience= TotalDryCargoExperience = 0;

            IsVMSInRankRequirement = IsVMSExpRequirement = IsVMSTypeRequirement = IsOMInRankRequired = IsOMTypeRequired = IsOMVMSExpRequired = false;

            // The id list is rebuilt from the shared cache each time, so additions and removals
            // made elsewhere apply to this load.
            GetSearchCrewIds();
            List<CrewExperienceMatrixResponse> tempCrewExperienceMatrixResponse = null;

            // A new collection replaces the old one, dropping the previous rows together with the
            // CalculateSum hook attached to them.
            CrewExperienceMatrixSearchResponse = new SpecialisedObservableCollection<CrewExperienceMatrixResponseViewModel>();

            CrewExperienceMatrixSearchRequest = new CrewExperienceMatrixRequest();
            // IsSeniorOfficer is true only when the level description equals the SeniorOfficers
            // description. SelectedLevel, SelectedVessel and SelectedDepartment are read here
            // without null checks, so all three must be set before a load.
            if (SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.SeniorOfficers))
            {
                CrewExperienceMatrixSearchRequest.IsSeniorOfficer = true;
            }
            else
            {
                CrewExperienceMatrixSearchRequest.IsSeniorOfficer = false;
            }

            CrewExperienceMatrixSearchRequest.VesselId = SelectedVessel.VesselId;
            CrewExperienceMatrixSearchRequest.DepartmentId = SelectedDepartment.Identifier;
            CrewExperienceMatrixSearchRequest.SearchCrewIds = SearchCrewIds;

            // AddIsBusy and RemoveIsBusy come in pairs around each server call; the finally block
            // keeps the pair balanced when the call throws.
            AddIsBusy();

            try
            {
                // A cancelled request leaves the response null, which skips the row handling
                // below; any other exception is not caught here.
                tempCrewExperienceMatrixResponse = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperienceMatrix(CrewExperienceMatrixSearchRequest, token);
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty response clears the collection that was just created, so the grid shows no
            // rows.
            if (tempCrewExperienceMatrixResponse != null && !tempCrewExperienceMatrixResponse.Any())
            {
                CrewExperienceMatrixSearchResponse.Clear();
            }


            // Vessel type flags are recomputed from the preview loaded by
            // SetVesselHeaderDetailAsync; without a preview they keep their previous values. Crude
            // and product oil tankers both count as oil tankers.
            if (_vesselGenType != null)
            {
                IsOilTanker = false;
                IsGasTanker = false;
                IsChemicalTanker = false;
                IsDryCargo = false;

                if (_vesselGenType.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.VesselGenericType.CrudOilTanker) || _vesselGenType.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.VesselGenericType.ProductOilTanker))
                {
                    IsOilTanker = true;
                }

                if (_vesselGenType.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.VesselGenericType.GasTanker))
                {
                    IsGasTanker = true;
                }

                if (_vesselGenType.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.VesselGenericType.ChemicalTanker))
                {
                    IsChemicalTanker = true;
                }
                if (_vesselGenType.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.VesselGenericType.DryCargo))
                {
                    IsDryCargo = true;
                }
            }

            // Rows are loaded, preselected and totalled only when the server returned at least
            // one.
            if (tempCrewExperienceMatrixResponse != null && tempCrewExperienceMatrixResponse.Any())
            {
                CrewExperienceMatrixSearchResponse.Clear();
                CrewExperienceMatrixSearchResponse.AddRange(tempCrewExperienceMatrixResponse.Select(x => new CrewExperienceMatrixResponseViewModel(x, NavigationContext, false)).ToList());
                SelectCrewsOnInitialize(CrewExperienceMatrixSearchResponse.ToList());
                // The totals are recalculated on every selection change from this point on. The
                // rows chosen by SelectCrewsOnInitialize just above are selected before the
                // handler is attached, so the totals are calculated once here.
                CrewExperienceMatrixSearchResponse.OnSelectedItemsChanged = CalculateSum;
                CalculateSum();

                // Minimum requirements are cleared and fetched again for the ranks of the new
                // rows; when the response is empty or null, the previous list stays.
                CrewExperienceMinimumRequirementList.Reset();
                if (CrewExperienceMatrixSearchResponse.Any())
                {
                    await GetCrewExperienceMinimumRequirement(token);
                }
            }
            // Refreshes command availability, which depends on the new rows and their selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Preselects two rows for comparison: the first row and the first later row with a
        /// different RankId. For ranks A, A, B the first and third rows are selected; if every row
        /// has the same rank, only the first is. The list must not be empty, since the first row is
        /// used without a null check. The call in GetExperienceMatrixDetails passes rows it has
        /// just added.
        /// </summary>
        private void SelectCrewsOnInitialize(List<CrewExperienceMatrixResponseViewModel> crewExperienceMatrixResponse)
        {
            if (crewExperienceMatrixResponse != null)
            {
                var firstCrew = crewExperienceMatrixResponse.FirstOrDefault();

                firstCrew.IsSelected = true;

                var comparedCrew = crewExperienceMatrixResponse.Where(x => x.RankId != firstCrew.RankId).FirstOrDefault();
                if (comparedCrew != null)
                {
                    comparedCrew.IsSelected = true;
                }
            }

        }

        /// <summary>
        /// GetUpdatedSearchCrewIds
        /// </summary>
        /// <param name="changedMessage"></param>
        private void GetUpdatedSearchCrewIds(EntityChangedMessage<CrewIdentifierCache> changedMessage)
        {
            // Reloads the matrix, without awaiting, whenever the crew identifier cache reports an
            // addition; other change types and null messages are ignored.
            if (changedMessage != null && changedMessage.ChangeType == ChangeTypes.Added)
            {
                _ = GetExperienceMatrixDetails(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Builds the comma-joined id list: cached ids in cache order, then the cache's selected
        /// crew id when the view came from planning. Cached c1 and c2 with selected c3 give
        /// c1,c2,c3. Duplicates are kept, and with nothing to add the result is an empty string.
        /// </summary>
        private void GetSearchCrewIds()
        {
            List<string> crewIds = new List<string>();
            if (CrewIdentifierCache.CrewIdentifiers != null && CrewIdentifierCache.CrewIdentifiers.Any())
            {
                crewIds.AddRange(CrewIdentifierCache.CrewIdentifiers);
            }
            if (_isOpenFromPlan && !string.IsNullOrWhiteSpace(CrewIdentifierCache.SelectedCrewId))
            {
                crewIds.Add(CrewIdentifierCache.SelectedCrewId);
            }
            SearchCrewIds = string.Join(",", crewIds);
        }

        /// <summary>
        /// Search
        /// </summary>
        private void Search()
        {
            // The load starts without being awaited and runs up to its first unfinished await. The
            // thresholds are set after that, and CalculateSum, which reads them, runs only when
            // the load resumes once the server has replied.
            _ = GetExperienceMatrixDetails(GetCurrentCancellationToken());

            InitialiseRequirementList();
        }

        /// <summary>
        /// CanSearch
        /// </summary>
        /// <returns></returns>
        private bool CanSearch()
        {
            // Search is always enabled; no state affects it.
            return true;
        }


        /// <summary>
        /// Method to Calculate Sum
        /// </summary>
        private void CalculateSum()
        {
            // Each total covers only the IsSelected rows, so with nothing selected every total is
            // 0. This runs after every selection change once GetExperienceMatrixDetails attaches
            // it, and once after each load.
            TotalInRankExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.InRankExperience));
            TotalVMSExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.VMSExperience));
            TotalTypeExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.AllTankerExperience));
            TotalOilExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.OilExperience));
            TotalChemicalExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.ChemicalExperience));
            TotalGASExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.GasExperience));
            TotalDryCargoExperience = Convert.ToDouble(CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Sum(x => x.DryCargoExperience));
            // A flag is true when the total reaches its threshold, with equality counting as met:
            // a deck officer VMS threshold of 0.5 passes with exactly 0.5.
            // ExperienceMatrixRequirement must already be set by InitialiseRequirementList for the
            // chosen department and level.
            IsVMSInRankRequirement = ExperienceMatrixRequirement.VMSRequiredInRank <= TotalInRankExperience;
            IsOMInRankRequired = ExperienceMatrixRequirement.OMRequiredInRank <= TotalInRankExperience;
            IsVMSTypeRequirement = ExperienceMatrixRequirement.VMSRequiredType <= TotalTypeExperience;
            IsOMTypeRequired = ExperienceMatrixRequirement.OMRequiredType <= TotalTypeExperience;
            IsVMSExpRequirement = ExperienceMatrixRequirement.VMSRequiredVMSEXP <= TotalVMSExperience;
            IsOMVMSExpRequired = ExperienceMatrixRequirement.OMRequiredVMS <= TotalVMSExperience;

            // The type total follows the vessel's type. If several flags are set, the last check
            // wins in the order oil, gas, chemical, dry; with none set it stays 0. An oil tanker
            // whose selected rows have 2.5 oil experience gets a type total of 2.5.
            double TotalType = 0;
            if (IsOilTanker)
            {
                TotalType = TotalOilExperience;
            }
            if (IsGasTanker)
            {
                TotalType = TotalGASExperience;
            }
            if (IsChemicalTanker)
            {
                TotalType = TotalChemicalExperience;
            }
            if (IsDryCargo)
            {
                TotalType = TotalDryCargoExperience;
            }

            if (CrewOilMajorRequirementsList != null && CrewOilMajorRequirementsList.Any())
            {
                // A requirement is met when its value does not exceed the matching total. OmrRank,
                // OmrOperator and OmrType are nullable, and a lifted comparison with null is
                // false, so a missing value counts as unmet, while a missing OmrAllTanker is
                // treated as met. For example an OmrRank of 3 against an in-rank total of 2.5 is
                // unmet.
                CrewOilMajorRequirementsList.ToList().ForEach(x =>
                {
                    x.IsInRankRequirement = x.OmrRank <= Convert.ToDecimal(TotalInRankExperience);
                    x.IsExpRequirement = x.OmrOperator <= Convert.ToDecimal(TotalVMSExperience);
                    x.IsTypeRequirement = x.OmrType <= Convert.ToDecimal(TotalType);
                    x.IsInAllTanker = x.OmrAllTanker == null || x.OmrAllTanker <= Convert.ToDecimal(TotalTypeExperience);
                });
            }
            // The selected rows are captured after the totals are set, and every row receives the
            // same list through UpdateSelectedItems.
            _selectedCrewsForComparision = CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).ToList();
            CrewExperienceMatrixSearchResponse.ToList().ForEach(x => x.UpdateSelectedItems(this._selectedCrewsForComparision));
            // Command availability depends on how many rows are selected, so it is refreshed after
            // every selection change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// NavigateToSetMobilisationCellDialog
        /// </summary>
        private async Task<string> NavigateToSetMobilisationCellDialog()
        {
            // Opens the mobilisation cell dialog for the current row's crew and polls every 500 ms
            // until the dialog's SaveExecuted callback stores a result. The dialog must call
            // SaveExecuted whenever it closes, or this wait never ends. Returns the description
            // taken from the callback's result; it is null when there is no crew id or the
            // callback supplied no result.
            bool? isSavedMobilisationCell = null;
            string mobCellDesc = null;
            if (SelectedExperienceMatrixItem != null && SelectedExperienceMatrixItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedExperienceMatrixItem.Entity.CrewId))
            {
                CrewNavParam parameter = new CrewNavParam { SaveExecuted = (isConfirmed, result) =>
                    {
                        isSavedMobilisationCell = isConfirmed;
                        if(result!=null)
                        {
                        mobCellDesc =(result as CrewNavParam).MobCellDescription;

                        }
                    }, IsLocalSave = false, CrewId = SelectedExperienceMatrixItem.Entity.CrewId };

                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(NavigationContext, parameter);

                while (isSavedMobilisationCell == null)
                    await Task.Delay(500);

                // A false answer from the dialog shows an error saying the crew cannot be planned
                // without a mobilisation cell.
                if (isSavedMobilisationCell != null && !isSavedMobilisationCell.Value)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot plan crew without mobilisation cell");
                }
            }
            return mobCellDesc;
        }

        /// <summary>
        /// AddPlanningDetails
        /// </summary>
        /// <returns></returns>
        private async void AddPlanningDetails()
        {
            // Runs the planning checks in order and stops at the first that fails, usually after
            // an alert: planning status, berth rights for TPA or client users, overlapping
            // training, expired berth, planning rights, reliever not required, optimiser lock,
            // then the server's can-plan check. A null current row skips the status check.
            if (SelectedExperienceMatrixItem != null && !SelectedExperienceMatrixItem.IsPlanningApplicable.GetValueOrDefault())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
            }
            else
            {
                // CheckUserHasPlanRelieverAccess returns true for users who are neither TPA nor
                // client, so only those two groups are limited to berths in UserBerthAccessList.
                if (SelectedVacancy != null && SelectedVacancy.SvlId != null && !CheckUserHasPlanRelieverAccess(SelectedVacancy.SvlId))
                {
                    VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                    return;
                }
                // A new current cancellation token is created here and passed to the planning
                // calls below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                bool isTrainingRecordsExists = false;
                // The training check uses the first IsSelected row's crew. CanAddPlanningDetails
                // requires that row to be the only selected one.
                var crewId = CrewExperienceMatrixSearchResponse != null ? CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Select(x => x.CrewId).FirstOrDefault() : null;
                if (SelectedVacancy != null && !string.IsNullOrWhiteSpace(crewId))
                {
                    isTrainingRecordsExists = await CheckIsPlanningRecordExists(crewId, token);
                }
                // When training overlaps the service window, CheckIsPlanningRecordExists has
                // already opened the training details, so planning stops here without a further
                // message.
                if (isTrainingRecordsExists)
                    return;

                // SelectedVacancy is read without a null check; PlanRelieverCommand can run only
                // when CanAddPlanningDetails has found it set.
                if (SelectedVacancy.IsBerthExpired)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                }
                else if (IsUserTPA || IsUserClient || (SelectedVacancy != null && SelectedVacancy.IsUserHavePlanningCellAccess))
                {
                    bool relieverNotRequired = false;
                    // The reliever check runs only for a vacancy with a berth id; without one,
                    // planning goes on as if a reliever were required.
                    if (!string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
                    {
                        relieverNotRequired = await CheckRelieverNotRequired(SelectedVacancy.SvlId);
                    }

                    if (relieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    }
                    else
                    {
                        // CheckRecordIslocked clears the previous lock response before asking, so
                        // a cancelled check leaves it null and planning goes on as unlocked.
                        await CheckRecordIslocked();
                        if (_optimisedRecordLockResponse == null)
                        {
                            // When any of these is missing, including a vessel id from the opening
                            // parameters, nothing further happens and no message is shown.
                            if (CrewExperienceMatrixSearchResponse != null && SelectedExperienceMatrixItem != null && SelectedExperienceMatrixItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedExperienceMatrixItem.Entity.CrewId) && SelectedVacancy != null && !string.IsNullOrWhiteSpace(_vesselId))
                            {
                                bool _canPlanCrew = false;
                                try
                                {
                                    // The server decides whether this crew and rank may be planned
                                    // on the vessel. A cancelled call leaves false, which ends
                                    // planning without a message.
                                    _canPlanCrew = await VMService.DataService.CrewingDataserviceAPI.CheckCanPlanCrewForVessel(new Framework.Common.Model.Crew.CheckCanPlanCrewForVesselRequest
                                    {
                                        CrewId = SelectedExperienceMatrixItem.CrewId,
                                        VesselId = _vesselId,
                                        RankId = SelectedExperienceMatrixItem.RankId
                                    }, token);
                                }
                                catch (OperationCanceledException)
                                {
                                    // Dismiss only if operation is canceled and return null object
                                }
                                if (_canPlanCrew)
                                {
                                    CrewServicePlannedDetail entity;

                                    // With a TBA slot, the dates, reliever, service id and
                                    // contract length come from the slot; otherwise they come from
                                    // the vacancy's due relief date. Every date is marked
                                    // DateTimeKind.Unspecified, and a missing date falls back to
                                    // today. The slot's contract length counts both end days: a
                                    // slot from day 1 to day 10 gives 10 days, and a slot missing
                                    // either date gives 0.
                                    if (_tBASlotObject != null)
                                    {
                                        //From TBA section
                                        entity = new CrewServicePlannedDetail()
                                        {
                                            CrewId = SelectedExperienceMatrixItem.CrewId,
                                            BerthId = SelectedVacancy.SvlId,
                                            BerthRankId = SelectedVacancy.RankId,
                                            RankId = SelectedExperienceMatrixItem.RankId,
                                            VesselId = SelectedVacancy.VesselId,
                                            VesselTypeId = SelectedVacancy.VesselType,
                                            RelieverCrewId = _tBASlotObject.RelieverCrewId,
                                            RelieverServiceId = _tBASlotObject.RelieverServiceId,

                                            StartDate = _tBASlotObject.SlotStartDate != null ? DateTime.SpecifyKind(_tBASlotObject.SlotStartDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),

                                            PlanningStatusId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewPlanningStatus.Tentative),
                                            ServiceActiveStatusId = Convert.ToInt32(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned)),

                                            EndDate = _tBASlotObject.SlotEndDate != null ? DateTime.SpecifyKind(_tBASlotObject.SlotEndDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),

                                            ContractType = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewEmploymentType.Experience),
                                            ServiceId = _tBASlotObject.SlotId,
                                            ContractLength = _tBASlotObject.SlotEndDate != null && _tBASlotObject.SlotStartDate != null ? Convert.ToInt32((_tBASlotObject.SlotEndDate.Value - _tBASlotObject.SlotStartDate.Value).TotalDays) + 1 : 0,
                                            ContractLengthUnit = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ContractLengthUnit.Day),
                                        };
                                    }
                                    else
                                    {
                                        //From Plan View
                                        entity = new CrewServicePlannedDetail()
                                        {
                                            CrewId = SelectedExperienceMatrixItem.CrewId,
                                            BerthId = SelectedVacancy.SvlId,
                                            BerthRankId = SelectedVacancy.RankId,
                                            RankId = SelectedExperienceMatrixItem.RankId,
                                            VesselId = SelectedVacancy.VesselId,
                                            VesselTypeId = SelectedVacancy.VesselType,
                                            RelieverCrewId = SelectedVacancy.CrewId,
                                            RelieverServiceId = SelectedVacancy.CrewServiceId,

                                            StartDate = SelectedVacancy.CrewDueRelief != null ? DateTime.SpecifyKind(SelectedVacancy.CrewDueRelief.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),

                                            PlanningStatusId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewPlanningStatus.Tentative),
                                            ServiceActiveStatusId = Convert.ToInt32(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Planned)),

                                            EndDate = SelectedVacancy.CrewDueRelief != null ? DateTime.SpecifyKind(SelectedVacancy.CrewDueRelief.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),

                                            ContractType = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewEmploymentType.Experience)
                                        };

                                        // Plan view contract: the vacancy's own length and unit
                                        // when the length is set and not zero, otherwise 120 days
                                        // for officers, 180 days for ratings, and 1 day for any
                                        // other rank category.
                                        if (SelectedVacancy.ContractDays != null && SelectedVacancy.ContractDays != 0)
                                        {
                                            entity.ContractLength = Convert.ToInt32(SelectedVacancy.ContractDays);
                                            entity.ContractLengthUnit = SelectedVacancy.ContractLengthUnits;
                                        }
                                        else if (SelectedVacancy.RankCategoryId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewRankCategory.Officer))
                                        {
                                            entity.ContractLength = 120;
                                            entity.ContractLengthUnit = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ContractLengthUnit.Day);

                                        }
                                        else if (SelectedVacancy.RankCategoryId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CrewRankCategory.Rating))
                                        {
                                            entity.ContractLength = 180;
                                            entity.ContractLengthUnit = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ContractLengthUnit.Day);
                                        }
                                        else
                                        {
                                            entity.ContractLength = 1;
                                            entity.ContractLengthUnit = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ContractLengthUnit.Day);
                                        }
                                    }

                                    // Rank, cancellation notes and the auto-approve flag are set
                                    // on this object later, before SavePlanningDetail validates
                                    // and saves it.
                                    planningDetails = new CrewServicePlannedDetailViewModel(entity, null);

                                    // Must run before the branch below and before
                                    // ExecuteSavePlanningDetails, since both read
                                    // _isBerthAutoApproved.
                                    await CheckBerthForAutoApprove(token);

                                    bool isRequirementExistsForBerth = await CheckIfRecruitmentExistsForBerth(SelectedVacancy.SvlId, token);

                                    // Endorsement matters only when the berth is auto-approved and
                                    // has a recruitment. If the crew is not an endorsed candidate,
                                    // saving continues only through the cancellation notes dialog,
                                    // whose callback is AddCancellationNotesWithNewRecord.
                                    if (_isBerthAutoApproved && isRequirementExistsForBerth)
                                    {
                                        planningDetails.IsBerthAutoApprove = _isBerthAutoApproved;
                                        //Check if crew selected is in the Endorsed List of the selected Berth.
                                        List<string> crewIds = new List<string>
                                        {
                                            entity.CrewId
                                        };
                                        bool iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(SelectedVacancy.SvlId, crewIds, token);

                                        if (!iscrewExistsInEndorsedCandidates)
                                        {
                                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);
                                        }
                                        else
                                        {
                                            // On a rank mismatch the user chooses whether the crew
                                            // takes the berth rank. The save runs after either
                                            // answer, and IsCrewRankUpdateRequired is set only on
                                            // yes.
                                            if (SelectedExperienceMatrixItem.RankId != SelectedVacancy.RankId)
                                            {
                                                VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", async (result) =>
                                                {
                                                    if (result.HasValue && result.Value)
                                                    {
                                                        planningDetails.RankId = SelectedVacancy.RankId;
                                                        planningDetails.IsCrewRankUpdateRequired = true;
                                                    }
                                                    await SavePlanningDetail(planningDetails, token);
                                                });
                                            }
                                            else
                                            {
                                                await SavePlanningDetail(planningDetails, token);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without both auto-approve and a recruitment, the same
                                        // rank question leads straight to saving.
                                        if (SelectedExperienceMatrixItem.RankId != SelectedVacancy.RankId)
                                        {
                                            VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", async (result) =>
                                            {
                                                if (result.HasValue && result.Value)
                                                {
                                                    planningDetails.RankId = SelectedVacancy.RankId;
                                                    planningDetails.IsCrewRankUpdateRequired = true;
                                                }
                                                await SavePlanningDetail(planningDetails, token);
                                            });
                                        }
                                        else
                                        {
                                            await SavePlanningDetail(planningDetails, token);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A lock that is in process is reported with its planning cell and
                            // manager, worded by the locked record type: seafarer, berth or slot.
                            // Any other lock status gets a general message to try later. A record
                            // type outside those three leaves the message null.
                            if (_optimisedRecordLockResponse.RecordLockStatus == DataServices.Shared.Enumerations.Crew.OptimiserLockingStatus.InProcess)
                            {
                                string displayAlertMessage = null;
                                if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Seafarer)
                                {
                                    displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                }
                                else if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Berth)
                                {
                                    displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                }
                                else if (_optimisedRecordLockResponse.RecordType == DataServices.Shared.Enumerations.Crew.OptimiserLockObjectType.Slot)
                                {
                                    displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                }

                                VMService.DialogService.Alert(displayAlertMessage);
                            }
                            else
                            {
                                VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                            }
                        }
                    }
                }
                else
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        /// <summary>
        /// Tests whether any training booking overlaps the planned service window. If one does, it
        /// opens the training details for the overlapping bookings and returns true. No bookings,
        /// or a cancelled fetch, returns false. SelectedVacancy must be set.
        /// </summary>
        private async Task<bool> CheckIsPlanningRecordExists(string crewId, System.Threading.CancellationToken token)
        {
            var trainingRecords = await GetTrainingDetails(crewId, token);

            if ((trainingRecords == null || !trainingRecords.Any()))
            {
                return false;
            }

            // The window starts at the vacancy's due relief date, or today, and is one day long by
            // default.
            DateTime serviceStartDate = SelectedVacancy.CrewDueRelief ?? DateTime.Today;

            DateTime serviceEndDate = serviceStartDate.AddDays(1);
            // The unit widens the window: M adds ContractDays months, D adds days, and W adds
            // seven days per unit, so a unit of W with ContractDays 2 ends 14 days after the
            // start. Any other unit, or a null ContractDays, keeps the one-day default.
            if (!string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) && SelectedVacancy.ContractLengthUnits == "M" && SelectedVacancy.ContractDays != null)
            {
                serviceEndDate = serviceStartDate.AddMonths(SelectedVacancy.ContractDays.Value);
            }
            else if (!string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) && SelectedVacancy.ContractLengthUnits == "D" && SelectedVacancy.ContractDays != null)
            {
                serviceEndDate = serviceStartDate.AddDays(SelectedVacancy.ContractDays.Value);
            }
            else if (!string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) && SelectedVacancy.ContractLengthUnits == "W" && SelectedVacancy.ContractDays != null)
            {
                serviceEndDate = serviceStartDate.AddDays(SelectedVacancy.ContractDays.Value * 7);
            }
            else if (string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits))
            {
                serviceEndDate = serviceStartDate.AddDays(1);
            }

            // Two ranges overlap when each starts no later than the other ends. Boundaries count,
            // so a booking that ends on the start date still overlaps.
            bool isTrainingRecordExists = trainingRecords.Any(x => serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime);
            if (isTrainingRecordExists)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateTrainingBookingDetailsView(NavigationContext, trainingRecords.Where(x => serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime).ToList(), false, serviceStartDate);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fetches the training booking events for one crew. A blank crew id or a cancelled fetch
        /// returns null.
        /// </summary>
        private async Task<List<EvraTo.Framework.Common.Model.Crew.SeafarerCalenderEventDetailsResponse>> GetTrainingDetails(string crewId, System.Threading.CancellationToken token)
        {
            List<EvraTo.Framework.Common.Model.Crew.SeafarerCalenderEventDetailsResponse> trainingRecords = null;

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();

                try
                {
                    trainingRecords = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), new EvraTo.Framework.Common.Model.Crew.TrainingBookingSearchRequest() { CrewIds = new List<string> { crewId } });
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return trainingRecords;
        }


        /// <summary>
        /// Asks the server whether any of the given crews is a candidate in the berth's
        /// recruitment. A cancelled call answers false, which the caller treats as not endorsed.
        /// </summary>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            bool isCrewExistsEndorsedList = false;
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }
            finally
            {
                RemoveIsBusy();
            }
            return isCrewExistsEndorsedList;
        }


        /// <summary>
        /// Callback of the cancellation notes dialog. Blank notes, or no pending planningDetails,
        /// end planning without saving. Otherwise the notes and sub status are attached, and the
        /// same rank question and save follow as in AddPlanningDetails, using the current token
        /// read at that moment.
        /// </summary>
        private void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            if (!string.IsNullOrWhiteSpace(notes) && planningDetails != null)
            {
                planningDetails.CancellationNotes = notes;
                planningDetails.CancelSubStatus = cancelSubStatus;

                if (SelectedExperienceMatrixItem.RankId != SelectedVacancy.RankId)
                {
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?", async (result) =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            planningDetails.RankId = SelectedVacancy.RankId;
                            planningDetails.IsCrewRankUpdateRequired = true;
                        }
                        await SavePlanningDetail(planningDetails, GetCurrentCancellationToken());
                    });
                }
                else
                {
                    // The save is started without awaiting because this callback returns void.
                    _ = SavePlanningDetail(planningDetails, GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// CanAddPlanningDetails
        /// </summary>
        /// <returns></returns>
        private bool CanAddPlanningDetails()
        {
            // Planning needs exactly one selected row, that row from the search, a vacancy with an
            // entity, and a view opened from planning. After a load that preselects two rows of
            // different ranks, the command stays disabled until one is deselected.
            if (CrewExperienceMatrixSearchResponse != null)
            {
                return CrewExperienceMatrixSearchResponse.Count(x => x.IsSelected) == 1 && CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).All(y => y.IsCrewFromSearch) && SelectedVacancy != null && SelectedVacancy.Entity != null && _isOpenFromPlan;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// SavePlanningDetail
        /// </summary>
        /// <param name="planningDetails"></param>
        /// <param name="token"></param>
        private async Task SavePlanningDetail(CrewServicePlannedDetailViewModel planningDetails, System.Threading.CancellationToken token)
        {
            // First validates crew incompatibility for the planned vessel, dates and service. An
            // error message from the server becomes a confirmation, and saving continues only if
            // the user agrees. A cancelled validation leaves the response null, so saving goes
            // ahead. A null planningDetails does nothing.
            if (planningDetails != null)
            {
                bool canProceed = true;
                CrewInCompatibilityDetailsResponse response = null;
                List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();

                CrewInCompatibilityDetailRequest incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                {
                    CrewId = planningDetails.CrewId,
                    VesselId = planningDetails.VesselId,
                    StartDate = planningDetails.StartDate,
                    EndDate = planningDetails.EndDate,
                    ServiceDetailId = planningDetails.ServiceId
                };
                incompatibilityRequestList.Add(incompatibilityRequest);
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, token);
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }

                if (canProceed)
                {
                    await ExecuteSavePlanningDetails(planningDetails);
                }
            }
        }
        private async Task ExecuteSavePlanningDetails(CrewServicePlannedDetailViewModel planningDetails)
        {
            // On an auto-approved berth, a crew without a mobilisation cell must get one through
            // the dialog first; a blank description stops the save.
            bool isSelectedRecordDoesNotHaveMobCell = SelectedExperienceMatrixItem != null && SelectedExperienceMatrixItem.Entity != null && string.IsNullOrWhiteSpace(SelectedExperienceMatrixItem.Entity.MobilisationCellId);
            string mobCellDesc = null;
            if (isSelectedRecordDoesNotHaveMobCell && _isBerthAutoApproved)
            {
                mobCellDesc = await NavigateToSetMobilisationCellDialog();
            }

            if (isSelectedRecordDoesNotHaveMobCell && _isBerthAutoApproved && string.IsNullOrWhiteSpace(mobCellDesc))
            {
                return;
            }

            AddIsBusy();
            try
            {
                // A cancelled save is swallowed. The busy count is then released, the added
                // message sent and the view closed, just as after a normal save.
                await planningDetails.Save();
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }

            RemoveIsBusy();
            // Listeners receive planningDetails in an EntityChangedMessage with ChangeTypes.Added.
            Messenger.Default.Send(new EntityChangedMessage<CrewServicePlannedDetailViewModel>(planningDetails, ChangeTypes.Added, null));

            Close();
        }
        /// <summary>
        /// CheckIfRecruitmentExistsForBerth
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> CheckIfRecruitmentExistsForBerth(string berthId, System.Threading.CancellationToken token)
        {
            // A cancelled check answers false, so AddPlanningDetails skips the endorsement branch.
            AddIsBusy();
            bool isRequirementExistsForBerth = false;
            try
            {
                isRequirementExistsForBerth = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementExistByBerthId(berthId, token);
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }
            finally
            {
                RemoveIsBusy();
            }
            return isRequirementExistsForBerth;
        }

        /// <summary>
        /// RemoveSearchItem
        /// </summary>
        private void RemoveSearchItem()
        {
            // Shows the yes/no dialog; the removal itself happens in OnRemoveConfirmationClosed
            // when the dialog closes.
            VMService.DialogService.Confirm(GetRemoveConfirmationDialog());
        }

        /// <summary>
        /// method to display dialog when record is removed from the grid
        /// </summary>
        /// <returns></returns>
        private DialogParameters GetRemoveConfirmationDialog()
        {
            return new DialogParameters
            {
                Content = "Do you want to remove selected record(s) from Experience Matrix?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnRemoveConfirmationClosed,
            };
        }
        /// <summary>
        /// OnRemoveConfirmationClosed
        /// </summary>
        /// <param name="confirmationIsYes"></param>
        private void OnRemoveConfirmationClosed(bool? confirmationIsYes)
        {
            // Acts only on Yes with at least one row selected. The selected ids leave the shared
            // CrewIdentifierCache list, the cache's selected crew id is cleared if it was among
            // them, and the matrix reloads without awaiting, so GetSearchCrewIds builds the new
            // request from the reduced cache.
            if (Equals(confirmationIsYes, true)
                       && CrewExperienceMatrixSearchResponse != null && CrewExperienceMatrixSearchResponse.Any(response => response.IsSelected))
            {
                List<string> crewIds = CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).Select(y => y.CrewId).ToList();

                if (CrewIdentifierCache.CrewIdentifiers != null && CrewIdentifierCache.CrewIdentifiers.Any())
                {
                    foreach (string id in crewIds)
                    {
                        CrewIdentifierCache.CrewIdentifiers.Remove(id);
                    }
                }
                if (crewIds != null && crewIds.Any(crewId => crewId == CrewIdentifierCache.SelectedCrewId))
                {
                    CrewIdentifierCache.RemoveSelectedCrewIdentifier();
                }

                _ = GetExperienceMatrixDetails(GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// CanRemoveSearchItem
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveSearchItem()
        {
            // Removal needs at least one selected row, and every selected row must be from the
            // search.
            if (CrewExperienceMatrixSearchResponse != null)
            {
                return CrewExperienceMatrixSearchResponse.Any(x => x.IsSelected) && CrewExperienceMatrixSearchResponse.Where(x => x.IsSelected).All(y => y.IsCrewFromSearch);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// CheckRecordIsLocked
        /// </summary>
        /// <returns></returns>
        private async Task CheckRecordIslocked()
        {
            // Asks the optimiser whether the vacancy's berth, the current row's crew or the TBA
            // slot is locked. The previous response is cleared before asking, so a cancelled call
            // leaves null. With no current row nothing is asked and the previous response stays.
            // SelectedVacancy must be set.
            if (SelectedExperienceMatrixItem != null)
            {
                EvraTo.Contracts.Custom.Crew.OptimisedRecordLockRequest lockRequest = new EvraTo.Contracts.Custom.Crew.OptimisedRecordLockRequest();

                lockRequest.BerthIds = new List<string> { SelectedVacancy.SvlId };
                lockRequest.CrewIds = new List<string> { SelectedExperienceMatrixItem.CrewId };

                if (_tBASlotObject != null)
                {
                    lockRequest.SlotIds = new List<string> { _tBASlotObject.SlotId };
                }
                if (_optimisedRecordLockResponse != null)
                {
                    _optimisedRecordLockResponse = null;
                }

                AddIsBusy();
                try
                {
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// CheckRelieverNotRequired
        /// </summary>
        /// <param name="berthId"></param>
        /// <returns></returns>
        private async Task<bool> CheckRelieverNotRequired(string berthId)
        {
            // Returns false for a blank berth id or a cancelled call, so planning then goes on.
            bool _isRelieverNotRequired = false;

            if (!string.IsNullOrWhiteSpace(berthId))
            {
                AddIsBusy();

                try
                {
                    _isRelieverNotRequired = await VMService.DataService.CrewingDataserviceAPI.CheckIfRelieverNotRequiredOnBerth(berthId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return _isRelieverNotRequired;
        }

        /// <summary>
        /// CheckBerthForAutoApprove
        /// </summary>
        /// <param name="token"></param>
        private async Task CheckBerthForAutoApprove(System.Threading.CancellationToken token)
        {
            // Cleared first, so a skipped or cancelled check means not auto-approved. The server's
            // IsSuccess becomes the flag, and any message it returns is shown as a warning
            // whatever the flag.
            _isBerthAutoApproved = false;
            if (SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.RankId)
                                                && !string.IsNullOrWhiteSpace(SelectedVacancy.VesselId)
                                                && SelectedExperienceMatrixItem != null
                                                && !string.IsNullOrWhiteSpace(SelectedExperienceMatrixItem.CrewId))
            {
                AddIsBusy();
                try
                {
                    ErrorUpdateResponse response = await VMService.DataService.CrewingDataserviceAPI.CheckBerthAutoApproveExists(new CheckBerthAutoApproveExistsRequest { VesselId = SelectedVacancy.VesselId, RankId = SelectedVacancy.RankId, IsCheckFromPlanning = true, CrewId = SelectedExperienceMatrixItem.CrewId, ServiceId = null, BerthId = SelectedVacancy.SvlId }, token);

                    _isBerthAutoApproved = response.IsSuccess;

                    if (!string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, response.ErrorMessage);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// GetCrewOilMajorRequirements
        /// </summary>
        /// <param name="token"></param>
        private async Task GetCrewOilMajorRequirements(System.Threading.CancellationToken token)
        {
            // Empties the list first, so a missing department, a blank identifier or a cancelled
            // call leaves it empty. The request uses _vesselId from the opening parameters rather
            // than SelectedVessel.
            bool isSeniorOfficer = false;
            // Reset is called without a null check, so Initialise must have created the list.
            CrewOilMajorRequirementsList.Reset();
            if (SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.SeniorOfficers))
            {
                isSeniorOfficer = true;
            }
            else
            {
                isSeniorOfficer = false;
            }

            List<CrewOilMajorRequirementsDetails> data = null;
            if (SelectedDepartment != null && !string.IsNullOrWhiteSpace(SelectedDepartment.Identifier))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewOilMajorRequirements(new FetchCrewOilMajorRequirementsRequest { DepartmentId = SelectedDepartment.Identifier, IsSeniorOfficer = isSeniorOfficer, VesselId = _vesselId }, token);
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (CrewOilMajorRequirementsList != null)
            {
                if (data != null && data.Any())
                {
                    // Only a non-empty result is added, each item wrapped with the current
                    // navigation context.
                    CrewOilMajorRequirementsList.AddRange(data.Select(x => new CrewOilMajorRequirementsDetailsViewModel(x, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// GetCrewExperienceMinimumRequirement
        /// </summary>
        /// <param name="token"></param>
        private async Task GetCrewExperienceMinimumRequirement(System.Threading.CancellationToken token)
        {
            // Fetches minimum experience for the rank ids of all loaded rows, duplicates included,
            // and flags each row that falls below a minimum for its rank.
            bool isSeniorOfficer = false;
            if (SelectedLevel.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.SeniorOfficers))
            {
                isSeniorOfficer = true;
            }
            else
            {
                isSeniorOfficer = false;
            }

            List<CrewExperienceMinimumRequirement> data = null;
            if (SelectedDepartment != null && !string.IsNullOrWhiteSpace(SelectedDepartment.Identifier))
            {
                AddIsBusy();
                try
                {
                    // Reuses the oil major request type and adds the rank ids of the loaded rows.
                    FetchCrewOilMajorRequirementsRequest request = new EvraTo.Contracts.Custom.Crew.FetchCrewOilMajorRequirementsRequest
                    {
                        DepartmentId = SelectedDepartment.Identifier,
                        VesselId = _vesselId,
                        IsSeniorOfficer = isSeniorOfficer,
                        RankIds = CrewExperienceMatrixSearchResponse.Select(x => x.RankId).ToList()
                    };
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewExperienceMinimumRequirement(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (CrewExperienceMinimumRequirementList != null)
                {
                    if (data != null && data.Any())
                    {
                        CrewExperienceMinimumRequirementList.AddRange(data.Select(x => new CrewExperienceMinimumRequirementViewModel(x, NavigationContext)));
                    }
                    // A row is flagged when any requirement for its rank has a minimum above the
                    // row's own value: a rank minimum of 1 against 0.8 in-rank experience sets
                    // IsInRankMinimum. This method only ever sets these flags to true.
                    CrewExperienceMatrixSearchResponse.ToList().ForEach(x =>
                    {
                        var item = CrewExperienceMinimumRequirementList.FirstOrDefault(y => y.RnkId == x.RankId && y.OmmRankMinimum > x.InRankExperience);
                        if (item != null)
                        {
                            x.IsInRankMinimum = true;
                        }
                        item = CrewExperienceMinimumRequirementList.FirstOrDefault(y => y.RnkId == x.RankId && y.OmmVMSMinimum > x.VMSExperience);
                        if (item != null)
                        {
                            x.IsVmsMinimum = true;
                        }
                    });
                }
            }
        }

        private async Task SetVesselHeaderDetailAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
                // Uses the lookup's selected vessel when there is one, otherwise the opening
                // vessel id. A cancelled call keeps the previous preview.
                _vesselGenType = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(SelectedVessel?.VesselId ?? _vesselId, token);
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        private async Task GetCurrentUser(System.Threading.CancellationToken token)
        {
            // Loads the user whose site type FetchUserType checks, so it must finish before
            // FetchUserType runs.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Dismiss only if operation is canceled and return null object
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchUserType(System.Threading.CancellationToken token)
        {
            // A TPA site type marks the user as TPA without asking the server; otherwise the
            // server's client permission decides IsUserClient. Berth rights are fetched afterwards
            // in both cases.
            if (_user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.SiteInfoTypes.TPA))
            {
                IsUserTPA = true;
            }
            else
            {
                AddIsBusy();

                try
                {
                    CrewUserClientDetail userClientDetail = await VMService.DataService.CrewingDataserviceAPI.CheckUserHasClientPermission(token);

                    if (userClientDetail.HasPermission)
                    {
                        IsUserClient = true;
                    }
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            await GetUserBerthAccessRights();
        }

        private async Task GetUserBerthAccessRights()
        {
            // Only TPA or client users need berth rights. For other users the list is not fetched,
            // and CheckUserHasPlanRelieverAccess allows every berth.
            if (IsUserTPA || IsUserClient)
            {
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                List<UserBerthAccessRights> userBerthAccessList = new List<UserBerthAccessRights>();
                AddIsBusy();

                try
                {
                    // Equivalent to IsUserTPA: the flag sent is true for TPA users and false for
                    // client users.
                    bool isUserTpa = IsUserTPA ? true : IsUserClient ? false : false;

                    // A blank vessel id skips the fetch, leaving an empty list, which keeps the
                    // previous rights.
                    if (!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        userBerthAccessList = await VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(_vesselId, isUserTpa, token);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Dismiss only if operation is canceled and return null object
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty, null or cancelled fetch keeps the previous list; a non-empty one
                // replaces it with a new list.
                if (userBerthAccessList != null && userBerthAccessList.Any())
                {
                    UserBerthAccessList = new List<UserBerthAccessRights>();
                    UserBerthAccessList.AddRange(userBerthAccessList);
                }
            }

        }

        /// <summary>
        /// Returns true for users who are neither TPA nor client. For those two groups it returns
        /// true only when a rights entry for this berth id has planning access; a null or empty
        /// rights list denies access.
        /// </summary>
        public bool CheckUserHasPlanRelieverAccess(string svlId)
        {
            if (IsUserTPA || IsUserClient)
            {
                if (UserBerthAccessList != null && UserBerthAccessList.Any() && UserBerthAccessList.Where(x => x.HasPlanningAccess).Any(x => x.BerthId == svlId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        #region Base
        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            // Creates the two requirement collections that later loads Reset and fill without null
            // checks; Cleanup releases them.
            CrewOilMajorRequirementsList = new SpecialisedObservableCollection<CrewOilMajorRequirementsDetailsViewModel>();
            CrewExperienceMinimumRequirementList = new SpecialisedObservableCollection<CrewExperienceMinimumRequirementViewModel>();
        }//method : Initialise

        /// <summary>
        /// Resets department and level to their first entries and chooses thresholds for them
        /// before reading the parameters. A vacancy that then moves the department or level leaves
        /// the thresholds as chosen here until the next Search.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            InitialiseDepartmentAndlevelList();

            InitialiseRequirementList();

            if (parameter != null)
            {
                // A parameter that is not a Dictionary<string, object> becomes null here, and the
                // dictionary block is skipped. The indexer throws for a missing key, so VesselId,
                // VesselName, IsOpenFromPlanning, VacancyDetails and SelectedTBASlot must all be
                // present, and IsOpenFromPlanning must hold a bool.
                ParameterDictionary = parameter as Dictionary<string, object>;

                // A new lookup is created on every refresh with a parameter, wired to
                // OnSelectedVesselChanged.
                AllVesselLookup = new AllVesselLookupControlViewModel(NavigationContext, OnSelectedVesselChanged, false);

                if (ParameterDictionary != null)
                {
                    // Get all the values from the ParameterDictionary here
                    _vesselId = ParameterDictionary["VesselId"] as string;

                    _vesselName = ParameterDictionary["VesselName"] as string;

                    _isOpenFromPlan = (bool)ParameterDictionary["IsOpenFromPlanning"];

                    CrewListDetail tempSelectedVacancy = ParameterDictionary["VacancyDetails"] as CrewListDetail;

                    _tBASlotObject = ParameterDictionary["SelectedTBASlot"] as CreateTBASlotDetail;

                    if (tempSelectedVacancy != null)
                    {
                        SelectedVacancy = new CrewListDetailViewModel(tempSelectedVacancy, NavigationContext);
                    }

                    if (SelectedVacancy != null && SelectedVacancy.Entity != null)
                    {
                        IsAllVesselSearch = false;
                        RaisePropertyChanged(() => IsAllVesselSearch);

                        // A vacancy moves the department to Engineering when its department short
                        // code matches, and the level to Officers when its rank category matches;
                        // otherwise the first entries stay selected.
                        if (SelectedVacancy.DepartmentName == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.ExperienceMatrixDepartmentShortCode.Engineering))
                        {
                            SelectedDepartment = DepartmentList.Where(x => x.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixDepartment.Engineering)).FirstOrDefault();
                        }

                        if (SelectedVacancy.RankCategoryId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.ExperienceMatrixCrewRank.Officers))
                        {
                            SelectedLevel = LevelList.Where(x => x.Description == DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.Framework.Crew.ViewModel.Data.CrewExperienceMatrixLevel.Officers)).FirstOrDefault();
                        }
                    }
                    else
                    {
                        IsAllVesselSearch = true;
                    }


                    // Seeds the lookup with the opening vessel's name and id.
                    AllVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails { VesselName = _vesselName, VesselId = _vesselId }); // Set the selected vessel which is set from the crew list section in the AllVesselLookup
                }
            }

            // The steps run in sequence: the vessel preview first because the matrix load reads
            // its type, then the user because FetchUserType reads its site type.
            var token = GetCurrentCancellationToken();

            await SetVesselHeaderDetailAsync(token);

            await GetExperienceMatrixDetails(token);

            await GetCurrentUser(token);

            await FetchUserType(token);

            // base.Refresh receives the same parameter once every load has finished.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Method to raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each command property creates its command on first access, so these checks always
            // pass, and a call here also creates any command not yet built.
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (ClearCommand != null)
            {
                ClearCommand.RaiseCanExecuteChanged();
            }
            if (PlanRelieverCommand != null)
            {
                PlanRelieverCommand.RaiseCanExecuteChanged();
            }
            if (RemoveCommand != null)
            {
                RemoveCommand.RaiseCanExecuteChanged();
            }
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Called at the end of Lifetime of object
        /// </summary>
        public override void Cleanup()
        {
            // Removes the messenger subscription made in the constructor so change messages stop
            // reaching this instance, then cleans up and drops the objects this view model holds.
            Messenger.Default.Unregister<EntityChangedMessage<CrewIdentifierCache>>(this, GetUpdatedSearchCrewIds);
            if (AllVesselLookup != null)
            {
                AllVesselLookup.CleanupItems();
                AllVesselLookup.Cleanup();
                AllVesselLookup.Clear();
                AllVesselLookup = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }

            if (UserBerthAccessList != null)
            {
                UserBerthAccessList.Clear();
                UserBerthAccessList = null;
            }

            if (SelectedDepartment != null)
            {
                SelectedDepartment = null;
            }

            if (LevelList != null)
            {
                LevelList.Clear();
                LevelList = null;
            }

            if (SelectedLevel != null)
            {
                SelectedLevel = null;
            }

            if (ParameterDictionary != null)
            {
                ParameterDictionary.Clear();
                ParameterDictionary = null;
            }

            if (ExperienceMatrixRequirement != null)
            {
                ExperienceMatrixRequirement.Cleanup();
                ExperienceMatrixRequirement = null;
            }

            if (CrewExperienceMatrixSearchRequest != null)
            {
                CrewExperienceMatrixSearchRequest = null;
            }

            if (CrewExperienceMatrixSearchResponse != null)
            {
                CrewExperienceMatrixSearchResponse = null;
            }
            if (_selectedCrewsForComparision != null)
            {
                _selectedCrewsForComparision.Clear();
                _selectedCrewsForComparision = null;
            }
            if (SelectedExperienceMatrixItem != null)
            {
                SelectedExperienceMatrixItem.Cleanup();
                SelectedExperienceMatrixItem = null;
            }

            if (SelectedVacancy != null)
            {
                SelectedVacancy.Cleanup();
                SelectedVacancy = null;
            }

            if (_tBASlotObject != null)
            {
                _tBASlotObject = null;
            }

            // The commands are dropped too, so any later access to their properties builds new
            // ones.
            _searchCommand = null;
            _clearCommand = null;
            _planRelieverCommand = null;
            _removeCommand = null;
            _exportCommand = null;

            if (_cultureToRestore != null)
            {
                _cultureToRestore = null;
            }
            // The grid reference is static, so clearing it here affects every instance of this
            // view model.
            if (_dataGrid != null)
            {
                _dataGrid = null;
            }
            if (_crewOilMajorRequirementsList != null)
            {
                _crewOilMajorRequirementsList.Cleanup();
                _crewOilMajorRequirementsList = null;
            }

            if (_crewExperienceMinimumRequirementList != null)
            {
                _crewExperienceMinimumRequirementList.Cleanup();
                _crewExperienceMinimumRequirementList = null;
            }

            if (_vesselGenType != null)
            {
                _vesselGenType = null;
            }

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion command
    }
}
