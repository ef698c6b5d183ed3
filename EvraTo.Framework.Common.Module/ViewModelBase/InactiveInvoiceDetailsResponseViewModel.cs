using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inactive invoice details response, as its views show and edit it.
    /// </summary>
    public class InactiveInvoiceDetailsResponseViewModel : BaseEntityWrapper<InactiveInvoiceDetailsResponse>
    {
        #region Constructors

        public InactiveInvoiceDetailsResponseViewModel(InactiveInvoiceDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InactiveInvoiceDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InactiveInvoiceDetailsResponse.SRC_COY_ID"/>
        /// </summary>
        public string SRC_COY_ID
        {
            get { return Entity != null ? Entity.SRC_COY_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SRC_COY_ID, value))
                {
                    Entity.SRC_COY_ID = value;
                    RaisePropertyChanged(() => SRC_COY_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
