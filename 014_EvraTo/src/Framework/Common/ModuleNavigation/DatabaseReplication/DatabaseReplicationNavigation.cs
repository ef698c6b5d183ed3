using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DatabaseReplication
{
    public class DatabaseReplicationNavigation : BaseModuleNavigationService, IDatabaseReplicationNavigation
    {
        public DatabaseReplicationNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
