/*
 * Defines the "PPM Builder Database" list-detail screen with a resource icon. When the base class
 * asks for its two parts, it supplies the items side list and a
 * PPMBuilderDatabaseStartItemViewModel as the detail, and both share this screen's
 * NavigationContext.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
    public class PPMBuilderDatabaseStartViewModel : ListDetailViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
    {
        public PPMBuilderDatabaseStartViewModel()
            : base("PPM Builder Database", "PPM Builder Database", new ResourceIcon("ControlRoomGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new PPMBuilderDatabaseStartItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PPMBuilderDatabaseStartItemViewModel(NavigationContext);
        }
    }
}
