/*
 * Wraps a bank detail for views. It only forwards its constructor arguments to the base and adds
 * no properties of its own.
 */
using System;
using EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounts
{
    /// <summary>
    /// A bank detail, as its views show and edit it.
    /// </summary>
    public class BankDetailViewModel : BaseEntityWrapper<BankDetail>
    {
        #region Constructors

        /// <summary>
        /// Sends false as the base's third argument. With no parameterless constructor, callers
        /// must supply an entity and a navigation context.
        /// </summary>
        public BankDetailViewModel(BankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
