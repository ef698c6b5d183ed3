/*
 * Wraps a part found by the part search so a list can show and edit its ids, name, maker
 * reference, drawing position, unit, number fitted and required quantity. Entity-backed setters
 * write to the entity only on a real change, then raise PropertyChanged and call
 * AddConditionalIsDirty. A change of QuantityRequired also fires QuantityValueChanged last, after
 * the dirty step, so a listener reads the new value. IsDeleted is kept on the wrapper only.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search part response, as its views show and edit it.
    /// </summary>
    public class SearchPartResponseViewModel : BaseEntityWrapper<SearchPartResponse>
    {
        #region Constructors

        /// <summary>
        /// The row is not new; the two flags go to the base and default to true. The entity is
        /// passed on as given, with no empty fallback.
        /// </summary>
        public SearchPartResponseViewModel(SearchPartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchPartResponse.PartId"/>
        /// </summary>
        public string PartId
        {
            get { return Entity?.PartId; }
            set
            {
                // object.Equals with null safety: repeating the current PartId, or null over null,
                // changes nothing and notifies no one.
                if (Entity != null && !Equals(Entity.PartId, value))
                {
                    Entity.PartId = value;
                    RaisePropertyChanged(() => PartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.VesselInventoryId"/>
        /// </summary>
        public string VesselInventoryId
        {
            get { return Entity?.VesselInventoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselInventoryId, value))
                {
                    Entity.VesselInventoryId = value;
                    RaisePropertyChanged(() => VesselInventoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.PtsId"/>
        /// </summary>
        public string PtsId
        {
            get { return Entity?.PtsId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtsId, value))
                {
                    Entity.PtsId = value;
                    RaisePropertyChanged(() => PtsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.PartName"/>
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
        /// <see cref="SearchPartResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.DrawingPosition"/>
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

        /// <summary>
        /// <see cref="SearchPartResponse.MeasurUnit"/>
        /// </summary>
        public string MeasurUnit
        {
            get { return Entity?.MeasurUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.MeasurUnit, value))
                {
                    Entity.MeasurUnit = value;
                    RaisePropertyChanged(() => MeasurUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.NumberFitted"/>
        /// </summary>
        public int? NumberFitted
        {
            // Null both when Entity is null and when the entity has no NumberFitted.
            get { return Entity?.NumberFitted; }
            set
            {
                // int? values compare by value after boxing, so 3 over 3, or null over null,
                // returns early.
                if (Entity != null && !Equals(Entity.NumberFitted, value))
                {
                    Entity.NumberFitted = value;
                    RaisePropertyChanged(() => NumberFitted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchPartResponse.QuantityRequired"/>
        /// </summary>
        public float? QuantityRequired
        {
            get { return Entity?.QuantityRequired; }
            set
            {
                // Boxed floats compare by value: setting 2.5 when the quantity is 2.5 returns
                // early and raises no QuantityValueChanged.
                if (Entity != null && !Equals(Entity.QuantityRequired, value))
                {
                    Entity.QuantityRequired = value;
                    RaisePropertyChanged(() => QuantityRequired);
                    AddConditionalIsDirty();
                    // Runs after the entity holds the new value and after the dirty step, so a
                    // handler reading QuantityRequired gets the new amount; with no subscribers ?.
                    // skips the call.
                    QuantityValueChanged?.Invoke();
                }
            }
        }


        /// <summary>
        /// Wrapper-only deletion mark; it is not written to the entity and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isDeleted;
        /// <summary>
        /// True when the part is removed from the list.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }
        #endregion

        /// <summary>
        /// Raised after the required quantity changes.
        /// </summary>
        public event System.Action QuantityValueChanged;
    }
}
