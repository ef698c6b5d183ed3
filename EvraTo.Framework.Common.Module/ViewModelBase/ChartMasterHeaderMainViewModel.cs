/*
 * Presents a ChartMasterHeaderMain entity to views. Setters write through to the entity when one
 * exists and the value differs, then raise the change and mark the record dirty. A further
 * constructor takes an enableVesselType callback and subscribes to the view model's own
 * PropertyChanged. Each time AccountingCompanyType actually changes, the callback is told whether
 * the new type is exactly "V". VesselChartType lives only in the view model and is never copied to
 * the entity.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart master header main, as its views show and edit it.
    /// </summary>
    public class ChartMasterHeaderMainViewModel : BaseEntityWrapper<ChartMasterHeaderMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here and true in the
        /// new-record constructor below.
        /// </summary>
        public ChartMasterHeaderMainViewModel(ChartMasterHeaderMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartMasterHeaderMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartMasterHeaderMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// With no entity, entity-backed getters return null and their setters do nothing.
        /// </summary>
        public ChartMasterHeaderMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartMasterHeaderMain.CmhId"/>
        /// </summary>
        public string CmhId
        {
            get { return Entity?.CmhId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmhId, value))
                {
                    Entity.CmhId = value;
                    RaisePropertyChanged(() => CmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterHeaderMain.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterHeaderMain.AccountingCompanyType"/>
        /// </summary>
        public string AccountingCompanyType
        {
            get { return Entity?.AccountingCompanyType; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyType, value))
                {
                    Entity.AccountingCompanyType = value;
                    RaisePropertyChanged(() => AccountingCompanyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterHeaderMain.ChartType"/>
        /// </summary>
        public string ChartType
        {
            get { return Entity?.ChartType; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartType, value))
                {
                    Entity.ChartType = value;
                    RaisePropertyChanged(() => ChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterHeaderMain.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // Null here covers both a missing entity and an IsDeleted that the entity leaves
            // unset.
            get { return Entity?.IsDeleted; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Set only by the callback constructor; the other constructors leave it null, and then the
        /// handler below never calls it.
        /// </summary>
        private System.Action<bool> _enableVesselType;
        /// <summary>
        /// View-only value: changing it neither touches the entity nor calls AddConditionalIsDirty.
        /// </summary>
        private string _vesselChartType;

        /// <summary>
        /// A header whose company type, when it changes, tells the dialog whether the vessel type
        /// applies (company type "V").
        /// </summary>
        public ChartMasterHeaderMainViewModel(INavigationContext navigationContext, ChartMasterHeaderMain entity, System.Action<bool> enableVesselType)
            : this(entity, navigationContext)
        {
            // Chains through the two-argument form, so dirty marking and delete confirmation start
            // on by default.
            _enableVesselType = enableVesselType;
            // The handler is attached after construction, so the entity's starting company type
            // never reaches the callback; only later changes do.
            PropertyChanged += (s, e) =>
            {
                // The AccountingCompanyType setter raises its notification only when the value
                // really changes, so setting the same type again does not call the callback.
                if (e.PropertyName == nameof(AccountingCompanyType) && _enableVesselType != null)
                {
                    // The comparison is ordinal and case-sensitive: "V" gives true, while "v",
                    // null, an empty string or any other type gives false.
                    _enableVesselType(AccountingCompanyType == "V");
                }
            };
        }

        /// <summary>
        /// The vessel type chosen for a vessel chart.
        /// </summary>
        public string VesselChartType
        {
            get { return _vesselChartType; }
            // Not written to the entity, so whatever saves the header has to read it from here.
            set { Set(() => VesselChartType, ref _vesselChartType, value); }
        }

        #endregion
    }
}
