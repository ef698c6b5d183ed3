/*
 * Turns the per-category defect counts returned by the API into a list of tile groups. A caller
 * sets DefectManagerDetail and SelectedVessel, then calls Refresh. Refresh maps each DefectManager
 * entry by its CountType to the matching DefectManagerTypeViewModel subclass and appends it to the
 * collection. Each created view model gets the vessel that was selected when it was built. Cleanup
 * empties and drops the source list.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// To hold the defect manager type data(Total,Critical & Voi)
    /// </summary>
    public class DefectManagerTypeCollectionViewModel : SpecialisedObservableCollection<DefectManagerTypeViewModel>
    {
        /// <summary>
        /// to store the initial  defect basket count from API
        /// </summary>
        private List<DefectManager> _defectManagerDetail;

        /// <summary>
        /// To hold defect manager data
        /// </summary>
        public List<DefectManager> DefectManagerDetail { get { return _defectManagerDetail; } set { Set(() => DefectManagerDetail, ref _defectManagerDetail, value); } }

        /// <summary>
        /// To hold the instance of UserMenuItem
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// To hold the instance of User DataAccessibleVessels
        /// </summary>
        public UserMenuItem SelectedVessel { get { return _selectedVessel; } set { Set(() => SelectedVessel, ref _selectedVessel, value); } }

        /// <summary>
        ///  To initialize DefectManagerTypeCollectionViewModel with navigation context
        /// </summary>
        public DefectManagerTypeCollectionViewModel(INavigationContext context) : base(context)
        {
        }
        /// <summary>
        /// Chooses the subclass by countType. Each subclass sets its own header, colour and request
        /// filter, and they all take the same six counts. A countType that matches none of the
        /// branches returns null.
        /// </summary>
        private DefectManagerTypeViewModel GetDefectManagerTypeViewModel(DefectManagerCountType countType, int openCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount)
        {
            if (countType == DefectManagerCountType.TotalDefect)
            {
                // SelectedVessel is copied into the child when it is created, so setting this
                // collection's SelectedVessel later does not reach children that already exist.
                return new DefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.CriticalCount)
            {
                return new CriticalDefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.AwaitingCoCCount)
            {
                return new AwaitingCocDefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.VoiCount)
            {
                return new DefectLessThanFourVoiManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.ApprovedCoCCount)
            {
                return new CocDefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.AwaitingFlagCount)
            {
                return new AwaitingFlagDefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else if (countType == DefectManagerCountType.ApprovedFlagCount)
            {
                return new ApprovedFlagDefectManagerTypeViewModel(NavigationContext, openCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount) { SelectedVessel = _selectedVessel };
            }
            else
                return null;
        }
        /// <summary>
        /// Overrides the refresh logic to build the defect manager type view models
        /// </summary>
        public override void Refresh()
        {
            // Appends one view model per entry in the list's order, then runs the base Refresh. A
            // null or empty list adds nothing. An entry whose CountType is not handled is added as
            // a null item.
            if (_defectManagerDetail != null && _defectManagerDetail.Any())
            {
                AddRange(_defectManagerDetail.Select(x =>
                    GetDefectManagerTypeViewModel(x.CountType, x.OpenCount, x.OverdueCount, x.DueInSevenDaysCount, x.DueInThirtyDaysCount, x.DueInSixtyDaysCount, x.DueInNinetyDaysCount)));
            }
            base.Refresh();
        }
        /// <summary>
        /// Overriden base method
        /// Performing cleanup activities for this viewModel
        /// </summary>
        public override void Cleanup()
        {
            // Clear acts on the list object itself, so a caller that passed this same list through
            // DefectManagerDetail will also find it empty afterwards.
            if (_defectManagerDetail != null)
            {
                _defectManagerDetail.Clear();
                _defectManagerDetail = null;
            }

            base.Cleanup();
        }
    }
}
