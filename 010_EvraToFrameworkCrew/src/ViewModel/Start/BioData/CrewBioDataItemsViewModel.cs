/*
 * Supplies a crew side list with four fixed sample crew entries, one "CreateCV" menu action and a
 * fetch step that selects an item instead of loading a page. Both constructors fill
 * CrewEntity.SideListSource with the same four entries. The parameterless constructor does so only
 * in design mode. The menu action goes through CanCreate, which Create checks again before
 * navigating. GetItems builds a selected wrapper from the incoming parameter and always returns an
 * empty result. Cleanup releases CrewEntity, after which the property reads null.
 */
using System.Collections.Generic; 
using System.Linq;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using DummyEntityForCrew = EvraTo.Framework.Crew.ViewModel.Data.DummyEntityForCrew;
using CrewSearchResultEntity = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using StartItemsEntityList = EvraTo.Framework.Crew.ViewModel.Data.StartItemsEntityList;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Contracts;
using CrewMemberWrapper = EvraTo.Framework.Crew.ViewModel.Start.CrewSearch.CrewSearchViewModelWrapper;
using System.Threading.Tasks;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class CrewBioDataItemsViewModel : SideListViewModel<CrewMemberWrapper>
    {
        #region Constructors
        /// <summary>
        /// Backing field for CrewEntity; it is null after Cleanup and, outside design mode, after
        /// the parameterless constructor, while GetItems reads it without a check.
        /// </summary>
        private DummyEntityForCrew _crewEntity;

        /// <summary>
        /// To Get and Set Crew Entity       
        /// </summary>
        public DummyEntityForCrew CrewEntity
        {
            get { return _crewEntity; }
            set
            {
                // Assignment goes through the base Set so that bound views are told the property
                // changed.
                Set(() => CrewEntity, ref _crewEntity, value);
            }
        }

        /// <summary>
        /// Runtime constructor: passes the "Crew List" title to the base and seeds four entries,
        /// all "Second Engineer", with ratings 4, 3, 2 and 4.
        /// </summary>
        public CrewBioDataItemsViewModel(INavigationContext context) : base(context, "Crew List")
        {
            CrewEntity = new DummyEntityForCrew();
            var data = new StartItemsEntityList();
            var data1 = new StartItemsEntityList();
            var data2 = new StartItemsEntityList();
            var data4 = new StartItemsEntityList();
            data.CrewMemberImage = "";
            data.LastName = "Carter";
            data.FirstName = "Adam";
            data.Rank = "Second Engineer";
            data.Nationality = "RUSSIAN";
            data.Rating = 4;
            data1.CrewMemberImage = "";
            data1.LastName = "Miller";
            data1.FirstName = "Brian";
            data1.Rank = "Second Engineer";
            data1.Nationality = "UKRAINE";
            data1.Rating = 3;
            data2.CrewMemberImage = "";
            data2.LastName = "Foster";
            data2.FirstName = "Daniel";
            data2.Rank = "Second Engineer";
            data2.Nationality = "RUSSIAN";
            data2.Rating = 2;
            data4.CrewMemberImage = "";
            data4.LastName = "Walsh";
            data4.FirstName = "Edward";
            data4.Rank = "Second Engineer";
            data4.Nationality = "RUSSIAN";
            data4.Rating = 4;
            // The add order fixes the list order: Carter, Miller, Foster, Walsh.
            CrewEntity.SideListSource.Add(data);
            CrewEntity.SideListSource.Add(data1);
            CrewEntity.SideListSource.Add(data2);
            CrewEntity.SideListSource.Add(data4);
        }
        /// <summary>
        /// Design-time constructor: it uses the design navigation context and an empty title, and
        /// seeds data only when IsInDesignMode is true.
        /// </summary>
        public CrewBioDataItemsViewModel() : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                // Refresh receives its own new DummyEntityForCrew, which is a different instance
                // from the one assigned to CrewEntity on the next line.
                Refresh(new DummyEntityForCrew());
                CrewEntity = new DummyEntityForCrew();
                var data = new StartItemsEntityList();
                var data1 = new StartItemsEntityList();
                var data2 = new StartItemsEntityList();
                var data4 = new StartItemsEntityList();
                data.CrewMemberImage = "";
                data.LastName = "Carter";
                data.FirstName = "Adam";
                data.Rank = "Second Engineer";
                data.Nationality = "RUSSIAN";
                data.Rating = 4;
                data1.CrewMemberImage = "";
                data1.LastName = "Miller";
                data1.FirstName = "Brian";
                data1.Rank = "Second Engineer";
                data1.Nationality = "UKRAINE";
                data1.Rating = 3;
                data2.CrewMemberImage = "";
                data2.LastName = "Foster";
                data2.FirstName = "Daniel";
                data2.Rank = "Second Engineer";
                data2.Nationality = "RUSSIAN";
                data2.Rating = 2;
                data4.CrewMemberImage = "";
                data4.LastName = "Walsh";
                data4.FirstName = "Edward";
                data4.Rank = "Second Engineer";
                data4.Nationality = "RUSSIAN";
                data4.Rating = 4;
                CrewEntity.SideListSource.Add(data);
                CrewEntity.SideListSource.Add(data1);
                CrewEntity.SideListSource.Add(data2);
                CrewEntity.SideListSource.Add(data4);
            }
        }

        #endregion
        /// <summary>
        /// Builds a root MenuItem with a single child whose RelayCommand ties execution to Create
        /// and enablement to CanCreate.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            var menuItem = new MenuItem();
            var menuItemCreateNewCrew = new MenuItem("CreateCV", "CreateCV", "PlusGeometry",
                    new RelayCommand(Create, CanCreate));
            menuItem.Items.Add(menuItemCreateNewCrew);

            return menuItem;
        }
        
        private bool CanCreate()
        {
            // Creation is blocked when there is no navigation context or when the context reports
            // unsaved changes.
            return NavigationContext != null && !NavigationContext.IsDirty;
        }

        /// <summary>
        /// To Create CrewMemeber
        /// </summary>
        private void Create()
        {
            // The guard is repeated so a direct call while the context is dirty does nothing.
            if (CanCreate())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(Parameter, NavigationContext);
            }
        }

        protected override async Task<ScrollResult<List<CrewMemberWrapper>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The projection yields one empty wrapper per side-list entry, and its result is not
            // part of the returned value.
            var viewmodelResult = CrewEntity.SideListSource.Select(x => new CrewMemberWrapper(new CrewSearchResultEntity())).ToList();
            CrewMemberWrapper crewSearchParameter = new CrewMemberWrapper();
            crewSearchParameter.Entity = new CrewSearchResultEntity();
            // A null parameter throws here at ToString; otherwise the parameter's text becomes the
            // CrewId of the selected item.
            crewSearchParameter.Entity.CrewId = parameter.ToString();
            // The list gets no items from this fetch; only SelectedItem changes, to a wrapper that
            // carries nothing but the CrewId.
            SelectedItem = crewSearchParameter;

            return ScrollResult<List<CrewMemberWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Mothod to cleanup objects in memory
        /// </summary>
        public override void Cleanup()
        {
            // The null check makes Cleanup repeatable; a second call goes straight to
            // base.Cleanup.
            if (CrewEntity != null)
            {
                CrewEntity.Cleanup();
                CrewEntity = null;
            }

            base.Cleanup();
        }
    }
}
