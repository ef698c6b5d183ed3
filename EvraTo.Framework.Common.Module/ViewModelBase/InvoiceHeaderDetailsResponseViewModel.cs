using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice header details response, as its views show and edit it.
    /// </summary>
    public class InvoiceHeaderDetailsResponseViewModel : BaseEntityWrapper<InvoiceHeaderDetailsResponse>
    {
        #region Constructors

        public InvoiceHeaderDetailsResponseViewModel(InvoiceHeaderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceHeaderDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceHeaderDetailsResponse.InvoiceStatus"/>
        /// </summary>
        public int InvoiceStatus
        {
            get { return Entity != null ? Entity.InvoiceStatus : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceStatus, value))
                {
                    Entity.InvoiceStatus = value;
                    RaisePropertyChanged(() => InvoiceStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
