/*
 * Dialog that lists additional-detail library entries mapped to one answer type. Every
 * Refresh(object) replaces the collection with a new one. The answer type id is set and the list
 * loaded only when the parameter is an EnvironmentAnswerTypeResponseViewModel, so any other
 * parameter leaves an empty, unloaded list. Cleanup releases the collection.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class MappedAddtionalDetailsWithAnswerTypeDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Variable
        private MappedAdditionalDetailsLibraryEntityCollection  _mappedAdditionalDetailsCollection;
        #endregion
        /// <summary>
        /// US #ID:3297 Mapped Additional Details Entity Collection
        /// </summary>
        public MappedAdditionalDetailsLibraryEntityCollection MappedAdditionalDetailsCollection
        {
            get { return _mappedAdditionalDetailsCollection; }
            set { Set(() => MappedAdditionalDetailsCollection, ref _mappedAdditionalDetailsCollection, value); }
        }


        public MappedAddtionalDetailsWithAnswerTypeDetailsDialogViewModel() : base("No. of Mapped Additonal Details", "No. of Mapped Additonal Details", null)
        {
            if (IsInDesignMode)
            {
                // Design-time only: three named sample entries fill the list so the dialog has
                // rows to show.
                var collection = new MappedAdditionalDetailsLibraryEntityCollection(NavigationContext.DesignContext());
                collection.Add(new EnvironmentAdditionalDetailsLibraryResponseViewModel(NavigationContext.DesignContext()) { AttributeName = "Time of settling from last entry of residues" });
                collection.Add(new EnvironmentAdditionalDetailsLibraryResponseViewModel(NavigationContext.DesignContext()) { AttributeName = "Type of oil loaded" });
                collection.Add(new EnvironmentAdditionalDetailsLibraryResponseViewModel(NavigationContext.DesignContext()) { AttributeName = "Ship Speed (knots)" });
                MappedAdditionalDetailsCollection = collection;
            }
        }
        protected override void Refresh(object parameter)
        {
            // With as, any other type or null gives null here and is handled by the check below
            // rather than by an exception.
            var answerType = parameter as EnvironmentAnswerTypeResponseViewModel;
            // Built before the type check, so after Refresh the property is never null, though it
            // may be empty.
            MappedAdditionalDetailsCollection = new MappedAdditionalDetailsLibraryEntityCollection(NavigationContext);
            if (answerType != null)
            {
                // AnswerTypeId has to be set before Refresh, because the load uses it to choose
                // which entries to fetch.
                MappedAdditionalDetailsCollection.AnswerTypeId = answerType.EalIdAnswerType;
                MappedAdditionalDetailsCollection.Refresh();
            }

        }
        /// <summary>
        /// Cleans up the collection and clears it before base cleanup; the null check covers
        /// cleanup before any Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedAdditionalDetailsCollection != null)
            {
                MappedAdditionalDetailsCollection.Cleanup();
                MappedAdditionalDetailsCollection = null;
            }
            base.Cleanup();
        }
    }
}
