/*
 * Wraps a ChartHeaderDetail so views can edit its ChhId and ChhDesc. It can wrap a given header
 * or, with true as the third base argument, a new empty one. Getters give null when there is no
 * entity. Setters write only when an entity exists and the value differs under the static Equals,
 * then call RaisePropertyChanged and AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart header detail, as its views show and edit it.
    /// </summary>
    public class ChartHeaderDetailViewModel : BaseEntityWrapper<ChartHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a given header, passing false as the third base argument.
        /// </summary>
        public ChartHeaderDetailViewModel(ChartHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty chart header detail; the caller fills it in.
        /// </summary>
        public ChartHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to the base class; with none set, ChhId and ChhDesc read null and ignore
        /// writes.
        /// </summary>
        public ChartHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartHeaderDetail.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity != null ? Entity.ChhId : default(string); }
            set
            {
                // Writes only on a real change; equal values, including null over null, skip the
                // notification and AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderDetail.ChhDesc"/>
        /// </summary>
        public string ChhDesc
        {
            get { return Entity != null ? Entity.ChhDesc : default(string); }
            set
            {
                // The entity takes the description before RaisePropertyChanged, so handlers
                // reading ChhDesc see the new text.
                if (Entity != null && !Equals(Entity.ChhDesc, value))
                {
                    Entity.ChhDesc = value;
                    RaisePropertyChanged(() => ChhDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
