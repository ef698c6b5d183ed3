/*
 * Binds one checklist answer to views by wrapping its entity and forwarding the identifiers,
 * question text, tick state, notes and remarks straight to it. Every constructor that takes an
 * entity swaps a null one for an empty entity. The setters write only when an entity exists and
 * the value differs, and they mark dirty before raising the change.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One question of a management of change checklist (approval, implementation, closure) with
    /// its answer: ticked or not, notes and remarks.
    /// </summary>
    public class OfficeMocCheckListDetailViewModel : BaseEntityWrapper<OfficeMocCheckListDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing answer with the base wrapper's defaults for dirty marking and delete
        /// confirmation. A null entity becomes a new empty one, still wrapped with false in the
        /// third position like any existing answer.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(OfficeMocCheckListDetail entity, INavigationContext context)
            : base(entity ?? new OfficeMocCheckListDetail(), context, false)
        {
        }

        /// <summary>
        /// <paramref name="isStartMarkingDirty"/> false keeps answers loaded from the change from
        /// marking it dirty.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(OfficeMocCheckListDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OfficeMocCheckListDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new, empty checklist answer; the caller fills it in.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Passes true in the third base position, unlike the entity-taking constructors, and
        /// always asks for delete confirmation. The single-argument overload calls this one with
        /// dirty marking on.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new OfficeMocCheckListDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes null as the navigation context and false in the third position, wrapping a fresh
        /// empty answer.
        /// </summary>
        public OfficeMocCheckListDetailViewModel()
            : base(new OfficeMocCheckListDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.McdId"/>
        /// </summary>
        public string McdId
        {
            get { return Entity?.McdId; }
            set
            {
                if (Entity != null && !Equals(Entity.McdId, value))
                {
                    Entity.McdId = value;
                    // Dirty is recorded before the property change is raised, the reverse of the
                    // order in the management of change detail view model. Every setter of this
                    // class keeps this order.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => McdId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.QuestionText"/>
        /// </summary>
        public string QuestionText
        {
            get { return Entity?.QuestionText; }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionText, value))
                {
                    Entity.QuestionText = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => QuestionText);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.IsChecked"/>
        /// </summary>
        public bool? IsChecked
        {
            get { return Entity?.IsChecked; }
            set
            {
                // IsChecked has three states: null, true and false. Moving from null to false is a
                // change under Equals and marks dirty, while setting false again when it is
                // already false is ignored.
                if (Entity != null && !Equals(Entity.IsChecked, value))
                {
                    Entity.IsChecked = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsChecked);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Notes);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocCheckListDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity?.Remarks; }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Remarks);
                }
            }
        }
        #endregion
    }
}
