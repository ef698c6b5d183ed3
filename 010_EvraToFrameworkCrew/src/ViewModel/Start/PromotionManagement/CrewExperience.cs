/*
 * Holds a breakdown text and a collection of grid columns for one crew experience entry, tied to
 * the navigation context given at construction. Cleanup releases the columns before the base
 * cleanup runs.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class CrewExperience : BaseViewModel
    {
        #region Local Properties

        string _breakDown;

        #endregion


        #region Public Properties

        public string BreakDown
        {
            get => _breakDown;

            set
            {
                Set(() => BreakDown, ref _breakDown, value);
            }
        }

        SpecialisedObservableCollection<GenericColumn> _columns;
        public SpecialisedObservableCollection<GenericColumn> Columns
        {
            get => _columns;
            set => Set(() => Columns, ref _columns, value);
        }

        #endregion

        public CrewExperience(INavigationContext context) : base(context)
        {

        }

        public override void Cleanup()
        {
            if (Columns != null)
            {
                // The collection is cleaned before the property is set to null, so its own
                // resources are released before the reference is dropped.
                Columns.Cleanup();
                Columns = null;
            }


            base.Cleanup();
        }
    }
}
