/*
 * Builds the return-of-goods start screen as a list-detail view, pairing the vessel side list with
 * the detail view and offering a command that opens the selected vessel. The side list receives
 * RaiseCommandChanges as its selection callback; it stores each selection and makes the command
 * re-evaluate whether it can run.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    public class ReturnofGoodsStartViewModel : ListDetailViewModel<BaseScrollItem<ReturnOfGoodsParameterViewModel>>
    {
        /// <summary>
        /// Latest selection reported by the side list; null until the first selection arrives.
        /// </summary>
        BaseScrollItem<ReturnOfGoodsParameterViewModel> _selectedItem;
        private RelayCommand _navigateVesselCommand;
        public ReturnofGoodsStartViewModel() : base("Return Of Goods", "Return Of Goods", new ResourceIcon("ReturnOfGoodsGeometry")) { }

        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel));
        #region Override Methods

        protected override INavigationChildCollection CreateSideList()
        {
            return new ReturnofGoodsStartItemsViewModel(NavigationContext, RaiseCommandChanges);
        }

        protected override INavigationChild CreateDetail()
        {
            return new ReturnofGoodsStartItemViewModel(NavigationContext);
        }

        #endregion Override Methods
      
        private void RaiseCommandChanges(BaseScrollItem<ReturnOfGoodsParameterViewModel> selectedItem)
        {
            _selectedItem = selectedItem;
            // Null-conditional because the command exists only after NavigateVesselCommand has
            // been read once.
            _navigateVesselCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// True only for a selection whose entity has a non-blank vessel id.
        /// </summary>
        private bool CanNavigateVessel()
        {
           return _selectedItem !=null && _selectedItem.Entity != null && !string.IsNullOrWhiteSpace(_selectedItem.Entity.VesselId);
        }

        private void NavigateVessel()
        {
            // The same check guards the call, so a null selection or blank vessel id never reaches
            // the navigation service.
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_selectedItem.Entity.VesselId, false, false);
            }
        }

        public override void Cleanup()
        {
            if (_selectedItem !=null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
