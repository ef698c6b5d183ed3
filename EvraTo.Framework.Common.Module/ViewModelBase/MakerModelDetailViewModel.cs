/*
 * Wraps a maker-model relation entity as a tickable row. The ids, model name, flags and relation
 * fields write through to the entity. MakerList, IsFromMaintainer, ParentId, IsEnabled and
 * SelectionChanged are wrapper-only row state. The entity constructor subscribes to the row's own
 * PropertyChanged and calls SelectionChanged whenever IsSelected changes. Every entity-backed
 * setter skips the call when there is no entity or the value is the same; otherwise it updates the
 * entity, notifies and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker model detail, as its views show and edit it.
    /// </summary>
    public class MakerModelDetailViewModel : BaseEntityWrapper<MakerModelDetail>
    {
        #region Constructors

        /// <summary>
        /// Uses the base default constructor and attaches no selection handler, so ticking a row
        /// built this way does not reach SelectionChanged.
        /// </summary>
        public MakerModelDetailViewModel()
        {
        }

        /// <summary>
        /// False goes into the base's isNew slot, going by MakerMaintainerDetailViewModel. The
        /// dirty-marking and delete-confirmation flags default to true and pass through unchanged.
        /// </summary>
        public MakerModelDetailViewModel(MakerModelDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The lambda captures this row and looks up SelectionChanged on each event, so the
            // action can be set or replaced after construction. While it is null the call is
            // skipped.
            PropertyChanged += (sender, e) =>
            {
                // Notifications for other properties, including IsEnabled and ModelName, do not
                // trigger the action.
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// The makers that use the row (the usage dialog lists them).
        /// </summary>
        public SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerList { get; set; }

        /// <summary>
        /// True when the usage dialog is opened from the maintainer's list.
        /// </summary>
        public bool IsFromMaintainer { get; set; }

        /// <summary>
        /// The opening collection's id, the token of the dialog's answer.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Raised when the row is ticked or unticked.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// Starts true, so rows are tickable until a caller sets the flag false.
        /// </summary>
        private bool _isEnabled = true;

        /// <summary>
        /// False when the row is already linked and cannot be ticked.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.MakerId"/>
        /// </summary>
        public string MakerId
        {
            // Entity?.MakerId gives null with no entity, matching the ternary getters below.
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.ModelId"/>
        /// </summary>
        public string ModelId
        {
            get { return Entity?.ModelId; }
            set
            {
                // Setting "M1" over "M1" does nothing. Setting "M2" updates the entity, raises
                // ModelId and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ModelId, value))
                {
                    Entity.ModelId = value;
                    RaisePropertyChanged(() => ModelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.ModelName"/>
        /// </summary>
        public string ModelName
        {
            get { return Entity?.ModelName; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelName, value))
                {
                    Entity.ModelName = value;
                    RaisePropertyChanged(() => ModelName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // With no entity the row reads as inactive, since bool defaults to false.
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
        /// <see cref="MakerModelDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting the deleted flag only updates the entity and notifies; this class does
                // not take the row out of any list.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.REL_Id"/>
        /// </summary>
        public string REL_Id
        {
            get { return Entity != null ? Entity.REL_Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.REL_Id, value))
                {
                    Entity.REL_Id = value;
                    RaisePropertyChanged(() => REL_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerModelDetail.RelationTypeId"/>
        /// </summary>
        public string RelationTypeId
        {
            get { return Entity != null ? Entity.RelationTypeId : default(string); }
            set
            {
                // The guard treats two nulls as equal, so clearing an already empty relation type
                // raises nothing.
                if (Entity != null && !Equals(Entity.RelationTypeId, value))
                {
                    Entity.RelationTypeId = value;
                    RaisePropertyChanged(() => RelationTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
