/*
 * Wraps a SparePartDetail so that its plate sheet number, VivId, VesselInventoryName, maker
 * reference and drawing position can be bound and edited. Each setter writes straight into the
 * entity, raises change notification and calls AddConditionalIsDirty, but only when an entity
 * exists and the value differs. A second constructor starts from a fresh SparePartDetail and
 * passes true as the base's third flag, where the entity constructor passes false.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A spare part detail, as its views show and edit it.
    /// </summary>
    public class SparePartDetailViewModel : BaseEntityWrapper<SparePartDetail>
    {
        #region Constructors

        public SparePartDetailViewModel()
        {
        }

        /// <summary>
        /// Hands dirty marking and delete confirmation to the base as given; the new-record
        /// constructor below always asks for delete confirmation.
        /// </summary>
        public SparePartDetailViewModel(SparePartDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SparePartDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SparePartDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SparePartDetail.PlateSheetNumber"/>
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity?.PlateSheetNumber; }
            set
            {
                // With no entity, the setter silently drops the value and the getter returns null,
                // so bindings made before an entity is supplied show nothing and store nothing.
                if (Entity != null && !Equals(Entity.PlateSheetNumber, value))
                {
                    Entity.PlateSheetNumber = value;
                    RaisePropertyChanged(() => PlateSheetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SparePartDetail.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                // Equals compares strings by value, so setting VivId to an equal string built
                // elsewhere is treated as no change.
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SparePartDetail.VesselInventoryName"/>
        /// </summary>
        public string VesselInventoryName
        {
            get { return Entity?.VesselInventoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryName, value))
                {
                    Entity.VesselInventoryName = value;
                    RaisePropertyChanged(() => VesselInventoryName);
                    // Each entity property marks dirty on its own; changing several fields calls
                    // AddConditionalIsDirty once per real change.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SparePartDetail.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                // The comparison is case-sensitive: changing only the letter case of the maker
                // reference counts as a change and marks dirty.
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SparePartDetail.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
