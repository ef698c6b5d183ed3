/*
 * Backs the MOC task template maintainer screen. Each refresh builds a new template collection
 * bound to the current navigation context and loads it. Cleanup tears that collection down before
 * the base cleanup runs.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class MOCTaskTemplateMaintainerViewModel : BaseNavigationViewModel
    {
        private MOCTemplateCollectionViewModel _mocTaskTemplateList;
        public MOCTemplateCollectionViewModel MOCTaskTemplateList
        {
            get => _mocTaskTemplateList;
            set => Set(() => MOCTaskTemplateList, ref _mocTaskTemplateList, value);
        }

        public MOCTaskTemplateMaintainerViewModel()
            : base("MOC Task Template Maintainer", "MOC Task Template Maintainer", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }

        protected override void Refresh(object parameter)
        {
            // Each refresh assigns a new collection rather than reloading the existing one. A new
            // instance always differs from the old, so the setter raises a change notification and
            // the view rebinds.
            MOCTaskTemplateList = new MOCTemplateCollectionViewModel(NavigationContext);
            MOCTaskTemplateList.Refresh();
        }

        public override void Cleanup()
        {
            if (_mocTaskTemplateList != null)
            {
                // The child collection is cleaned before the field is nulled, and the base class
                // cleans up last.
                _mocTaskTemplateList.Cleanup();
                _mocTaskTemplateList = null;
            }
            base.Cleanup();
        }
    }
}
