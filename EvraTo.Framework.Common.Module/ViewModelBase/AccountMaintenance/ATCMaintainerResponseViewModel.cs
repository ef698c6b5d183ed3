/*
 * Exposes the single ACCID field of an ATCMaintainerResponse for binding. A write reaches the
 * entity only when Entity is present and the value differs, and is then announced and passed to
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// An ATC maintainer response, as its views show and edit it.
    /// </summary>
    public class ATCMaintainerResponseViewModel : BaseEntityWrapper<ATCMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so an entity must always be supplied.
        /// </summary>
        public ATCMaintainerResponseViewModel(ATCMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ATCMaintainerResponse.ACCID"/>
        /// </summary>
        public string ACCID
        {
            get { return Entity != null ? Entity.ACCID : default(string); }
            set
            {
                // Strings are compared ordinally, so a value differing only in letter case still
                // counts as a change.
                if (Entity != null && !Equals(Entity.ACCID, value))
                {
                    Entity.ACCID = value;
                    RaisePropertyChanged(() => ACCID);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
