/*
 * Wraps a maker-designer relation entity as a tickable row. Ids, name, flags and relation fields
 * write through to the entity, while MakerList, IsFromMaintainer, ParentId, IsEnabled and
 * SelectionChanged are row state kept only on the wrapper. The entity constructor hooks the row's
 * own PropertyChanged, so a change of IsSelected calls whatever SelectionChanged holds at that
 * moment, which lets an owning list react to each tick. Every entity-backed setter does nothing
 * when there is no entity or the value is unchanged; otherwise it assigns, notifies and calls
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker designer detail, as its views show and edit it.
    /// </summary>
    public class MakerDesignerDetailViewModel : BaseEntityWrapper<MakerDesignerDetail>
    {
        #region Constructors

        /// <summary>
        /// Leaves setup to the base default constructor. It attaches no selection handler, so
        /// IsSelected changes on rows built this way are not forwarded to SelectionChanged.
        /// </summary>
        public MakerDesignerDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, the isNew slot going by
        /// MakerMaintainerDetailViewModel. The dirty-marking and delete-confirmation flags are
        /// handed through unchanged, and both default to true.
        /// </summary>
        public MakerDesignerDetailViewModel(MakerDesignerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The handler reads SelectionChanged when the event fires, not when it is attached, so
            // the action may be assigned after construction. The null-conditional call skips it
            // while it is unset.
            PropertyChanged += (sender, e) =>
            {
                // Only IsSelected is forwarded; notifications for IsEnabled, MakerId and the other
                // properties pass by without calling the action.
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
        /// Starts true, so a row can be ticked until a caller sets it false.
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
        /// <see cref="MakerDesignerDetail.MakerId"/>
        /// </summary>
        public string MakerId
        {
            // Yields null when there is no entity, the same result the ternary getters further
            // down give.
            get { return Entity?.MakerId; }
            set
            {
                // Equals compares by value, so setting "D1" over "D1" is skipped, while "D1" to
                // "D2" updates the entity, notifies MakerId and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.DesignerId"/>
        /// </summary>
        public string DesignerId
        {
            get { return Entity?.DesignerId; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerId, value))
                {
                    Entity.DesignerId = value;
                    RaisePropertyChanged(() => DesignerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.DesignerName"/>
        /// </summary>
        public string DesignerName
        {
            get { return Entity?.DesignerName; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerName, value))
                {
                    Entity.DesignerName = value;
                    RaisePropertyChanged(() => DesignerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // bool has no null, so with no entity the row reads as inactive.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Both bools are boxed for Equals. True over true is skipped, while true to false
                // assigns, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only the entity flag and the notification change here; nothing in this class
                // removes the row from a list.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.REL_Id"/>
        /// </summary>
        public string REL_Id
        {
            get { return Entity != null ? Entity.REL_Id : default(string); }
            set
            {
                // REL_Id and RelationTypeId follow the same guard, so a null-to-null assignment
                // counts as equal and is ignored.
                if (Entity != null && !Equals(Entity.REL_Id, value))
                {
                    Entity.REL_Id = value;
                    RaisePropertyChanged(() => REL_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerDesignerDetail.RelationTypeId"/>
        /// </summary>
        public string RelationTypeId
        {
            get { return Entity != null ? Entity.RelationTypeId : default(string); }
            set
            {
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
