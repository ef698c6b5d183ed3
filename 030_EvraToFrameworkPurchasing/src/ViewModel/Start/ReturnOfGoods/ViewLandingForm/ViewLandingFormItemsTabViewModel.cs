/*
 * Shows the items of a landing form in a tab and lets the user open the purchase order an item
 * belongs to. Refresh reuses one observable collection: it clears it, refills it from
 * LandingFormItems on the shared parameter and sets IsReceived from the form's status.
 * NavigateOrderCommand passes the chosen row's order number and company id to the purchasing
 * module navigation.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// This class contains properties that an Items can use.
    /// </summary>
    public class ViewLandingFormItemsTabViewModel : TabItemViewModel<LandingFormParameter>
    {
        #region Private Members
        /// <summary>
        /// True only when the form's StatusId equals the Received key. It is also false when the
        /// parameter or its detail is missing.
        /// </summary>
        private bool _isReceived;
        /// <summary>
        /// Created on the first Refresh and reused after that, so a view bound to it keeps the same
        /// instance across refreshes.
        /// </summary>
        private SpecialisedObservableCollection<LandingFormItemDetailViewModel> _landingItems;
        #endregion

        #region Public Members
        /// <summary>
        /// Gets/Sets IsReceived property
        /// </summary>
        public bool IsReceived
        {
            get { return _isReceived; }
            set { base.Set(() => IsReceived, ref _isReceived, value); }
        }
        
        /// <summary>
        /// Gets/Sets LandingItems property
        /// </summary>
        public SpecialisedObservableCollection<LandingFormItemDetailViewModel> LandingItems
        {
            get { return _landingItems; }
            set { base.Set(() => LandingItems, ref _landingItems, value); }
        }

        /// <summary>
        /// This method is RelayCommand for NavigateOrder
        /// </summary>
        public RelayCommand<LandingFormItemDetailViewModel> NavigateOrderCommand
        {
            get
            {
                // Created lazily and cached; Cleanup clears the field, so a later access builds a
                // new command.
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<LandingFormItemDetailViewModel>(NavigateOrder));
            }
        }

        #endregion

        #region Constructors
        public ViewLandingFormItemsTabViewModel(INavigationContext context) : base(context, "ITEMS", false) { }

        public ViewLandingFormItemsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true) { }
      
        #endregion

        #region Base Implementations
        /// <summary>
        /// Override the base refresh function to refresh the tab
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(LandingFormParameter parameter)
        {
            if(LandingItems == null)
            {
                LandingItems = new SpecialisedObservableCollection<LandingFormItemDetailViewModel>(NavigationContext);
            }
            // The clear runs even when the new parameter is null, so a refresh without data leaves
            // the list empty.
            LandingItems.Clear();

            // For example, a detail whose status is anything other than Received gives false, and
            // so does a null detail.
            IsReceived = parameter != null && parameter.LandingFormDetail != null && parameter.LandingFormDetail.StatusId == EnumsHelper.GetKeyValue(LandingFormStatus.Received);

            if (parameter != null && parameter.LandingFormItems != null && parameter.LandingFormItems.Any())
            {
                // Items replace those from any previous refresh, since the collection is cleared first.
                LandingItems.AddRange(parameter.LandingFormItems.Select(x => new LandingFormItemDetailViewModel(x, NavigationContext)));
            }
        }
        #endregion

        #region CommandImplementation

        private RelayCommand<LandingFormItemDetailViewModel> _navigateOrderCommand;

        /// <summary>
        /// Navigate to Edit Order Form
        /// </summary>
        /// <param name="itemDetail"></param>
        private void NavigateOrder(LandingFormItemDetailViewModel itemDetail)
        {
            // A null row, or a row missing either the order number or the company id, is ignored
            // and nothing is shown to the user.
            if (itemDetail != null && !string.IsNullOrWhiteSpace(itemDetail.CoyId) && !string.IsNullOrWhiteSpace(itemDetail.OrderNumber))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(itemDetail.OrderNumber, itemDetail.CoyId);
            }            
        }


        #endregion
     
        /// <summary>
        /// Cleans up resources used by ViewLandingFormItemsTab
        /// </summary>
        public override void Cleanup()
        {
            //Reset RelayCommands
            _navigateOrderCommand = null;

            // The items are cleaned through the collection and the field is dropped, so the next
            // Refresh builds a new collection.
            if (_landingItems != null)
            {
                _landingItems.Cleanup();
                _landingItems = null;
            }
            
            base.Cleanup();
        }
    }
}
