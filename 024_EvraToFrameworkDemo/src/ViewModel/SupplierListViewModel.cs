/*
 * Backs a list of supplier responses that the user can toggle as selected. The constructor fills
 * Suppliers with sample rows. SelectSupplierCommand, created on first read, flips one row's
 * IsSelectSupplier flag and then shows an alert listing the currency ids of every row currently
 * selected. SelectedSupplier is a separately bound property that the command does not change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class SupplierListViewModel : BaseViewModel
    {
        #region Fields

        private SpecialisedObservableCollection<SupplierOrderViewModel> _suppliers;
        private SupplierOrderViewModel _selectedSupplier;
        private RelayCommand<SupplierOrderViewModel> _selectSupplierCommand;

        #endregion

        #region Properties

        public string Title => "Supplier List";

        public SpecialisedObservableCollection<SupplierOrderViewModel> Suppliers
        {
            get { return _suppliers; }
            set { Set(() => Suppliers, ref _suppliers, value); }
        }

        #endregion
        public SupplierListViewModel()
        {
            Suppliers = new SpecialisedObservableCollection<SupplierOrderViewModel>();

            // Adds 100 rows, i from 0 to 99. Row 5, for example, gets CurId "Cur  5", RspTotalCost
            // 5 and RspStatus "Status  5", with the three dates one, two and three days after the
            // current time, each read from DateTime.Now separately.
            for (int i = 0; i < 100; i++)
            {
                Suppliers.Add(new SupplierOrderViewModel()
                {
                     CurId="Cur  " + i.ToString(),
                     RspTotalCost = i,
                     IsSelectSupplier=false,
                     RspDateEnqSent = DateTime.Now.AddDays(1),
                     RspOrderValidTill = DateTime.Now.AddDays(2),
                     RspDateEnqResp = DateTime.Now.AddDays(3),
                     RspStatus = "Status  " + i.ToString(),
                     RspFull = true,                   
                });
            }
        }

        #region View Properties


        /// <summary>
        /// Gets or sets the selected supplier from the list
        /// </summary>
        public SupplierOrderViewModel SelectedSupplier
        {
            get { return _selectedSupplier; }
            set { Set(() => SelectedSupplier, ref _selectedSupplier, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the SelectSupplierCommand, used to view the selected suppliers item list
        /// </summary>
        public RelayCommand<SupplierOrderViewModel> SelectSupplierCommand
        {
            get { return _selectSupplierCommand ?? (_selectSupplierCommand = new RelayCommand<SupplierOrderViewModel>(SelectSupplier, CanSelectSupplier)); }
        }

        #endregion

        #region Command Function

        private bool CanSelectSupplier(SupplierOrderViewModel supplierOrder)
        {
            return true;
        }

        private void SelectSupplier(SupplierOrderViewModel supplierOrder)
        {
            if (supplierOrder != null)
            {
                // Because this toggles, a second click on a selected row deselects it.
                supplierOrder.IsSelectSupplier = !supplierOrder.IsSelectSupplier;
                var message = "Selected Supplier" + "\n";
                // Scans all of Suppliers in list order, not just the clicked row: after selecting
                // rows 3 and then 7 the alert reads "Selected Supplier", "Cur  3", "Cur  7" on
                // separate lines. A row passed in that is not in Suppliers is toggled but never
                // listed.
                for (int i = 0; i < Suppliers.Count; i++)
                {
                    if (Suppliers[i].IsSelectSupplier)
                    {
                        message += Suppliers[i].CurId + "\n";
                    }
                }
                VMService.DialogService.Alert(message);
            }
        }

        #endregion
    }
}
