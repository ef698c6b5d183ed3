/*
 * Wraps a FinPosStmntMappDet entity and exposes its FgsId for binding; a write that changes the
 * value updates the entity, raises PropertyChanged and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fin pos stmnt mapp det, as its views show and edit it.
    /// </summary>
    public class FinPosStmntMappDetViewModel : BaseEntityWrapper<FinPosStmntMappDet>
    {
        #region Constructors

        public FinPosStmntMappDetViewModel(FinPosStmntMappDet entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Runs the base class's parameterless constructor and sets nothing itself; while Entity is
        /// null, FgsId reads as null and writes are ignored.
        /// </summary>
        public FinPosStmntMappDetViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FinPosStmntMappDet.FgsId"/>
        /// </summary>
        public string FgsId
        {
            get { return Entity != null ? Entity.FgsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FgsId, value))
                {
                    Entity.FgsId = value;
                    RaisePropertyChanged(() => FgsId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
