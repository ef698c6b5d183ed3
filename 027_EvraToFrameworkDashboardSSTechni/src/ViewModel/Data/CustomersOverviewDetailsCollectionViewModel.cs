/*
 * Holds CustomersOverviewDetails that are mapped in from, or unmapped by, a selection of items.
 * Mapping tags each added customer as key or not, forwards the raw selection to an optional
 * TransferMapping handler, marks the collection dirty and signals OnSelectedItemsChanged.
 * Unmapping only removes the matching items.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

    #region CustomersOverviewDetailsCollectionViewModel

    public class CustomersOverviewDetailsCollectionViewModel : SpecialisedObservableCollection<CustomersOverviewDetails>
    {

        #region Constructors

        public CustomersOverviewDetailsCollectionViewModel(INavigationContext context) : base(context) { }

        #endregion Constructors


        #region TransferMapping

        /// <summary>
        /// Optional handler that receives the selection exactly as passed, including items that are
        /// not CustomersOverviewDetails.
        /// </summary>
        public Action<IEnumerable> TransferMapping;

        public void MapSelectedItems(System.Collections.IEnumerable selectedItems,bool isKeyCustomer)
        {
            // A null selection does nothing: no items are added, no handler is called, nothing is
            // marked dirty and no event is raised.
            if (selectedItems != null)
            {
                // OfType drops items of other types, and ToList materialises the filtered items
                // once before they are added.
                var customerToAdd = selectedItems.OfType<CustomersOverviewDetails>().ToList();
                foreach (CustomersOverviewDetails c in customerToAdd)
                {
                    // Every added customer gets the same flag; mapping two customers with true
                    // marks both as key customers.
                    c.IsKeyCustomer = isKeyCustomer;
                    this.Add(c);
                }

                if (this.TransferMapping != null)
                {
                    this.TransferMapping(selectedItems);
                }

                base.AddIsDirty();
                if (OnSelectedItemsChanged != null)
                {
                    OnSelectedItemsChanged();
                }
            }
        }

        public void UnMappedSelectedItems(System.Collections.IEnumerable selectedItems)
        {
            if(selectedItems != null)
            {
                var customerToAdd = selectedItems.OfType<CustomersOverviewDetails>().ToList();
                // Unlike mapping, this method sets no IsKeyCustomer, calls no handler, and calls
                // neither AddIsDirty nor OnSelectedItemsChanged itself.
                RemoveRange(customerToAdd);
            }
        }

        #endregion TransferMapping

        public override void Cleanup()
        {
            // Call base Cleanup method
            base.Cleanup();
        }

    }
    #endregion CustomersOverviewDetailsCollectionViewModel
}
