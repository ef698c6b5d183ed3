/*
 * Wraps ElectronicBatchProcessBankDetails for views and exposes AbgId, BankName and BptId as
 * pass-through properties. Each getter reads the wrapped entity and gives null when there is none.
 * Each setter writes the entity, then raises a change notice and calls AddConditionalIsDirty, but
 * only when the new string differs by content.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A electronic batch process bank details, as its views show and edit it.
    /// </summary>
    public class ElectronicBatchProcessBankDetailsViewModel : BaseEntityWrapper<ElectronicBatchProcessBankDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false for the base's third flag and forwards the caller's choices for dirty
        /// marking and delete confirmation.
        /// </summary>
        public ElectronicBatchProcessBankDetailsViewModel(ElectronicBatchProcessBankDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is passed. While Entity is null, all three properties read null and ignore
        /// writes.
        /// </summary>
        public ElectronicBatchProcessBankDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ElectronicBatchProcessBankDetails.AbgId"/>
        /// </summary>
        public string AbgId
        {
            get { return Entity != null ? Entity.AbgId : default(string); }
            set
            {
                // Both guards must pass. A null Entity or an equal string skips the write, the
                // notice and the dirty marking together.
                if (Entity != null && !Equals(Entity.AbgId, value))
                {
                    Entity.AbgId = value;
                    RaisePropertyChanged(() => AbgId);
                    // Runs after the notice, so listeners already see the new value when the dirty
                    // state changes.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ElectronicBatchProcessBankDetails.BankName"/>
        /// </summary>
        public string BankName
        {
            get { return Entity != null ? Entity.BankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ElectronicBatchProcessBankDetails.BptId"/>
        /// </summary>
        public string BptId
        {
            get { return Entity != null ? Entity.BptId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BptId, value))
                {
                    Entity.BptId = value;
                    RaisePropertyChanged(() => BptId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
