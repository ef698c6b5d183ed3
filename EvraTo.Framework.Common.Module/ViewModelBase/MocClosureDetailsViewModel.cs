using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The closure record of a management of change (closing remarks, lessons learned, checklist), as
    /// the close dialogs and the implementation tabs show it.
    /// </summary>
    public class MocClosureDetailsViewModel : BaseEntityWrapper<MocClosureDetails>
    {
        #region Constructors

        public MocClosureDetailsViewModel(MocClosureDetails entity, INavigationContext context)
            : base(entity ?? new MocClosureDetails(), context, false)
        {
        }

        /// <summary>
        /// A new, empty closure record; the caller fills it in.
        /// </summary>
        public MocClosureDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// A new, empty closure record; <paramref name="isStartMarkingDirty"/> false keeps edits made
        /// while it is filled in from marking it dirty.
        /// </summary>
        public MocClosureDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MocClosureDetails(), context, true, isStartMarkingDirty, true)
        {
        }

        public MocClosureDetailsViewModel()
            : base(new MocClosureDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocClosureDetails.Remarks"/>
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
