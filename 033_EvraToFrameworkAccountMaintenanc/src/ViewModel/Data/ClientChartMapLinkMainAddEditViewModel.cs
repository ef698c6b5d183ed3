/*
 * Add/edit screen model for a client chart map link, whose validation defers entirely to the
 * wrapped link view model.
 */
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ClientChartMapLinkMainAddEditViewModel: BaseAddEditViewModel<ClientChartMapLinkMainViewModel>
    {
        #region Constructor
        public ClientChartMapLinkMainAddEditViewModel(ClientChartMapLinkMainViewModel entity, INavigationContext navigationContext) : base(navigationContext, entity, false)
        {
        }
        #endregion

        #region [ Public Methods ]

        public override bool Validate()
        {
            // With no wrapped item there is nothing to check, so validation passes; otherwise the
            // item's own Validate decides.
            if (Entity != null)
            {
                return base.Entity.Validate();
            }

            return true;
        }

        #endregion
    }
}
