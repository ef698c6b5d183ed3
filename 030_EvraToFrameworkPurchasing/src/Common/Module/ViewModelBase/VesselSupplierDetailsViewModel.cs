/*
 * Presents a VesselSupplierDetails to views as a read-only supplier. A list of that supplier's
 * orders is kept on the view model and set whole from outside.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel supplier details, as its views show and edit it.
    /// </summary>
    public class VesselSupplierDetailsViewModel : BaseEntityWrapper<VesselSupplierDetails>
    {
        #region Constructors

        public VesselSupplierDetailsViewModel()
        {
        }

        public VesselSupplierDetailsViewModel(VesselSupplierDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselSupplierDetails.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            // There is no setter, so the supplier's id and name change only through the wrapped
            // entity, and both read null when no entity is wrapped.
            get { return Entity?.SupplierId; }
        }

        /// <summary>
        /// <see cref="VesselSupplierDetails.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity?.SupplierName; }
        }

        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _selectedSupplierOrderList;
        /// <summary>
        /// The supplier's orders, fetched the first time the supplier is selected.
        /// </summary>
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> SelectedSupplierOrderList
        {
            get { return _selectedSupplierOrderList; }
            // Held here rather than on the entity and set through the base's Set, with no
            // AddConditionalIsDirty call.
            set { Set(() => SelectedSupplierOrderList, ref _selectedSupplierOrderList, value); }
        }

        public override string ToString()
        {
            // Lets a control that shows the object as plain text display the supplier's name;
            // yields null when no entity is wrapped.
            return SupplierName;
        }

        #endregion
    }
}
