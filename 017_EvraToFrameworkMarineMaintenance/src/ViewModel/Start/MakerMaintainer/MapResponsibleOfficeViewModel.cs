/*
 * Lets the user pick the responsible offices that apply to a maker-supplier mapping and sends the
 * chosen office ids back to the parent screen. Refresh reads a MarineMaintenanceParameter, decides
 * whether IsApplicableForOffice starts set, builds the office collection and shows busy until that
 * collection reports its refresh is done. Each toggle of IsApplicableForOffice resets the
 * selection and reloads the list. Save checks the selection, sends either null or a subset of
 * CompanyIds through the default Messenger under the parent's id, then closes the screen.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MapResponsibleOfficeViewModel : BaseNavigationViewModel
    {
        #region FIELDS
        bool _isApplicableForOffice;
        MarineMaintenanceParameter _maintainenceParam;
        ResponsibleOfficeCollectionViewModel _responsibleOffices;
        MakerSupplierDetailViewModel _headerDetails;
        RelayCommand _saveCommand;
        #endregion

        #region PROPERTIES
        public bool IsApplicableForOffice
        {
            get { return _isApplicableForOffice; }
            set
            {
                // Set returns true only when the value really changed, so setting the same value
                // again does not reset the selection or reload the list.
                if (Set(() => IsApplicableForOffice, ref _isApplicableForOffice, value))
                {
                    if (ResponsibleOffices != null && IsApplicableForOffice)
                    {
                        // When the flag is set the selection becomes null; when it is cleared it
                        // becomes an empty list. Both branches call AddIsBusy, and
                        // OnResponsibleOfficeListRefreshed calls RemoveIsBusy when the collection
                        // signals completion.
                        ResponsibleOffices.SelectedList = null;
                        AddIsBusy();
                        ResponsibleOffices.Refresh();
                    }
                    else if (ResponsibleOffices != null && !IsApplicableForOffice)
                    {
                        ResponsibleOffices.SelectedList = new List<string>();
                        AddIsBusy();
                        ResponsibleOffices.Refresh();
                    }
                }
            }
        }

        public MarineMaintenanceParameter MaintainenceParam
        {
            get { return _maintainenceParam; }
            set { Set(() => MaintainenceParam, ref _maintainenceParam, value); }
        }

        public ResponsibleOfficeCollectionViewModel ResponsibleOffices
        {
            get { return _responsibleOffices; }
            set { Set(() => ResponsibleOffices, ref _responsibleOffices, value); }
        }

        public MakerSupplierDetailViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #region CONSTRUCTOR

        public MapResponsibleOfficeViewModel() : base("Map", "Map", null)
        {
        }
        #endregion

        #region METHODS
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                MaintainenceParam = parameter as MarineMaintenanceParameter;
                // Writes the backing field rather than the property, so the setter's reset and
                // reload do not run before ResponsibleOffices exists; the change is raised by hand
                // on the next line. For example, IsFromAttach false with no ExistingIds gives
                // true, and ExistingIds ["A"] gives false.
                _isApplicableForOffice = !MaintainenceParam.IsFromAttach && ((MaintainenceParam.ExistingIds == null)
                    || (!MaintainenceParam.ExistingIds.Any()));
                RaisePropertyChanged(() => IsApplicableForOffice);

                HeaderDetails = MaintainenceParam.SharedObject as MakerSupplierDetailViewModel;

                // Existing ids are passed only when the flag is clear, so the collection can start
                // with those offices selected.
                ResponsibleOffices = new ResponsibleOfficeCollectionViewModel(NavigationContext, IsApplicableForOffice ? null : MaintainenceParam.ExistingIds);
                ResponsibleOffices.OnRefreshComplete += OnResponsibleOfficeListRefreshed;
                AddIsBusy();
                ResponsibleOffices.Refresh();
            }
        }

        /// <summary>
        /// Runs after each refresh of the collection, from Refresh or from a toggle, applies the
        /// office selection and balances the matching AddIsBusy.
        /// </summary>
        private void OnResponsibleOfficeListRefreshed()
        {
            ResponsibleOffices.SetResponsibleOffices();
            RemoveIsBusy();
        }

        private bool CanSave()
        {
            return true;
        }

        private void Save()
        {
            // Blocks saving only when offices are required (flag clear) and none are selected.
            if (!IsApplicableForOffice && ResponsibleOffices != null && ResponsibleOffices.SelectedOffices != null && !ResponsibleOffices.SelectedOffices.Any())
            {
                VMService.DialogService.Alert($"Please, map atleast one office.");
                return;
            }

            // Stays null when the flag is set or every office is selected; a list is built only
            // for a partial selection. For example, 5 offices with 2 selected sends their 2
            // CompanyIds, while 5 of 5 sends null.
            List<string> selectedOfficeIds = null;
            if (!IsApplicableForOffice && ResponsibleOffices != null && ResponsibleOffices.SelectedOffices != null && ResponsibleOffices.ItemsCount != ResponsibleOffices.SelectedOffices.ItemsCount)
            {
                selectedOfficeIds = new List<string>();
                selectedOfficeIds.AddRange(ResponsibleOffices.SelectedOffices.Select(x => x.Entity.CompanyId));
            }

            // ParentId is the messenger token, so only recipients registered with that token
            // receive the ids.
            Messenger.Default.Send(selectedOfficeIds, MaintainenceParam.ParentId);
            CloseAfterSave();
        }
        public override void Cleanup()
        {
            if (ResponsibleOffices != null)
            {
                ResponsibleOffices.Cleanup();
                ResponsibleOffices = null;
            }

            if (MaintainenceParam != null)
                MaintainenceParam = null;

            base.Cleanup();
        }
        #endregion
    }
}
