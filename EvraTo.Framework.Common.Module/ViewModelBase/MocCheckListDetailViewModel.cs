/*
 * Wraps one MocCheckListDetail answer so a checklist view can bind its identifiers, question text,
 * tick state, notes and remarks. The constructors choose between wrapping an existing answer, with
 * the new flag false, and creating an empty one, with the new flag true, and some also pass
 * isStartMarkingDirty through. Each setter writes to the entity only when one exists and the value
 * differs, calls AddConditionalIsDirty, and then raises PropertyChanged for the property.
 */
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One question of a management of change checklist (approval, implementation, closure) with
    /// its answer: ticked or not, notes and remarks.
    /// </summary>
    public class MocCheckListDetailViewModel : BaseEntityWrapper<MocCheckListDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty MocCheckListDetail, so this path always has an entity. It
        /// uses the base's shorter overload with the new flag false.
        /// </summary>
        public MocCheckListDetailViewModel(MocCheckListDetail entity, INavigationContext context)
            : base(entity ?? new MocCheckListDetail(), context, false)
        {
        }

        /// <summary>
        /// <paramref name="isStartMarkingDirty"/> false keeps answers loaded from the change from
        /// marking it dirty.
        /// </summary>
        public MocCheckListDetailViewModel(MocCheckListDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new MocCheckListDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new, empty checklist answer; the caller fills it in.
        /// </summary>
        public MocCheckListDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Unlike the entity-taking overload, this one passes true as the third base argument
        /// because it creates a fresh, empty detail.
        /// </summary>
        public MocCheckListDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MocCheckListDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// This form is used without a navigation context and wraps an empty detail that is not
        /// flagged as new.
        /// </summary>
        public MocCheckListDetailViewModel()
            : base(new MocCheckListDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocCheckListDetail.McdId"/>
        /// </summary>
        public string McdId
        {
            get { return Entity?.McdId; }
            set
            {
                if (Entity != null && !Equals(Entity.McdId, value))
                {
                    Entity.McdId = value;
                    // In this class AddConditionalIsDirty runs before the notification, so
                    // PropertyChanged handlers run after the dirty call has been made.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => McdId);
                }
            }
        }

        /// <summary>
        /// <see cref="MocCheckListDetail.MoaId"/>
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
        /// <see cref="MocCheckListDetail.QuestionText"/>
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
        /// <see cref="MocCheckListDetail.IsChecked"/>
        /// </summary>
        public bool? IsChecked
        {
            // bool? gives three states: true, false or null, and a missing entity also reads as
            // null.
            get { return Entity?.IsChecked; }
            set
            {
                // Changing true to false or clearing to null both count as changes and are
                // written; setting null over null is skipped.
                if (Entity != null && !Equals(Entity.IsChecked, value))
                {
                    Entity.IsChecked = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsChecked);
                }
            }
        }

        /// <summary>
        /// <see cref="MocCheckListDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    // Notes and Remarks are separate entity fields, and each keeps its own text.
                    Entity.Notes = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Notes);
                }
            }
        }

        /// <summary>
        /// <see cref="MocCheckListDetail.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity?.Remarks; }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    // Setting the same remarks text again leaves the entity and the dirty state
                    // unchanged.
                    Entity.Remarks = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Remarks);
                }
            }
        }
        #endregion
    }
}
