/*
 * Exposes the CurId of a wrapped CmpCurrDetail to views, reading it from that entity and writing
 * it back; on each real change it also raises a change notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cmp curr detail, as its views show and edit it.
    /// </summary>
    public class CmpCurrDetailViewModel : BaseEntityWrapper<CmpCurrDetail>
    {
        #region Constructors

        public CmpCurrDetailViewModel(CmpCurrDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CmpCurrDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CmpCurrDetail.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                // Equals here is the static object.Equals, so strings compare ordinally and case
                // matters: "ab" to "AB" is a change, while null to null is not. With no entity the
                // value is dropped.
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
