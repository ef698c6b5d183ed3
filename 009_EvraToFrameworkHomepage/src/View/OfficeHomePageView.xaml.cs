/*
 * Fills the tile list with one view for each Homepage security key that has a registered view, in
 * the order the module service returns the keys. Keys without a view, or whose view comes back
 * null, add nothing.
 */
using System.Windows.Controls;

using Microsoft.Practices.ServiceLocation;

using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Homepage.View
{
    public partial class OfficeHomePageView : UserControl
    {
        public OfficeHomePageView()
        {
            InitializeComponent();
            InitialiseTiles();
        }

        /// <summary>
        /// Declared async void so the constructor can start it without waiting, which means tiles
        /// appear as each GetView completes and the constructor cannot observe its exceptions.
        /// </summary>
        private async void InitialiseTiles()
        {
            IViewModelService vmService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var access = vmService.ModuleService.GetSecurityKeys("Homepage");
            if (access != null)
            {
                foreach (var action in access)
                {
                    // Upper-cased, whatever casing ToString gives, to match the upper-case keys
                    // registered in ModuleInit.
                    string id = action.ControlId.ToString().ToUpper();

                    if (vmService.ModuleService.HasView("Homepage", id))
                    {
                        var view = await vmService.ModuleService.GetView("Homepage", id);
                        if (view != null)
                        {
                            VTileView.Items.Add(view);
                        }
                    }
                }
            }
        }
    }
}
