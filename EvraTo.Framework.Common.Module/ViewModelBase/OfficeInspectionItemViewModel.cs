using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection (vessel, type, date, place, company) as the office inspection side list shows it,
    /// with the inspections filter the list was read under.
    /// </summary>
    public class OfficeInspectionItemViewModel : BaseEntityWrapper<OfficeInspectionMenuItem>
    {
        #region Constructors

        public OfficeInspectionItemViewModel(OfficeInspectionMenuItem entity, INavigationContext context)
            : base(entity ?? new OfficeInspectionMenuItem(), context, false)
        {
        }

        public OfficeInspectionItemViewModel(OfficeInspectionMenuItem entity, InspectionsFilter? inspectionsFilter, INavigationContext context)
            : this(entity, context)
        {
            InspectionsFilter = inspectionsFilter;
        }

        public OfficeInspectionItemViewModel()
            : base(new OfficeInspectionMenuItem(), null, false)
        {
        }

        #endregion

        #region Filter

        /// <summary>
        /// The filter (all, open, overdue, ...) the inspection list was read under; null for none.
        /// </summary>
        public InspectionsFilter? InspectionsFilter { get; private set; }

        private InspectionTypes _inspectionType;

        /// <summary>
        /// The inspection type the row stands for, where the list singles one out.
        /// </summary>
        public InspectionTypes InspectionType
        {
            get { return _inspectionType; }
            set { Set(() => InspectionType, ref _inspectionType, value); }
        }

        #endregion
    }
}
