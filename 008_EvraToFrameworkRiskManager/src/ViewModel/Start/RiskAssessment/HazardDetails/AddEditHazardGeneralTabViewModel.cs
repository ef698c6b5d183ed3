using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.HazardDetails
{
    /// <summary>
    /// General tab of the hazard add/edit dialog: the hazard's description, consequences, control
    /// measures and risk, and the operational manuals and safety cards it is linked to.
    /// </summary>
    public class AddEditHazardGeneralTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        private HazardsDetailViewModel _selectedHazard;

        public HazardsDetailViewModel SelectedHazard
        {
            get => _selectedHazard;
            set => Set(() => SelectedHazard, ref _selectedHazard, value);
        }

        public AddEditHazardGeneralTabViewModel(INavigationContext context, HazardsDetailViewModel selectedHazard) : base(context, "GENERAL", true, false)
        {
            SelectedHazard = selectedHazard;
        }

        /// <summary>
        /// Nothing to load: the dialog hands the hazard in.
        /// </summary>
        public override void Refresh(object parameter)
        {
        }

        /// <summary>
        /// Copies the checked operational manuals and safety cards into the hazard's bookmark
        /// list, so the save sends them with the hazard.
        /// </summary>
        public void SetSaveData()
        {
            if (SelectedHazard == null || SelectedHazard.Entity == null)
            {
                return;
            }

            var bookmarks = new List<VesselBookmarkDetail>();
            if (SelectedHazard.OperationalManualsList != null)
            {
                bookmarks.AddRange(SelectedHazard.OperationalManualsList.Where(x => x.IsOperationalManualChecked).Select(ToVesselBookmark));
            }
            if (SelectedHazard.SafetyCardsList != null)
            {
                bookmarks.AddRange(SelectedHazard.SafetyCardsList.Where(x => x.IsSafetyCardsChecked).Select(ToVesselBookmark));
            }
            SelectedHazard.Entity.VesselHazardBookmarkDetails = bookmarks;
        }

        private VesselBookmarkDetail ToVesselBookmark(Common.Module.ViewModel.Vessel.BookmarkDetailViewModel bookmark)
        {
            return new VesselBookmarkDetail
            {
                RavId = SelectedHazard.RiskAssessmentVesselId,
                BklId = bookmark.BklId,
                BklNumber = bookmark.BklNumber,
                BklTitle = bookmark.BklTitle,
                BklType = bookmark.BklType,
                BklDocumentUrl = bookmark.BklDocumentUrl
            };
        }

        public override void Cleanup()
        {
            SelectedHazard = null;
            base.Cleanup();
        }
    }
}
