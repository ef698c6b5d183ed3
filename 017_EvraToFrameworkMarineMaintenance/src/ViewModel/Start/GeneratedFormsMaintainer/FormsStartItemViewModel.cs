/*
 * Hosts the detail view that starts forms maintenance. Its child items are a tab collection
 * holding one forms tab. The runtime constructor hooks property changes before it initialises. The
 * parameterless constructor builds a design context and initialises only in design mode, and only
 * when no items exist yet. Refresh, Initialise and Cleanup pass straight through to the base
 * class.
 */
using System.ComponentModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;



namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    public class FormsStartItemViewModel : DetailViewModel
    {
        public FormsStartItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // The handler is attached before Initialise runs, so any property change raised during
            // initialisation already reaches it.
            this.PropertyChanged += StartItemViewModel_PropertyChanged;
            Initialise();
        }

        void StartItemViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Items":

                    break;

            }

        }

        /// <summary>
        /// Designer constructor that uses a design navigation context instead of a real one.
        /// </summary>
        public FormsStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Data used in Visual Studio designer
            if (IsInDesignMode)
            {
                // Skips a second initialisation when items were already produced.
                if (this.Items == null)
                {
                    Initialise();
                }
            }
        }
      

        /// <summary>
        /// Supplies the child collection: a tab collection with a single FormsTabViewModel that
        /// shares this view model's navigation context.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            return
                new TabCollectionViewModel(
                    this.NavigationContext,
                    new FormsTabViewModel(this.NavigationContext)
                    );
        }



        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {

            }

            base.Refresh(parameter);
        }

        public override void Initialise()
        {

            base.Initialise();
        }

        public override void Cleanup()
        {

            base.Cleanup();
        }

       
    }
}
