using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    #region Class ROGLandingFormItemsTabViewModel
    /// <summary>
    /// return of goods landing form items tab view model. contains the orders - items to be salvaged view model 
    /// </summary>
    public class ROGLandingFormItemsTabViewModel : TabItemViewModel<LandingFormDetailViewModel>
    {
        #region Private Members

        /// <summary>
        /// Holds the same collection instance as the dialog's order lines, assigned on each dialog
        /// refresh, so edits here change what gets saved.
        /// </summary>
        private SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> _items;

        #endregion

        #region Public Properties


        public SpecialisedObservableCollection<ReturnBasketItemResponseViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion

        #region Contructor
        /// <summary>
        ///  <see cref="ROGLandingFormItemsTabViewModel"/>
        /// </summary>
        /// <param name="context"> Navigation Context</param>
        public ROGLandingFormItemsTabViewModel(INavigationContext context, LandingFormDetailViewModel sharedObject)
            : base(context, "ITEMS", true, false)
        {
            // The shared detail object is kept as the tab's parameter so every tab of the dialog
            // edits one landing form.
            Parameter = sharedObject;
        }

        #endregion

    }
    #endregion

}
