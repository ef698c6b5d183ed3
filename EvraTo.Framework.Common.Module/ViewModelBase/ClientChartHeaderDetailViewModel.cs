using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart header detail, as its views show and edit it.
    /// </summary>
    public class ClientChartHeaderDetailViewModel : BaseEntityWrapper<ClientChartHeaderDetail>
    {
        #region Constructors

        public ClientChartHeaderDetailViewModel(ClientChartHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty client chart header detail; the caller fills it in.
        /// </summary>
        public ClientChartHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClientChartHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ClientChartHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartHeaderDetail.ClhDesc"/>
        /// </summary>
        public string ClhDesc
        {
            get { return Entity != null ? Entity.ClhDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClhDesc, value))
                {
                    Entity.ClhDesc = value;
                    RaisePropertyChanged(() => ClhDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
