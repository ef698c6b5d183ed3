/*
 * Represents the new-makers tab of the merge screen as an observable list of maker detail view
 * models. The runtime constructor creates the list and then adds two maker entries through
 * AddDummyItem. Cleanup releases the list and nulls it before the base cleanup.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs
{
    /// <summary>
    /// Manage Bulk Merge Makers Tab view model
    /// </summary>
    public class MergeDataNewMakersTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Backing field for MakerDetailsList; it is null before the runtime constructor runs and
        /// after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<MakerMaintainerDetailViewModel> _makerDetailsList;
        #endregion

        #region Public Properties

        /// <summary>
        /// Get Makers List
        /// </summary>
        public SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerDetailsList
        {
            get { return _makerDetailsList; }
            set
            {
                base.Set(() => MakerDetailsList, ref _makerDetailsList, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructore for Bulk Merge Makers Data view model
        /// </summary>
        public MergeDataNewMakersTabViewModel(INavigationContext context, string _vesselId) 
            : base(
                  context, 
                  "NEW MAKERS",
                  true, true)
        {
            // InitialiseMaker must run first, because AddDummyItem adds nothing while the list is
            // null.
            InitialiseMaker();
            AddDummyItem();
        }

        /// <summary>
        /// Design time constructor for Bulk Merge Makers Data view model
        /// </summary>
        public MergeDataNewMakersTabViewModel()
            : base(
                  NavigationContext.DesignContext(),
                  "NEW MAKERS",
                  true, true)
        {
            // The design-time path creates no list, so MakerDetailsList stays null.
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Initialisation Method

        /// <summary>
        /// Initialise the maker list
        /// </summary>
        private void InitialiseMaker()
        {
            // Creates a new collection unconditionally. The designer and model tabs, by contrast,
            // create theirs only when none exists.
            MakerDetailsList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(this.NavigationContext);
        }

        private void AddDummyItem()
        {
            // Guard for a missing list. In the constructor's call order the list has just been
            // created, so both entries are added.
            if(_makerDetailsList != null)
            {
                // Both entries hold identical values except IsActive, which is true here and null
                // in the second. So IsActive accepts null, and the list holds one set state and
                // one unset state. Counts such as UsageCount 110 and the mapped model, designer
                // and supplier counts 4, 5 and 4 are the same in both entries.
                MakerDetailsList.Add(new MakerMaintainerDetailViewModel(
                    new MakerMaintainerDetail
                    {
                        MakerName = "MAKER NAME",
                        CountryName = "Canada",
                        Telephone = "(555) 010 2230",
                        Mobile = "555-010-7847",
                        Email = "contact@maker.example",
                        IsActive = true,
                        UsageCount = 110,
                        MappedModelCount = 4,
                        MappedDesignerCount = 5,
                        MappedSupplierCount = 4
                    },this.NavigationContext));

                // Second entry, differing from the first only in having IsActive null.
                MakerDetailsList.Add(new MakerMaintainerDetailViewModel(
                    new MakerMaintainerDetail
                    {
                        MakerName = "MAKER NAME",
                        CountryName = "Canada",
                        Telephone = "(555) 010 2230",
                        Mobile = "555-010-7847",
                        Email = "contact@maker.example",
                        IsActive = null,
                        UsageCount = 110,
                        MappedModelCount = 4,
                        MappedDesignerCount = 5,
                        MappedSupplierCount = 4
                    },this.NavigationContext));
            }
        }
        #endregion

        #region Cleanup Method
        public override void Cleanup()
        {
            // The list is cleaned and nulled before the base cleanup runs.
            if (_makerDetailsList != null)
            {
                _makerDetailsList.Cleanup();
                _makerDetailsList = null;
            }
            base.Cleanup();
        }
        #endregion

    }
}
