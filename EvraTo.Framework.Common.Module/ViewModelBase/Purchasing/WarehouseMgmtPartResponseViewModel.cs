/*
 * Exposes a warehouse part's fields to bindings and collects a stock adjustment for it. Each
 * entity-backed property reads through to the wrapped entity. On a real change, its setter writes
 * the value back, raises its own notice and calls AddConditionalIsDirty. The adjustment fields
 * LocationId, PilId, PartConditionid and AdjustQuantity also re-raise IsCommentsRequired.
 * AdjustComment, MlaIdComment and WareId are kept only on the view model, not on the entity. The
 * project code comes from a lookup that is built on first use and searches on VesselId, so
 * VesselId has to be in place before ProjectLookup or PrjId is first read.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A warehouse mgmt part response, as its views show and edit it.
    /// </summary>
    public class WarehouseMgmtPartResponseViewModel : BaseEntityWrapper<WarehouseMgmtPartResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so Entity is whatever the base's parameterless constructor
        /// leaves. If that is null, every entity-backed getter below returns null and every setter
        /// does nothing.
        /// </summary>
        public WarehouseMgmtPartResponseViewModel()
        {
        }

        /// <summary>
        /// The entity is passed through as given, with no null replacement here.
        /// isStartMarkingDirty and showDeleteConfirmation go straight to the base, and the base's
        /// third argument is fixed at false.
        /// </summary>
        public WarehouseMgmtPartResponseViewModel(WarehouseMgmtPartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A part of a warehouse as the transfer list shows it for the vessel vesselId.
        /// </summary>
        public WarehouseMgmtPartResponseViewModel(WarehouseMgmtPartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty, string vesselId)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Assigned only after the chained constructor returns. ProjectLookup captures VesselId
            // once, on its first read, so it must not be read before this line. Only this
            // constructor sets VesselId, so rows built by the other constructors hand the lookup a
            // null vessel.
            VesselId = vesselId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.PartId"/>
        /// </summary>
        public string PartId
        {
            get { return Entity?.PartId; }
            set
            {
                // Equals(object, object) compares strings by value, so assigning the same text
                // again is a no-op: no write, no notice and no dirty mark. An assignment made
                // while Entity is null is dropped without error.
                if (Entity != null && !Equals(Entity.PartId, value))
                {
                    Entity.PartId = value;
                    RaisePropertyChanged(() => PartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.MakersRefNo"/>
        /// </summary>
        public string MakersRefNo
        {
            get { return Entity?.MakersRefNo; }
            set
            {
                if (Entity != null && !Equals(Entity.MakersRefNo, value))
                {
                    Entity.MakersRefNo = value;
                    RaisePropertyChanged(() => MakersRefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.LocationDesc"/>
        /// </summary>
        public string LocationDesc
        {
            get { return Entity?.LocationDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.LocationDesc, value))
                {
                    Entity.LocationDesc = value;
                    RaisePropertyChanged(() => LocationDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.Unit"/>
        /// </summary>
        public string Unit
        {
            get { return Entity?.Unit; }
            set
            {
                if (Entity != null && !Equals(Entity.Unit, value))
                {
                    Entity.Unit = value;
                    RaisePropertyChanged(() => Unit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.ROB"/>
        /// </summary>
        public int? ROB
        {
            get { return Entity?.ROB; }
            set
            {
                // Both sides are boxed. Null against null counts as equal, and 5 against 5
                // compares the values, so only a real change such as 5 to 6, or 5 to null, gets
                // through.
                if (Entity != null && !Equals(Entity.ROB, value))
                {
                    Entity.ROB = value;
                    RaisePropertyChanged(() => ROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.VivCritical"/>
        /// </summary>
        public bool? VivCritical
        {
            get { return Entity?.VivCritical; }
            set
            {
                // Null, true and false are three distinct states here, so going from null to false
                // is a change and marks the row dirty.
                if (Entity != null && !Equals(Entity.VivCritical, value))
                {
                    Entity.VivCritical = value;
                    RaisePropertyChanged(() => VivCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.NewStockQty"/>
        /// </summary>
        public int? NewStockQty
        {
            get { return Entity?.NewStockQty; }
            set
            {
                if (Entity != null && !Equals(Entity.NewStockQty, value))
                {
                    Entity.NewStockQty = value;
                    RaisePropertyChanged(() => NewStockQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The vessel the part is listed for.
        /// </summary>
        public string VesselId { get; private set; }

        #endregion

        #region Stock adjustment

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.LocationId"/>
        /// </summary>
        public string LocationId
        {
            get { return Entity != null ? Entity.LocationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LocationId, value))
                {
                    Entity.LocationId = value;
                    RaisePropertyChanged(() => LocationId);
                    // IsCommentsRequired is computed from AdjustQuantity alone, so this notice
                    // only makes bindings re-read it; its value is the same as before the change.
                    RaisePropertyChanged(() => IsCommentsRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.PilId"/>
        /// </summary>
        public string PilId
        {
            get { return Entity != null ? Entity.PilId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PilId, value))
                {
                    Entity.PilId = value;
                    RaisePropertyChanged(() => PilId);
                    RaisePropertyChanged(() => IsCommentsRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.PartConditionid"/>
        /// </summary>
        public string PartConditionid
        {
            get { return Entity != null ? Entity.PartConditionid : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartConditionid, value))
                {
                    Entity.PartConditionid = value;
                    RaisePropertyChanged(() => PartConditionid);
                    RaisePropertyChanged(() => IsCommentsRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseMgmtPartResponse.AdjustQuantity"/>
        /// </summary>
        public int? AdjustQuantity
        {
            get { return Entity != null ? Entity.AdjustQuantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.AdjustQuantity, value))
                {
                    Entity.AdjustQuantity = value;
                    RaisePropertyChanged(() => AdjustQuantity);
                    // This is the notice that can flip IsCommentsRequired. For example,
                    // AdjustQuantity going from 0 to 4 turns it from false to true, while null to
                    // 0 is written as a change but leaves it false, because GetValueOrDefault maps
                    // null to 0.
                    RaisePropertyChanged(() => IsCommentsRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held on the view model rather than the entity, so it is not part of Entity and starts
        /// null for every row.
        /// </summary>
        private string _adjustComment;
        /// <summary>
        /// The comment given with the adjustment.
        /// </summary>
        public string AdjustComment
        {
            get { return _adjustComment; }
            // Dirty is marked only when Set returns true. IsCommentsRequired does not read this
            // field, so filling it in does not change that flag.
            set { if (Set(() => AdjustComment, ref _adjustComment, value)) AddConditionalIsDirty(); }
        }

        /// <summary>
        /// Also kept only on the view model and starts null; nothing in this class reads it.
        /// </summary>
        private string _mlaIdComment;
        /// <summary>
        /// The reason picked for the adjustment.
        /// </summary>
        public string MlaIdComment
        {
            get { return _mlaIdComment; }
            set { if (Set(() => MlaIdComment, ref _mlaIdComment, value)) AddConditionalIsDirty(); }
        }

        /// <summary>
        /// The project the adjustment is booked to.
        /// </summary>
        public string PrjId => ProjectLookup?.SelectedItem?.ProjectId;

        /// <summary>
        /// The warehouse the part is allocated to.
        /// </summary>
        public string WareId { get; set; }

        /// <summary>
        /// Built on the first read of ProjectLookup, or of PrjId or IsAllocatingCode, which go
        /// through it, and then kept. The NavigationContext and VesselId it was given at that
        /// moment therefore stay fixed for the row. Its callback ignores its argument, raises
        /// IsAllocatingCode and marks the row dirty. PrjId gets no notice of its own, so bindings
        /// on PrjId are not told when the pick changes. With no selection, PrjId is null and
        /// IsAllocatingCode is false; a ProjectId made only of spaces also gives false.
        /// </summary>
        private ViewModel.Marine.MarineProjectLookupControlViewModel _projectLookup;
        /// <summary>
        /// The project (code) the row is allocated to, searched on the row's vessel.
        /// </summary>
        public ViewModel.Marine.MarineProjectLookupControlViewModel ProjectLookup => _projectLookup ?? (_projectLookup = new ViewModel.Marine.MarineProjectLookupControlViewModel(NavigationContext, x => { RaisePropertyChanged(() => IsAllocatingCode); AddConditionalIsDirty(); }, VesselId));

        /// <summary>
        /// True when a project code is picked for the row.
        /// </summary>
        public bool IsAllocatingCode => !string.IsNullOrWhiteSpace(PrjId);

        /// <summary>
        /// A row whose quantity is adjusted needs a reason and a comment.
        /// </summary>
        public bool IsCommentsRequired => AdjustQuantity.GetValueOrDefault() != 0;

        #endregion
    }
}
