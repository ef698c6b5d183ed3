/*
 * A navigation view model that shows one tab for each extract master record. Refresh starts an
 * asynchronous load. When that load returns any records, it replaces Items with a new tab
 * collection, adds one VesselExtractMasterMappingViewModel per record, and selects the first tab.
 * Cleanup tears down the tabs and the collection.
 */
using System;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;




namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance
{
    #region Extract Maintenance
    public class ReportMappingNavigationViewModel : BaseNavigationViewModel
    {


        #region Properties

        /// <summary>
        /// Stays null until the first non-empty load, and is replaced, not updated, by every later
        /// non-empty load.
        /// </summary>
        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Constructor

        public ReportMappingNavigationViewModel() : base("Report Mapping", "Report Mapping",
            new ResourceIcon("ManifestGeometry"))
        {

        }



        #endregion

        #region Initialisers
        private async Task InitialiseTabs()
        {
            // The previous cancellation token is replaced with a new one before the request
            // starts.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var extractMasterDetails = new List<ExtractMasterDetail>();

            AddIsBusy();

            try
            {
                // If the call is cancelled, the empty list created above is kept.
                extractMasterDetails = await VMService.DataService.SSFinanceAPI.GetExtractMasterDet(token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // A null or empty result leaves any existing Items in place.
            if (extractMasterDetails != null && extractMasterDetails.Any())
            {
                Items = new TabCollectionViewModel(NavigationContext, true);

                foreach (ExtractMasterDetail ExtractDetail in extractMasterDetails)
                {
                    // The record's ExtractMasterId becomes the tab's id, and the upper-cased
                    // Description becomes its header, so "abc" shows as "ABC".
                    var extractTab = new VesselExtractMasterMappingViewModel(NavigationContext, false, ExtractDetail.ExtractMasterId, ExtractDetail.Description.ToUpper());
                   
                    Items.Add(extractTab);
                }

                // Selecting the first tab is valid because Any() above guarantees at least one
                // tab.
                Items.ElementAt(0).IsSelected = true;
            }

        }
        #endregion

        #region Commands

     


        #endregion

        #region Command Changes



        public override void RaiseCommandChanges()
        {

            base.RaiseCommandChanges();
        }

        #endregion


        #region Command Methods




        #endregion



        #region Behaviour Methods

        protected override void Refresh(object parameter)
        {
           // This load is not awaited, so Items.Refresh below acts on the collection that exists
           // before the load completes, and the new collection appears only later.
           InitialiseTabs();

           if (Items != null)
           {
                Items.Refresh();
            }

            
        }
        #endregion

        #region VMS Methods


        #endregion

        #region Cleanup Methods



        public override void Cleanup()
        {
            // The tabs are cleaned up first, then the collection is emptied, then the collection
            // itself is cleaned up and released.
            if (Items != null)
            {
                Items.CleanupItems();
                Items.Clear();
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }

        #endregion
    }

    #endregion
}
