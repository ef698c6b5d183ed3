/*
 * Narrows the inspections list by inspection type, company, department member and port. The
 * constructor keeps the criteria object and callback from AdvancedSearchParameters. Initialise
 * creates the three lookup controls and starts loading the inspection types, which also preselects
 * the type already in the criteria. Search writes into that same criteria object, so a caller that
 * passed criteria sees its own instance changed, and then it invokes the callback and closes.
 * Cleanup releases the lookups and the cached command.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AdvancedSearch
{
    /// <summary>
    /// Advanced search dialog of the inspections list: the inspection type, company, department
    /// member and port the list is narrowed to. Search writes them into the list's criteria, hands
    /// the criteria back to the list and closes.
    /// </summary>
    public class AdvancedSearchViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The constructor that takes parameters makes sure this is never null, so Search and
        /// GetInspectionTypes always have an object to read and write.
        /// </summary>
        private OfficeInspOverviewForVesselsRequest _searchParameters;
        private Action<OfficeInspOverviewForVesselsRequest> _searchAction;

        private List<InspectionTypeLookup> _inspectionTypes;
        private InspectionTypeLookup _selectedInspectionType;
        private CompanyLookupControlViewModel _companyList;
        private UserLookupControlViewModel _departmentMembers;
        private PortLookupControlViewModel _portLookup;

        private RelayCommand _searchCommand;

        #endregion

        #region Properties

        public List<InspectionTypeLookup> InspectionTypes
        {
            get { return _inspectionTypes; }
            set { Set(() => InspectionTypes, ref _inspectionTypes, value); }
        }

        public InspectionTypeLookup SelectedInspectionType
        {
            get { return _selectedInspectionType; }
            set { Set(() => SelectedInspectionType, ref _selectedInspectionType, value); }
        }

        public CompanyLookupControlViewModel CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        public UserLookupControlViewModel DepartmentMembers
        {
            get { return _departmentMembers; }
            set { Set(() => DepartmentMembers, ref _departmentMembers, value); }
        }

        public PortLookupControlViewModel PortLookup
        {
            get { return _portLookup; }
            set { Set(() => PortLookup, ref _portLookup, value); }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // The command is built on the first read and then cached. Cleanup sets the field
                // to null, so a read after cleanup builds a new one.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Designer-only constructor.
        /// </summary>
        public AdvancedSearchViewModel() : base("Advanced Search", "Advanced Search", new ResourceIcon("SearchGeometry"))
        {
        }

        /// <summary>
        /// The criteria come from the list; null criteria start a new, empty search.
        /// </summary>
        public AdvancedSearchViewModel(AdvancedSearchParameters parameters) : base("Advanced Search", "Advanced Search", new ResourceIcon("SearchGeometry"))
        {
            // When parameters is null, _searchAction stays null, so Search skips the callback and
            // only closes.
            if (parameters != null)
            {
                _searchParameters = parameters.SearchParameters;
                _searchAction = parameters.SearchAction;
            }
            // This also covers parameters that carry null criteria, so the dialog then works on a
            // fresh request that the caller does not hold.
            if (_searchParameters == null)
            {
                _searchParameters = new OfficeInspOverviewForVesselsRequest();
            }
        }

        #endregion

        #region Initialisation

        protected override void Initialise()
        {
            // Only the inspection type is restored from the criteria. The three lookups take
            // nothing from _searchParameters, so whatever their SelectedItem is when Search runs
            // replaces the stored company, member and port ids.
            CompanyList = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters(), null);
            DepartmentMembers = new UserLookupControlViewModel(NavigationContext, null, null, null);
            PortLookup = new PortLookupControlViewModel(NavigationContext);
            // The task is not awaited, so base.Initialise runs while the types are still loading.
            // InspectionTypes and SelectedInspectionType are filled in later through their
            // setters.
            var task = GetInspectionTypes();
            base.Initialise();
        }

        /// <summary>
        /// Loads the inspection types and selects the one the criteria already hold.
        /// </summary>
        private async Task GetInspectionTypes()
        {
            AddIsBusy();
            try
            {
                // A new CancellationToken can never be cancelled, so the catch below only matters
                // if the service throws OperationCanceledException on its own.
                InspectionTypes = await VMService.DataService.OfficeInspectionService.GetInspectionTypes(false, new CancellationToken());
                if (InspectionTypes != null)
                {
                    // When no type has the id held in the criteria, FirstOrDefault returns null
                    // and no type is preselected.
                    SelectedInspectionType = InspectionTypes.FirstOrDefault(x => x.InspectiontypeId == _searchParameters.InspectiontypeId);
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

        #endregion

        #region Search

        /// <summary>
        /// Writes the chosen values into the criteria (an empty field clears its criterion), hands
        /// them to the list and closes the dialog.
        /// </summary>
        public void Search()
        {
            _searchParameters.InspectiontypeId = SelectedInspectionType != null ? SelectedInspectionType.InspectiontypeId : null;
            // Each lookup and its SelectedItem are checked for null before Entity is read, so a
            // lookup that was already cleaned up, or has nothing selected, gives null.
            _searchParameters.CompanyId = CompanyList != null && CompanyList.SelectedItem != null ? CompanyList.SelectedItem.Entity.CompanyId : null;
            _searchParameters.DepartmentMemberId = DepartmentMembers != null && DepartmentMembers.SelectedItem != null ? DepartmentMembers.SelectedItem.Entity.UserId : null;
            _searchParameters.PortId = PortLookup != null && PortLookup.SelectedItem != null ? PortLookup.SelectedItem.Entity.PortIdentifier : null;
            // The callback runs before Close, so the list receives the criteria while the dialog
            // is still open.
            if (_searchAction != null)
            {
                _searchAction(_searchParameters);
            }
            Close();
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Each lookup is cleaned up before its field is set to null, so a second call finds null
        /// and skips it.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }
            if (_departmentMembers != null)
            {
                _departmentMembers.Cleanup();
                _departmentMembers = null;
            }
            if (_portLookup != null)
            {
                _portLookup.Cleanup();
                _portLookup = null;
            }
            _searchCommand = null;
            // The base cleanup runs last, after the lookups and the command have been released.
            base.Cleanup();
        }

        #endregion
    }
}
