/*
 * Wraps a GenericComponentSearchResponse as one selectable row in a list of component search
 * results. Entity-backed properties follow the read-through pattern: a missing entity reads as
 * null or false, and a changed value is stored, notified and followed by AddConditionalIsDirty.
 * SystemArea, NumberFitted and IsComponentSelectable are fields of the view model only.
 * OnSelectedComponentChanged lets the owner of the rows react to ticking. Once a callback is set,
 * a PropertyChanged handler calls it with this row whenever a change to IsSelected is reported.
 */
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic component search response, as its views show and edit it.
    /// </summary>
    public class GenericComponentSearchResponseViewModel : BaseEntityWrapper<GenericComponentSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Without an entity, the entity-backed getters return null or false and their setters do
        /// nothing.
        /// </summary>
        public GenericComponentSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps a result row, passing false as the base's third argument.
        /// </summary>
        public GenericComponentSearchResponseViewModel(GenericComponentSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                // SystemAreaId sits on the entity while SystemArea below is a separate view-model
                // field; setting one does not update the other.
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.ComponentName"/>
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
        /// <see cref="GenericComponentSearchResponse.MakerName"/>
        /// </summary>
        public string MakerName
        {
            get { return Entity?.MakerName; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerName, value))
                {
                    Entity.MakerName = value;
                    RaisePropertyChanged(() => MakerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            get { return Entity?.DepartmentId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentId, value))
                {
                    Entity.DepartmentId = value;
                    RaisePropertyChanged(() => DepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentSearchResponse.PtrParentId"/>
        /// </summary>
        public string PtrParentId
        {
            // PtrParentId uses the ternary form while the ids above use ?.; for a string both give
            // null when there is no entity.
            get { return Entity != null ? Entity.PtrParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrParentId, value))
                {
                    Entity.PtrParentId = value;
                    RaisePropertyChanged(() => PtrParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _systemArea;
        /// <summary>
        /// The component's system area.
        /// </summary>
        public string SystemArea
        {
            get { return _systemArea; }
            set { Set(() => SystemArea, ref _systemArea, value); }
        }

        /// <summary>
        /// Nullable, so null stays distinct from 0 fitted; it starts as null.
        /// </summary>
        private int? _numberFitted;
        /// <summary>
        /// The number of the component fitted.
        /// </summary>
        public int? NumberFitted
        {
            get { return _numberFitted; }
            set { Set(() => NumberFitted, ref _numberFitted, value); }
        }
        #endregion

        private System.Action<GenericComponentSearchResponseViewModel> _onSelectedComponentChanged;
        /// <summary>
        /// Run with the row when it is ticked or unticked.
        /// </summary>
        public System.Action<GenericComponentSearchResponseViewModel> OnSelectedComponentChanged
        {
            get { return _onSelectedComponentChanged; }
            set
            {
                // The handler is attached when a non-null callback replaces a null one. While a
                // callback is already set, assigning another only swaps the field, and the
                // attached handler calls whichever callback is current.
                if (_onSelectedComponentChanged == null && value != null)
                {
                    // The lambda reads the field at event time and uses ?.Invoke, so setting the
                    // callback to null silences it without detaching. Changes to any property
                    // other than IsSelected are filtered out by name.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _onSelectedComponentChanged?.Invoke(this); };
                }
                // The field is assigned after the check, so the null test above sees the previous
                // callback.
                _onSelectedComponentChanged = value;
            }
        }

        /// <summary>
        /// Starts true, so each row can be ticked until a caller sets it false. IsSelected itself
        /// is not checked against this value here.
        /// </summary>
        private bool _isComponentSelectable = true;
        /// <summary>
        /// Whether the component can be ticked.
        /// </summary>
        public bool IsComponentSelectable
        {
            get { return _isComponentSelectable; }
            set { Set(() => IsComponentSelectable, ref _isComponentSelectable, value); }
        }
    }
}
