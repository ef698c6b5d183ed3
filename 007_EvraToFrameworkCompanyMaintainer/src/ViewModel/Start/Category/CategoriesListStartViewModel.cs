/*
 * Hosts the category list as a navigation page titled "Category". Initialise creates the
 * CategoriesListCollectionViewModel from this page's NavigationContext and starts its load before
 * the base initialisation runs. Cleanup cleans up and drops that child before the base cleanup,
 * and Refresh(object) adds nothing to the base behaviour.
 */
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category
{
    public class CategoriesListStartViewModel : BaseNavigationViewModel
    {
        private CategoriesListCollectionViewModel _categoryList;

        public CategoriesListCollectionViewModel CategoryList
        {
            get
            {
                return _categoryList;
            }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        public CategoriesListStartViewModel()
            : base("Category", "Category", new Common.Model.Icons.ResourceIcon("AllPendingReviewsGeometry"))
        {
        }

        protected override void Initialise()
        {
            // The child is created here and not in the constructor, so CategoryList stays null
            // until Initialise runs.
            CategoryList = new CategoriesListCollectionViewModel(NavigationContext);
            CategoryList.Refresh();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_categoryList != null)
            {
                _categoryList.Cleanup();
                _categoryList = null;
            }

            base.Cleanup();
        }
    }
}
