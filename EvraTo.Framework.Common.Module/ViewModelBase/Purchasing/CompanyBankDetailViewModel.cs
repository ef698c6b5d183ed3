/*
 * Wraps a CompanyBankDetail for binding. Each property reads from the wrapped entity and writes
 * back to it, raising a change notification and then calling AddConditionalIsDirty, but only when
 * the new value differs. A third constructor also attaches the CompanyBankDetailGroupData the row
 * is grouped under, and that group stays fixed for the life of the view model.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A company bank detail, as its views show and edit it.
    /// </summary>
    public class CompanyBankDetailViewModel : BaseEntityWrapper<CompanyBankDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument. The new-record constructor of
        /// ChaseStartTimeDetailResponseViewModel passes true there, together with a freshly created
        /// entity.
        /// </summary>
        public CompanyBankDetailViewModel(CompanyBankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base's parameterless constructor. If that leaves Entity null, every getter
        /// below returns its type's default and every setter does nothing.
        /// </summary>
        public CompanyBankDetailViewModel()
        {
        }

        /// <summary>
        /// A row grouped under its bank.
        /// </summary>
        public CompanyBankDetailViewModel(CompanyBankDetail entity, INavigationContext navigationContext, CompanyBankDetailGroupData bankGroup)
            : this(entity, navigationContext)
        {
            // BankGroup is get-only, so this is the one place it gets a value, and rows built by
            // the other constructors keep a null group. The chained call leaves
            // isStartMarkingDirty and showDeleteConfirmation at true.
            BankGroup = bankGroup;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyBankDetail.BankDetail"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes.BankDetail BankDetail
        {
            get { return Entity != null ? Entity.BankDetail : default(EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes.BankDetail); }
            set
            {
                // object.Equals defers to BankDetail's own Equals, so that type decides whether a
                // different instance with the same content counts as a change.
                if (Entity != null && !Equals(Entity.BankDetail, value))
                {
                    Entity.BankDetail = value;
                    RaisePropertyChanged(() => BankDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyBankDetail.DefaultBank"/>
        /// </summary>
        public byte DefaultBank
        {
            get { return Entity != null ? Entity.DefaultBank : default(byte); }
            set
            {
                // The bytes are compared by value, so writing 1 over a stored 1 neither notifies
                // nor marks dirty.
                if (Entity != null && !Equals(Entity.DefaultBank, value))
                {
                    Entity.DefaultBank = value;
                    RaisePropertyChanged(() => DefaultBank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyBankDetail.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            // The null-conditional read matches the ternary used elsewhere and yields null when
            // there is no entity.
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyBankDetail.CompanyBankDetailId"/>
        /// </summary>
        public string CompanyBankDetailId
        {
            get { return Entity != null ? Entity.CompanyBankDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyBankDetailId, value))
                {
                    Entity.CompanyBankDetailId = value;
                    RaisePropertyChanged(() => CompanyBankDetailId);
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
