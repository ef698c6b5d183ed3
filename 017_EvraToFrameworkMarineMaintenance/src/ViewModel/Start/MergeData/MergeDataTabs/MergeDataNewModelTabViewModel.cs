/*
 * Represents the new-model tab of the merge screen as an observable list of model detail view
 * models. The runtime constructor ensures the list exists and then fills it with fixed model
 * entries through AddDummyData. Cleanup releases the list and clears its field before handing over
 * to the base cleanup.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs
{
    /// <summary>
    /// Manage Bulk Merge Model Tab view model
    /// </summary>
    public class MergeDataNewModelTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Backing field for ModelDetailsList; it is null before the runtime constructor runs and
        /// after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<ModelDetailResponseViewModel> _modelDetailsList;
        #endregion

        #region Public Properties

        /// <summary>
        /// Get Models List
        /// </summary>
        public SpecialisedObservableCollection<ModelDetailResponseViewModel> ModelDetailsList
        {
            get { return _modelDetailsList; }
            set
            {
                // Goes through Set, so bindings are notified when a different list instance is
                // assigned.
                base.Set(() => ModelDetailsList, ref _modelDetailsList, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructore for Bulk Merge Model Data view model
        /// </summary>

        public MergeDataNewModelTabViewModel(INavigationContext context, string _vesselId) 
            : base(
                  context, 
                  "NEW MODEL", 
                  true, true)
        {
            // The list is created first so that the null guard in AddDummyData passes and the
            // entries are added.
            InistialiseModelList();
            AddDummyData();
        }

        /// <summary>
        /// Design time constructor for Bulk Merge Model Data view model
        /// </summary>
        public MergeDataNewModelTabViewModel()
            : base(
                  NavigationContext.DesignContext(),
                  "NEW MODEL",
                  true, true)
        {
            // Design-time construction creates no list, so ModelDetailsList stays null.
            if (this.IsInDesignMode)
            {
            }
        }

        #endregion

        #region Initialisation Method

        /// <summary>
        /// Initialise the model list
        /// </summary>
        private void InistialiseModelList()
        {
            // Creates the list only when none exists, using this tab's navigation context.
            if (_modelDetailsList == null)
            {
                ModelDetailsList = new SpecialisedObservableCollection<ModelDetailResponseViewModel>(this.NavigationContext);
            }

        }

        /// <summary>
        /// Adds six model entries, five with IsActive true and one with it false. The null guard
        /// skips all of them if the list was never created.
        /// </summary>
        private void AddDummyData()
        {
            if(_modelDetailsList != null)
            {
                // Each response is wrapped in a ModelDetailResponseViewModel with this tab's
                // navigation context. UpdatedOn takes DateTime.Now, so every entry carries the
                // local time at which the tab was constructed.
                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "AIR TURBO LAMP",
                        IsActive = true,
                        UpdatedBy = "SMITH, John",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));

                // The only entry in this list with IsActive false.
                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "AQ18",
                        IsActive = false,
                        UpdatedBy = "BROWN, Peter",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));

                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "A4VSO500 DP/22R PZH13NOO-SO442",
                        IsActive = true,
                        UpdatedBy = "JONES, Mark",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));

                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "BW333 01F23 702",
                        IsActive = true,
                        UpdatedBy = "TAYLOR, Paul",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));

                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "CANTINE 94 14 KW",
                        IsActive = true,
                        UpdatedBy = "WILSON, David",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));

                ModelDetailsList.Add(new ModelDetailResponseViewModel(
                    new ModelDetailResponse
                    {
                        ModelName = "FIG. 1020-400",
                        IsActive = true,
                        UpdatedBy = "CLARK, James",
                        UpdatedOn = DateTime.Now
                    },this.NavigationContext));
            }
        }
        #endregion

        #region Cleanup Method
        public override void Cleanup()
        {
            // The list is cleaned and nulled before the base cleanup, so ModelDetailsList returns
            // null afterwards.
            if (_modelDetailsList != null)
            {
                _modelDetailsList.Cleanup();
                _modelDetailsList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
