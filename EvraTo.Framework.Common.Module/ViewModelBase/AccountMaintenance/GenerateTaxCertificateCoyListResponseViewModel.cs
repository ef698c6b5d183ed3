/*
 * Wraps a GenerateTaxCertificateCoyListResponse so a view can bind its AccountingCompanyId. Reads
 * go to the entity, and a changed write updates it, raises PropertyChanged and calls
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A generate tax certificate coy list response, as its views show and edit it.
    /// </summary>
    public class GenerateTaxCertificateCoyListResponseViewModel : BaseEntityWrapper<GenerateTaxCertificateCoyListResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so every instance wraps a caller-supplied entity, passed
        /// to the base with the flag false.
        /// </summary>
        public GenerateTaxCertificateCoyListResponseViewModel(GenerateTaxCertificateCoyListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenerateTaxCertificateCoyListResponse.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Nothing happens when there is no entity or when the value equals the current
                // one.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
