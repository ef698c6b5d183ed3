/*
 * Holds the quantity-entry step of the receive wizard. It keeps the shared order wrapper passed in
 * by the wizard and enables Next only when every selected, enabled line has complete receive data.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHReceiveOrder
{
    public class ReceiveQuantityWizardStepViewModel : WizardStepViewModel<WHOrderLineResponseViewModelWrapper>
    {
        private WHOrderLineResponseViewModelWrapper _orderDetail;
        public WHOrderLineResponseViewModelWrapper OrderDetail
        {
            get { return _orderDetail; }
            set
            {
                Set(() => OrderDetail, ref _orderDetail, value);
            }
        }

        #region ApplyDamagedQuantityCommand

        private RelayCommand<WHOrderLineResponseViewModel> _applyDamagedQuantityCommand;
        public RelayCommand<WHOrderLineResponseViewModel> ApplyDamagedQuantityCommand
        {
            get
            {
                // Created lazily on first access; its action only closes the actions panel of the
                // given line.
                return _applyDamagedQuantityCommand
                    ?? (_applyDamagedQuantityCommand = new RelayCommand<WHOrderLineResponseViewModel>(ApplyDamagedQuantity));
            }
        }

        #endregion ApplyDamagedQuantityCommand

        /// <summary>
        /// When sharedObject is null, OrderDetail stays null and CanGoNext returns false.
        /// </summary>
        public ReceiveQuantityWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, WHOrderLineResponseViewModelWrapper sharedObject, int index)
            : base(context, "Receive Quantity", raiseCommandChangesAction, sharedObject, index)
        {
            if (sharedObject is not null)
            {
                OrderDetail = sharedObject;                
            }
            RaisePropertyChanged();
        }

        public ReceiveQuantityWizardStepViewModel() //design mode
        {
            if (IsInDesignMode)
            {
            }
        }

        private void ApplyDamagedQuantity(WHOrderLineResponseViewModel selectedPart)
        {
            if (selectedPart is not null)
            {
                selectedPart.IsActionsOpen = false;
            }
        }

        /// <summary>
        /// Needs at least one line that is both selected and enabled. Each such line needs a
        /// quantity above 0 and a receive date, and a damaged quantity above 0 also needs a
        /// non-blank remark. For example, quantity 5, damaged 2 and remark "" gives false, while
        /// damaged 0 or null needs no remark.
        /// </summary>
        public override bool CanGoNext()
        {
            return
                (OrderDetail is not null && OrderDetail.Parts is not null &&
                OrderDetail.Parts.Any(x => x.IsSelect && x.IsReceiveOrderEnable)) &&
                OrderDetail.Parts.Where(x => x.IsSelect && x.IsReceiveOrderEnable).ToList().All
                (x => x.RodQuantityRecieved > 0
                && x.RodDateReceived != null
                && (x.RodQuantityDamaged != null && x.RodQuantityDamaged > 0
                ? !string.IsNullOrWhiteSpace(x.RodQuantityDamagedRemark)
                : true));
        }

        public override void GoNext()
        {
            // Also requires at least one part reporting IsValid; this checks all parts, not only
            // the selected ones.
            if (OrderDetail.Parts.Any(x => x.IsValid)) base.GoNext();
        }

        public override bool Validate()
        {
            // The non-short-circuit & makes base.Validate run even when the shared data fails
            // validation.
            return (SharedData is not null && SharedData.Validate()) & base.Validate();
        }

        /// <summary>
        /// Cleans up the shared wrapper held by this step and drops the cached command before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderDetail is not null)
            {
                _orderDetail.Cleanup();
                _orderDetail = null;
            }
            _applyDamagedQuantityCommand = null;
            base.Cleanup();
        }
    }
}
