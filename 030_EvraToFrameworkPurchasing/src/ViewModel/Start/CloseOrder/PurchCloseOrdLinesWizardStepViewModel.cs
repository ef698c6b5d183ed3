/*
 * Close-order wizard step that shows the order's lines, working on the shared requisition wrapper.
 * The caller supplies the lines collection and the step holds a reference to it. One line can be
 * selected at a time, and cleanup drops both references.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    /// <summary>
    /// The first step of closing an order: the order's lines with what was received of them.
    /// </summary>
    public class PurchCloseOrdLinesWizardStepViewModel : WizardStepViewModel<PurchCreateRequisitionRequestWrapper>
    {
        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModel> _parts;
        private GoodReceiptDetailResponseViewModel _selectedPart;

        /// <summary>
        /// Registers as step 1 titled "Order Lines", passing null as the base's third argument.
        /// </summary>
        public PurchCloseOrdLinesWizardStepViewModel(INavigationContext context, PurchCreateRequisitionRequestWrapper sharedData, SpecialisedObservableCollection<GoodReceiptDetailResponseViewModel> parts)
            : base(context, "Order Lines", null, sharedData, 1)
        {
            // Set through the property, so bindings are notified of the caller's collection.
            Parts = parts;
        }

        /// <summary>
        /// The order's lines.
        /// </summary>
        public SpecialisedObservableCollection<GoodReceiptDetailResponseViewModel> Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        public GoodReceiptDetailResponseViewModel SelectedPart
        {
            get { return _selectedPart; }
            // Set raises notification only when a different line is assigned.
            set { Set(() => SelectedPart, ref _selectedPart, value); }
        }

        public override void Cleanup()
        {
            // The fields are cleared directly, so no change notification is raised; the collection
            // itself is neither cleaned nor emptied, and the caller that supplied it keeps it
            // intact.
            _parts = null;
            _selectedPart = null;
            base.Cleanup();
        }
    }
}
