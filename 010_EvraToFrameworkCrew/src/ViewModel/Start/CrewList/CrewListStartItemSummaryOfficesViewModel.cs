/*
 * Loads the companies or offices for a selected menu entry and lets the user open one of them.
 * Refresh takes a UserVesselHierarchyItem and reads its UserMenuItem. It remembers the menu type,
 * picks the name column header from it, and fetches the companies through the crewing data service
 * under a fresh cancellation token, selecting the first result. The view-vessels command then
 * passes SelectedCompany to the callback supplied to the constructor, along with a detail menu
 * type derived from the stored menu type, so Refresh must run first for that type to match the
 * current menu. Cleanup drops the callback and the loaded data.
 */
using CompanyDetails = EvraTo.DataServices.Shared.Contracts.Common.CompanyDetails;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// View model for listing summary of selected offices.
    /// </summary>
    public class CrewListStartItemSummaryOfficesViewModel : DetailViewModel
    {
        /// <summary>
        /// Action to perform on viewing office detail.
        /// </summary>
        private Action<CompanyDetails, UserMenuItemType> OfficeSelected;

        /// <summary>
        /// holds the type of the menu item that user has selected.
        /// </summary>
        private UserMenuItemType _userMenuItemType;

        /// <summary>
        /// Gets or sets <see cref="_headerText"/> for HeaderText property.
        /// </summary>
        private string _headerText = default(string);
        public string HeaderText
        {
            get
            {
                return _headerText;
            }

            set
            {
                // MvvmLight's Set assigns and raises PropertyChanged only when the new value
                // differs from the stored one.
                Set(() => HeaderText, ref _headerText, value);
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_selectedCompany"/> for SelectedCompany property.
        /// </summary>
        private CompanyDetails _selectedCompany = default(CompanyDetails);
        public CompanyDetails SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }

            set
            {
                Set(() => SelectedCompany, ref _selectedCompany, value);
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_companyList"/> for CompanyList property.
        /// </summary>
        private List<CompanyDetails> _companyList = default(List<CompanyDetails>);
        public List<CompanyDetails> CompanyList
        {
            get
            {
                return _companyList;
            }

            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        /// <summary>
        /// holds the value of header text for name column
        /// </summary>
        private string _nameColumnHeaderText = "NAME";
        public string NameColumnHeaderText
        {
            get
            {
                return _nameColumnHeaderText;
            }

            set
            {
                Set(() => NameColumnHeaderText, ref _nameColumnHeaderText, value);
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_viewOfficeVesselsCommand"/> for ViewOfficeVesselsCommand.
        /// </summary>
        private RelayCommand _viewOfficeVesselsCommand;
        public RelayCommand ViewOfficeVesselsCommand
        {
            get
            {
                // The command is created on first access and cached, so every binding gets the
                // same instance.
                return _viewOfficeVesselsCommand ?? (_viewOfficeVesselsCommand = new RelayCommand(ViewOfficeVessels));
            }
        }

        /// <summary>
        /// Designer-only constructor: sample data is filled only in design mode, and OfficeSelected
        /// stays null, so the view command does nothing here.
        /// </summary>
        public CrewListStartItemSummaryOfficesViewModel() : base(NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                HeaderText = "Offices";
                CompanyList = new List<CompanyDetails>();

                List<CompanyDetails> list = new List<CompanyDetails>()
                {
                    new CompanyDetails()
                    {
                        CompanyName = "Harbour Office Glasgow",
                        Address = "Glasgow",
                        Telephone = "5550100",
                        Fax = "5550101",
                        Email = "glas@office.example"
                    },

                    new CompanyDetails()
                    {
                        CompanyName = "Northline Crewing Arkhangelsk",
                        Address = "Quay Street, Office 1",
                        Telephone = "5550102",
                        Fax = "+5550103",
                        Email = "crew@crewing.example"
                    }
                };

                CompanyList = list;
                // First() cannot throw here because the list was just filled with two entries.
                SelectedCompany = CompanyList.First();
            }
        }

        /// <summary>
        /// Runtime constructor; if officeSelected is null, ViewOfficeVessels becomes a no-op.
        /// </summary>
        public CrewListStartItemSummaryOfficesViewModel(INavigationContext navigationContext, Action<CompanyDetails, UserMenuItemType> officeSelected) : base(navigationContext)
        {
            OfficeSelected = officeSelected;
        }

        /// <summary>
        /// Common data loader for selected menu parent item
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // Any parameter that is not a UserVesselHierarchyItem, including null, is ignored and
            // leaves all state unchanged.
            UserVesselHierarchyItem vesselHierarchyItem = parameter as UserVesselHierarchyItem;
            if (vesselHierarchyItem != null)
            {
                DataServices.Shared.Contracts.Common.UserMenuItem selected = vesselHierarchyItem.Entity;

                if (selected != null)
                {
                    // Stored so that ViewOfficeVessels can later choose between the technical and
                    // crewing detail types.
                    _userMenuItemType = selected.UserMenuItemType;

                    SetNameColumnHeaderText(_userMenuItemType);

                    AddIsBusy();
                    // The previous token is released before a new one is created, so a load still
                    // running for an earlier menu item is not tied to the new token passed to the
                    // service call.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        // Empties the visible list while the new companies load.
                        CompanyList = new List<CompanyDetails>();

                        HeaderText = selected.DisplayText;
                        // The service may return null, which the check below allows for.
                        CompanyList = await VMService.DataService.CrewingDataserviceAPI.GetCompaniesForMenuItem(selected, token);

                        // When the result is null or empty, SelectedCompany keeps whatever it held
                        // before.
                        if (CompanyList != null && CompanyList.Any())
                        {
                            SelectedCompany = CompanyList.FirstOrDefault();
                        }
                    }
                    catch (OperationCanceledException) { }
                    // Reached after success or after a swallowed cancellation, balancing the
                    // AddIsBusy above.
                    RemoveIsBusy();
                }
                else
                {
                    // A hierarchy item without an entity falls back to the base refresh with no
                    // parameter.
                    base.Refresh(null);
                }
            }
        }

        /// <summary>
        /// View selected office in detail view.
        /// </summary>
        private void ViewOfficeVessels()
        {
            if (OfficeSelected != null)
            {
                // Example: a stored TechnicalOfficeListParent maps to TechnicalOfficeDetail; any
                // other type maps to CrewingOfficeDetail, including the default value before any
                // Refresh.
                UserMenuItemType itemType = (_userMenuItemType == UserMenuItemType.TechnicalOfficeListParent) ? UserMenuItemType.TechnicalOfficeDetail : UserMenuItemType.CrewingOfficeDetail;
                // SelectedCompany can be null when no list has loaded; it is passed on as is.
                OfficeSelected(SelectedCompany, itemType);
            }
        }


        /// <summary>
        /// Method to select the name column header text as per menu item type.
        /// </summary>
        /// <param name="userMenuItemType">selected tab type <see cref="UserMenuItemType"/> <see cref="EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType"/></param>
        private void SetNameColumnHeaderText(UserMenuItemType userMenuItemType)
        {
            // A technical office list shows "OFFICE NAME"; every other menu type shows "COMPANY
            // NAME".
            NameColumnHeaderText = userMenuItemType == UserMenuItemType.TechnicalOfficeListParent ? "OFFICE NAME" : "COMPANY NAME";
        }

        /// <summary>
        /// Release the unmanaged resources
        /// </summary>
        public override void Cleanup()
        {
            // The callback is dropped first, so nothing after this point can reach the owner.
            OfficeSelected = null;

            // Clear companies
            if (CompanyList != null)
            {
                // The list instance itself is emptied before the reference is released, so any
                // view still holding it sees no items.
                CompanyList.Clear();
                CompanyList = null;
            }

            // Clear company
            if (SelectedCompany != null)
            {
                SelectedCompany = null;
            }

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
