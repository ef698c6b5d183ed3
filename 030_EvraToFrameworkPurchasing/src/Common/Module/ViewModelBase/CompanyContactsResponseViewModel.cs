using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company contacts response, as its views show and edit it.
    /// </summary>
    public class CompanyContactsResponseViewModel : BaseEntityWrapper<CompanyContactsResponse>
    {
        #region Constructors

        public CompanyContactsResponseViewModel()
        {
        }

        public CompanyContactsResponseViewModel(CompanyContactsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyContactsResponse.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity?.Email; }
            set
            {
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
