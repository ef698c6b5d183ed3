/*
 * Wraps one VixAccountDetails entity for binding. BankDetail reads through to the entity and
 * writes back only on a real change, raising a change notice and then calling
 * AddConditionalIsDirty. The second constructor also records the bank group the row sits under,
 * and nothing here changes that group afterwards.
 */
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using System;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ShipsureMaintainer
{
    /// <summary>
    /// A vix account details, as its views show and edit it.
    /// </summary>
    public class VixAccountDetailsViewModel : BaseEntityWrapper<VixAccountDetails>
    {
        #region Constructors

        public VixAccountDetailsViewModel(VixAccountDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A row grouped under its bank.
        /// </summary>
        public VixAccountDetailsViewModel(VixAccountDetails entity, INavigationContext navigationContext, CompanyBankDetailGroupData bankGroup)
            : this(entity, navigationContext)
        {
            // BankGroup has no setter, so this is its only assignment; rows built with the first
            // constructor leave it null.
            BankGroup = bankGroup;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VixAccountDetails.BankDetail"/>
        /// </summary>
        public VixBankDetail BankDetail
        {
            get { return Entity != null ? Entity.BankDetail : default(VixBankDetail); }
            set
            {
                // Equals here is VixBankDetail's own, which is reference equality unless that type
                // overrides it, so an equal but separate instance may still count as a change.
                if (Entity != null && !Equals(Entity.BankDetail, value))
                {
                    Entity.BankDetail = value;
                    RaisePropertyChanged(() => BankDetail);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The bank the row is grouped under.
        /// </summary>
        public CompanyBankDetailGroupData BankGroup { get; }
        #endregion
    }
}
