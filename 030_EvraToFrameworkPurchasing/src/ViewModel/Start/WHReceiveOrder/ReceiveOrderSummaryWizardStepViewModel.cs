/*
 * Summary step of a warehouse receive-order wizard, sharing one
 * WHOrderLineResponseViewModelWrapper with the other steps. Each time the step is selected it
 * takes the shared object as OrderDetail and rebuilds PartList with only the parts whose IsSelect
 * flag is set. OrderHeader is built in the constructor over an empty WHOrderResponse, and Validate
 * checks it together with the base step rules. Cleanup calls Cleanup on each held object and then
 * clears its field.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHReceiveOrder
{
    public class ReceiveOrderSummaryWizardStepViewModel : WizardStepViewModel<WHOrderLineResponseViewModelWrapper>
    {
        #region  Class Members

        private WHOrderLineResponseViewModelWrapper _orderDetail;
        private SpecialisedObservableCollection<WHOrderLineResponseViewModel> _partList;
        private EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.WHOrderResponseViewModel _orderHeader;
        private string _orderComment;

        #endregion

        #region  Properties
        /// <summary>
        /// Gets or sets the Order.
        /// </summary>
        /// <value>The Order.</value>
        public WHOrderLineResponseViewModelWrapper OrderDetail
        {
            get { return _orderDetail; }
            set { Set(() => OrderDetail, ref _orderDetail, value); }
        }

        /// <summary>
        /// Gets or sets the part list.
        /// </summary>
        /// <value>The part list.</value>
        public SpecialisedObservableCollection<WHOrderLineResponseViewModel> PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        /// <summary>
        /// Gets or sets the Order header.
        /// </summary>
        /// <value>The Order header.</value>
        public EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.WHOrderResponseViewModel OrderHeader
        {
            get { return _orderHeader; }
            set { Set(() => OrderHeader, ref _orderHeader, value); }
        }

        public string OrderComment
        {
            get { return _orderComment; }
            set { Set(() => OrderComment, ref _orderComment, value); }
        }

        #endregion

        #region Constructor

        public ReceiveOrderSummaryWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, WHOrderLineResponseViewModelWrapper sharedObject, int index) : base(context, "Summary", raiseCommandChangesAction, sharedObject, index)
        {
            // The header starts from a new, empty WHOrderResponse rather than from the shared
            // object.
            OrderHeader = new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.WHOrderResponseViewModel(new EvraTo.Framework.Common.Model.Purchasing.WHOrderResponse(), NavigationContext, true);
        }

        /// <summary>
        /// Designer-only constructor: design navigation context, no callback, no shared object and
        /// step index 1.
        /// </summary>
        public ReceiveOrderSummaryWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, null, 1)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region  Methods
        /// <summary>
        /// Initializes the data.
        /// </summary>
        private void InitializeData()
        {
            // With shared data present, PartList is replaced by a new empty collection on every
            // selection.
            if (SharedData != null)
            {
                OrderDetail = SharedData;
                PartList = new SpecialisedObservableCollection<WHOrderLineResponseViewModel>();
            }
        }

        /// <summary>
        /// Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            InitializeData();
            // Cleared and refilled on each selection so the summary reflects the current IsSelect
            // choices made in earlier steps.
            PartList.Clear();
            if (OrderDetail != null)
            {
                // For example, with five parts of which two are marked IsSelect, the summary shows
                // two rows.
                PartList.AddRange(OrderDetail.Parts.Where(x => x.IsSelect).ToList());
            }

            base.OnSelected();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if [is valid] [the specified validating properties]; otherwise, <c>false</c>.</returns>
        public override bool Validate()
        {
            // Uses the non-short-circuit & so the base rules run even when the header fails; a
            // null header counts as invalid.
            return (OrderHeader?.Validate() ?? false) & base.Validate();
        }

        #region ** Cleanup Methods **

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each field is cleaned up and then set to null before the base cleanup, so a repeated
            // call skips fields already released.
            if (_orderDetail != null)
            {
                _orderDetail.Cleanup();
                _orderDetail = null;
            }

            if (_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }

            if (_orderHeader != null)
            {
                _orderHeader.Cleanup();
                _orderHeader = null;
            }

            base.Cleanup();
        }

        #endregion
        #endregion
    }
}
