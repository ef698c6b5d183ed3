/*
 * Shows the INCO terms list. RefreshAsync fetches the terms from the purchasing data service and
 * wraps each response in a row view model. When the call returns nothing, the list falls back to a
 * built-in set of fourteen sample terms, which is the same set the designer shows. Each refresh
 * gets a fresh cancellation token and is counted as busy while the request runs. Cleanup releases
 * the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IncoTermsMaintainer
{
    public class IncoTermsNavigationViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<IncoTermsDetailSearchResponseViewModel> _incoTermsList;
        /// <summary>
        /// The setter raises property-changed, so replacing the whole collection, as LoadDummyData
        /// does, still updates bindings.
        /// </summary>
        public SpecialisedObservableCollection<IncoTermsDetailSearchResponseViewModel> IncoTermsList { get => _incoTermsList; set => Set(() => IncoTermsList, ref _incoTermsList, value); }

        public IncoTermsNavigationViewModel() : base("INCO Terms", "INCO Terms", null)
        {
            // Outside the designer the list stays empty until Initialise and RefreshAsync fill it.
            if (IsInDesignMode)
                LoadDummyData();
        }
        /// <summary>
        /// Builds a new collection of fourteen fixed terms and swaps it in as IncoTermsList. The
        /// refresh path clears and refills the existing collection instead. Every sample row gets
        /// NavigationContext.DesignContext() rather than the live context.
        /// </summary>
        private void LoadDummyData()
        {
            var list = new SpecialisedObservableCollection<IncoTermsDetailSearchResponseViewModel>();

            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "EXW", Name = "ExWorks", Description = "This term represents the seller’s minimum obligation since he only has to place the goods at the disposal of the buyer. The buyer must carry out all tasks of export & import clearance. Carriage & insurance is to be arranged by the buyer." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "FCA", Name = "Free Carrier", Description = "This term means that the seller delivers the goods, cleared for export, to the carrier nominated by the buyer at the named place. Seller pays for carriage to the named place." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "FAS", Name = "Free Alongside Ship", Description = "This term means that the seller delivers when the goods are placed alongside the vessel at the named port of shipment. The seller is required to clear the goods for export. The buyer has to bear all costs & risks of loss or damage to the goods from that moment. This term can be used for ocean transport only." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "FOB", Name = "Free On Board", Description = "This term means that the seller delivers when the goods pass the ship’s rail at the named port of shipment. This means the buyer has to bear all costs & risks to the goods from that point. The seller must clear the goods for export. This term can only be used for ocean transport. If the parties do not intend to deliver the goods across the ship’s rail, the FCA term should be used." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "CFR", Name = "Cost and Freight", Description = "This term means the seller delivers when the goods pass the ship’s rail in the port of shipment. Seller must pay the costs & freight necessary to bring the goods to the named port of destination, BUT the risk of loss or damage, as well as any additional costs due to events occurring after the time of delivery are transferred from seller to buyer. Seller must clear goods for export. This term can only be used for ocean transport." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "CIF", Name = "Cost, Insurance, Freight", Description = "The seller delivers when the goods pass the ship’s rail in the port of shipment. Seller must pay the cost & freight necessary to bring goods to named port of destination. Risk of loss & damage same as CFR. Seller also has to procure marine insurance against buyer’s risk of loss/damage during the carriage. Seller must clear the goods for export. This term can only be used for ocean transport." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "CIP", Name = "Carriage and Insurance Paid", Description = "This term means that the seller delivers the goods, cleared for export, to the carrier nominated by the buyer at the named place. Seller pays for carriage to the named place." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "CPT", Name = "Carriage Paid To", Description = "This term means that the seller delivers the goods to the carrier nominated by him but the seller must in addition pay the cost of carriage necessary to bring the goods to the named destination. The buyer bears all costs occurring after the goods have been so delivered. The seller must clear the goods for export. This term may be used irrespective of the mode of transport (including multimodal)." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DAF", Name = "Delivered At Frontier", Description = "This term means that the seller delivers when the goods are placed at the disposal of the buyer on the arriving means of transport not unloaded, cleared for export but not cleared for import, at the named point & place at the frontier – but before the customs border of the adjoining country. To be used when delivering to a land frontier." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DES", Name = "Delivered Ex Ship", Description = "Seller delivers when goods are placed at the disposal of the buyer on board the ship, not cleared for import at the named port of destination. The seller bears all costs & risks in bringing the goods to the named port before discharging. This term can only be used when the goods are to be delivered by ocean." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DEQ", Name = "Delivered Ex Quay", Description = "This terms is the same as DES with the exception that the seller is responsible to place the goods at the disposal of the buyer, not cleared for import, on the quay (wharf) at the named port of destination. Seller bears all costs & risks as in DES plus discharging the goods on the quay. This term can only be used in ocean transport." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DDP", Name = "Delivered Duty Paid", Description = "This term represents maximum obligation to the seller. This term should not be used if the seller is unable to directly or indirectly to obtain the import license. The terms means the same as the DDU term with the exception that the seller also will bear all costs & risks of carrying out customs formalities including the payment of duties, taxes & customs fees." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DAT", Name = "Delivered at Terminal (named terminal at port or place of destinayion.", Description = "Seller pays for carriage to the terminal, except for costs related to import clearance, and assumes all risks up to the point that the goods are unloaded at the terminal." }, NavigationContext.DesignContext()));
            list.Add(new IncoTermsDetailSearchResponseViewModel(new IncoTermsDetailSearchResponse { Code = "DAP", Name = "Delivered At Place (named place of destination)", Description = "Seller pays for carriage to the named place, except for costs related to import clearance, and assumes all risks prior to the point that the goods are ready for unloading by the buyer." }, NavigationContext.DesignContext()));

            this.IncoTermsList = list;
        }

        protected override void Initialise()
        {
            // Initialise must run before RefreshAsync, because the success path calls Clear and
            // AddRange on this collection without a null check.
            IncoTermsList = new SpecialisedObservableCollection<IncoTermsDetailSearchResponseViewModel>();
        }

        public override async Task RefreshAsync(object parameter)
        {
            List<IncoTermsDetailSearchResponse> data = null;
            // The previous token is released before CreateCurrentCancelationToken makes a new one
            // for this search, so each refresh works with its own token.
            ReleaseCurrentCancelationToken();

            // RemoveIsBusy sits in the finally block, so the busy count comes back down on
            // success, on cancellation and on any other exception. Exceptions other than
            // cancellation still propagate to the caller after that.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.PurchasingDataserviceAPI.SearchIncoTerms(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // A cancelled search returns here and leaves the current rows untouched; it does
                // not fall back to the sample terms.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {

                // Existing items are removed first, so calling refresh again replaces the rows.
                this.IncoTermsList.Clear();
                // Live rows receive the real NavigationContext, unlike the sample rows built in
                // LoadDummyData.
                this.IncoTermsList.AddRange(data.Select(x => new IncoTermsDetailSearchResponseViewModel(x, NavigationContext)));
            }
            else
            {
                // Reached on null data or an empty result alike.
                LoadDummyData();
            }
        }

        public override void Cleanup()
        {
            // The null check lets Cleanup run twice without failing, because the field is cleared
            // after the first run.
            if (_incoTermsList != null)
            {
                _incoTermsList.Cleanup();
                _incoTermsList = null;
            }
            base.Cleanup();
        }
    }
}
