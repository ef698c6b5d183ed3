/*
 * Shows a supplier order's notes and its quoted order lines, and opens related documents. Refresh
 * takes the SupplierOrderDetailViewModel passed as its parameter, copies its hazard flag, builds
 * an order-line collection for the supplier order when a supplier company id is present, and
 * refreshes that collection before the base refresh. Two commands navigate elsewhere: one to the
 * supplier quote documents for the order, and one to the DG guidance document maintainer. Cleanup
 * releases the notes and order lines and drops both commands.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class SupplierNotesDetailViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Holds the supplier order detail passed to Refresh; the order id, company id and hazard
        /// flag used in this view model are read from it.
        /// </summary>
        private SupplierOrderDetailViewModel _supplierNotes;
        private SupplierOrderLineQuoteCollection _orderLines;
        /// <summary>
        /// Copied from SupplierNotes on each refresh that carries a parameter, so the view can bind
        /// to the flag directly.
        /// </summary>
        private bool _isHazardous;
        #endregion

        #region Public Variables

        /// <summary>
        /// Gets or sets the SupplierNotes.
        /// </summary>
        public SupplierOrderDetailViewModel SupplierNotes
        {
            get
            {
                return _supplierNotes;
            }
            set
            {
                Set(() => SupplierNotes, ref _supplierNotes, value);
            }
        }

        public SupplierOrderLineQuoteCollection OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        public bool IsHazardous
        {
            get
            {
                return _isHazardous;
            }
            set
            {
                Set(() => IsHazardous, ref _isHazardous, value);
            }
        }

        private RelayCommand _navigateToSupplierQuoteDocument;

        public RelayCommand NavigateToSupplierQuoteDocument
        {
            get
            {
                return _navigateToSupplierQuoteDocument ?? (_navigateToSupplierQuoteDocument = new RelayCommand(NavogateToAttachmentPopup));
            }
        }

        private RelayCommand _navigateToDGDocumentCommand;

        /// <summary>
        /// Gets the NavigateToDGDocumentCommand.
        /// </summary>
        public RelayCommand NavigateToDGDocumentCommand
        {
            get
            {
                return _navigateToDGDocumentCommand ?? (_navigateToDGDocumentCommand = new RelayCommand(NavigateToDGGuidanceDocument));
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// At design time, sample SupplierNotes are filled in so the designer shows data. At run
        /// time, SupplierNotes stays null until Refresh receives a parameter.
        /// </summary>
        public SupplierNotesDetailViewModel()
            : base("Supplier Notes", "Supplier Notes", null)
        {
            if (IsInDesignMode)
            {
                SupplierNotes = new SupplierOrderDetailViewModel
                {
                    SupplierCompanyName = "ABC",
                    SupplierOrderCurrency = "USD",
                    PortName = "Glasgow",
                    SupplierNotes = "Test note for design data",
                };
            }

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// A null parameter keeps the previous SupplierNotes and hazard flag. OrderLines is rebuilt
        /// only when SupplierCompanyId is not blank; otherwise any earlier collection is simply
        /// refreshed again. The base refresh runs last.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                SupplierNotes = (SupplierOrderDetailViewModel)parameter;
                IsHazardous = SupplierNotes.IsHazardous;
            }

            if (!string.IsNullOrWhiteSpace(SupplierNotes.SupplierCompanyId))
            {
                // Lines are loaded by SupplierOrderId with OrderLineQuoteType.None, and a new
                // collection replaces the property on every qualifying refresh.
                OrderLines = new SupplierOrderLineQuoteCollection(NavigationContext, SupplierNotes.SupplierOrderId, OrderLineQuoteType.None, null);
            }
            OrderLines?.Refresh();
            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs only when an order id is present, and passes that id to the quote document
        /// navigation under the key "SourceId".
        /// </summary>
        private void NavogateToAttachmentPopup()
        {
            if (SupplierNotes != null && !string.IsNullOrWhiteSpace(SupplierNotes.SupplierOrderId))
            {
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    {"SourceId", SupplierNotes.SupplierOrderId}
                };
                VMService.ModuleNavigationService.Purchasing.NavigateVesselSupplierQuoteDocument(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Opens the guidance document view for the SupplierDGGuidance category under the supplier
        /// portal maintenance sub-module. ParentId is this view model's ID, the popup title is the
        /// category's description, and the add button is hidden.
        /// </summary>
        private void NavigateToDGGuidanceDocument()
        {
            var vesselDocumentParameters = new Framework.Common.ModuleNavigation.MarineMaintenance.MarineDocumentMaintainerNavigationParameter()
            {
                ParentId = ID,
                SubModuleId = SubModule.SupplierPortalMaintenance.GetKeyValue(),
                DocumentCategoryTypeId = DocumentCategoryType.SupplierDGGuidance.GetKeyValue(),
                DocumentCategory = DocumentCategory.SupplierDGGuidance,
                PopupTitle = DocumentCategoryType.SupplierDGGuidance.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129"
            };

            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, vesselDocumentParameters);
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up through the properties, so change notifications fire as each reference is
        /// cleared. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Clear viewModel and Model references to reduce memory leaks

            if (SupplierNotes != null)
            {
                SupplierNotes.Cleanup();
                SupplierNotes = null;
            }

            if (OrderLines != null)
            {
                OrderLines.Cleanup();
                OrderLines = null;
            }

            _navigateToSupplierQuoteDocument = null;
            _navigateToDGDocumentCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
