/*
 * Drives the AIS sea routes screen as a list-detail view, with a side list of route items and a
 * detail panel. Refresh takes either a vessel id or start parameters. A vessel id is turned into
 * start parameters covering 1 January of the current year to today. Start parameters are copied
 * into the side list's date range, then the list's selected item is handed to the detail before
 * the base refresh runs.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes
{
    public class AISSeaRoutesViewModel : ListDetailViewModel<SeaPassageViewModel>
    {
        private bool _visibility = true;

        private AISSeaRoutesStartParameters _startParameters;
        
        private string _posListId;

        public string PosListId
        {
            get
            {
                return _posListId;
            }
            set
            {
                this.Set(() => PosListId, ref _posListId, value);
            }
        }
        
        public bool Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                this.Set(() => Visibility, ref _visibility, value);
            }
        }

        public AISSeaRoutesViewModel() :
            base("AutoLog", "AIS Sea Routes", new ResourceIcon("VesselGeometry"))
        {

            // In the designer, it navigates with a design context and default start parameters.
            if (this.IsInDesignMode)
            {
                this.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), new AISSeaRoutesStartParameters());
            }
        }

        protected override void Refresh(object parameter)
        {
            if(parameter is string)
            {
                Refresh((string)parameter);
            }
            else {
                _startParameters = parameter as AISSeaRoutesStartParameters;

                // Any non-string parameter that is not AISSeaRoutesStartParameters, null included,
                // ends here without a refresh.
                if (_startParameters == null)
                    return;

                if (this.SideList is AISSeaRoutesItemsViewModel list)
                {
                    list.FromDate = _startParameters.FromDate;
                    list.ToDate = _startParameters.ToDate;
                }
                
                // The selected item is copied before base.Refresh runs, and the cast relies on
                // CreateDetail returning an AISSeaRoutesItemViewModel.
                if (this.SideList is AISSeaRoutesItemsViewModel theList)
                {
                    ((AISSeaRoutesItemViewModel)this.Detail).SelectedItem = theList.SelectedItem;
                }
                
                base.Refresh(parameter);
            }
        }
        public void Refresh(string vesselId)
        {
            _startParameters = (new AISSeaRoutesStartParameters
            {
                VesselId = vesselId,
                FromDate = new DateTime(DateTime.Today.Year, 1, 1),
                ToDate = DateTime.Today                
            });
            
            // The object cast sends the call to the overload above, which then takes its
            // non-string branch.
            Refresh((object)_startParameters);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new AISSeaRoutesItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            // The detail gets this view model's Refresh as a callback, so it can start a reload on
            // its own.
            return new AISSeaRoutesItemViewModel(NavigationContext, Refresh);
        }
    }
}
