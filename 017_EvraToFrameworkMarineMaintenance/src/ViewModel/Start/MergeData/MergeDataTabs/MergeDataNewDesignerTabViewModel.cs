/*
 * Represents the new-designer tab of the merge screen as an observable list of designer detail
 * view models. The runtime constructor first makes sure the collection exists and then fills it
 * through AddDummyItem with a fixed set of designer entries. Cleanup releases the collection and
 * nulls its field before calling the base cleanup.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs
{
    /// <summary>
    /// Manage Bulk Merge Designers Tab view model
    /// </summary>
    public class MergeDataNewDesignerTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Backing field for DesignerCollection. It is null until the runtime constructor runs and
        /// null again after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<DesignerDetailResponseViewModel> _designerCollection;
        #endregion

        #region Public Properties

        /// <summary>
        /// Get Designers List
        /// </summary>
        public SpecialisedObservableCollection<DesignerDetailResponseViewModel> DesignerCollection
        {
            get { return _designerCollection; }
            set
            {
                // Goes through Set, so a bound view is notified when the collection instance is
                // swapped.
                base.Set(() => DesignerCollection, ref _designerCollection, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructore for Bulk Merge new Designer Data view model
        /// </summary>
        public MergeDataNewDesignerTabViewModel(INavigationContext context, string _vesselId)
            : base(
                  context,
                  "NEW DESIGNER",
                  true, true)
        {
            // Order matters: AddDummyItem calls Add on DesignerCollection without a null test, so
            // the collection must already exist.
            InitialiseDesignerItem();
            AddDummyItem();
        }

        /// <summary>
        /// Design time constructor for Bulk Merge new Designer Data view model
        /// </summary>
        public MergeDataNewDesignerTabViewModel()
            : base(
                  NavigationContext.DesignContext(),
                  "NEW DESIGNER",
                  true, true)
        {
            // Design-time construction creates neither the collection nor any entries, so
            // DesignerCollection stays null.
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Initialisation Method

        /// <summary>
        /// Initialise the designer list
        /// </summary>
        private void InitialiseDesignerItem()
        {
            // Creates the collection only when none exists, bound to this tab's navigation
            // context.
            if (_designerCollection == null)
            {
                DesignerCollection = new SpecialisedObservableCollection<DesignerDetailResponseViewModel>(this.NavigationContext);
            }
        }

        /// <summary>
        /// Adds eight designer entries in alphabetical order of name, five with IsActive true and
        /// three with it false. Each response object is wrapped in a
        /// DesignerDetailResponseViewModel that shares this tab's navigation context.
        /// </summary>
        private void AddDummyItem()
        {
            // UpdatedOn reads DateTime.Now, the local clock, so every entry carries the moment
            // this tab was constructed. A later refresh of the merge screen builds a new tab with
            // new times.
            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "ALPHA LAVAL ( JIANGYIN) MAN. C",
                    IsActive = true,
                    UpdatedBy = "SMITH, John",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "AMEROID JAPAN SERVICE CO.LTD",
                    IsActive = true,
                    UpdatedBy = "BROWN, Peter",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            // First of the three entries whose IsActive is false; the others are the fifth and
            // seventh entries added.
            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "APC BACKUP UPS-1000VA",
                    IsActive = false,
                    UpdatedBy = "JONES, Mark",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "B&W 6L35 MC",
                    IsActive = true,
                    UpdatedBy = "TAYLOR, Paul",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "BAVARIA",
                    IsActive = false,
                    UpdatedBy = "WILSON, David",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "BEKO TECHNOLOGIES GMBH",
                    IsActive = true,
                    UpdatedBy = "CLARK, James",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "CAT PUMPS",
                    IsActive = false,
                    UpdatedBy = "SMITH, John",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));

            DesignerCollection.Add(new DesignerDetailResponseViewModel(
                new DesignerDetailResponse
                {
                    DesignerName = "Citizen T.I.C. Co., Ltd",
                    IsActive = true,
                    UpdatedBy = "BROWN, Peter",
                    UpdatedOn = DateTime.Now
                },this.NavigationContext));
        }
        #endregion

        #region Cleanup Method
        public override void Cleanup()
        {
            // The collection is cleaned and nulled before the base cleanup, so DesignerCollection
            // returns null afterwards.
            if (_designerCollection != null)
            {
                _designerCollection.Cleanup();
                _designerCollection = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
