/*
 * Shows one order line in the detail pane. Refresh takes the entity handed in by the base details
 * view model, wraps it and its equipment detail in new child view models, and builds a barcode
 * string from its EpiId. Reset and Cleanup each release the child order line view model, so a
 * later Refresh starts from a fresh one.
 */
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines
{
    public class EntityOrderLineDetailsViewModel : BaseDetailsViewModel<EntityOrderLineDetail>
    {
        private string _barcodeText;
        public string BarcodeText
        {
            get => _barcodeText;
            set => Set(() => BarcodeText, ref _barcodeText, value);
        }

        private EntityOrderLineDetailViewModel _selectedOrderLine;
        public EntityOrderLineDetailViewModel SelectedOrderLine
        {
            get => _selectedOrderLine;
            set => Set(() => SelectedOrderLine, ref _selectedOrderLine, value);
        }


        public EntityOrderLineDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context)
        {
            IsVisible = isVisible;
        }

        public EntityOrderLineDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Always leaves SelectedOrderLine non-null: a null entity gets an empty equipment view
        /// model and a blank EntityOrderLineDetail, so bindings never see null. The false and three
        /// nulls passed here differ from the list view, which passes true plus chart header id,
        /// company and order type.
        /// </summary>
        protected override async Task Refresh(EntityOrderLineDetail entity, CancellationToken token)
        {
            EntityOrderLineEquipmentDetailViewModel equipment;
            if (entity != null && entity.EquipmentDetail != null)
            {
                equipment = new EntityOrderLineEquipmentDetailViewModel(entity.EquipmentDetail, NavigationContext, false);
            }
            else
            {
                equipment = new EntityOrderLineEquipmentDetailViewModel(NavigationContext, false);
            }

            if (entity != null)
            {
                SelectedOrderLine = new EntityOrderLineDetailViewModel(entity, NavigationContext, equipment, false,
                    null, null, null);
            }
            else
            {
                SelectedOrderLine = new EntityOrderLineDetailViewModel(new EntityOrderLineDetail(), NavigationContext,
                    equipment, false,
                    null, null, null);
            }

            // With no entity the text is just the prefix "SPK"; an entity whose EpiId is E1 gives
            // "SPKE1".
            BarcodeText = "SPK" + (entity != null ? entity.EpiId : string.Empty);
            return;
        }

        protected override void Reset()
        {
            // Barcode text is cleared only when a line view model exists, and after any Refresh
            // one always does.
            if (SelectedOrderLine != null)
            {
                SelectedOrderLine.Cleanup();
                SelectedOrderLine = null;
                BarcodeText = null;
            }
        }

        public override void Cleanup()
        {
            // Works on the backing field, so no property-change notification is raised during
            // teardown; the child is cleaned before base cleanup runs.
            if (_selectedOrderLine != null)
            {
                _selectedOrderLine.Cleanup();
                _selectedOrderLine = null;
            }
            
            base.Cleanup();
        }
    }
}
