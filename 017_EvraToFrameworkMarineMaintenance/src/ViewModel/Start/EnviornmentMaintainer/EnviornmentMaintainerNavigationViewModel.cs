/*
 * Shows a scrolling list of attribute rows, each with a logbook type, an event name and a mapped
 * event count, and offers commands to add a mapping, reload the list and open the additional
 * details library. Refresh(object) builds a new collection for the current NavigationContext and
 * loads it. The refresh command and a bool message on "RefreshORBMaintainerListToken" instead
 * reload whatever collection already exists, and do nothing until one does. Cleanup releases the
 * commands and the collection and unregisters the message handler, so later messages no longer
 * reach this instance. In design mode the constructor fills the list with three sample rows.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class EnviornmentMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Variable

        /// <summary>
        /// Null until Refresh(object) or design mode assigns it, which is why RefreshDetails and
        /// Cleanup check it first.
        /// </summary>
        private EnviornmentMaintainerScrollCollection _enviornmentMaintainerCollectionObj;
        private RelayCommand _addCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _additionalDetailsLibraryCommand;
       
        /// <summary>
        /// US-Id:4710 Managed Additional Details Collection
        /// </summary>
        public EnviornmentMaintainerScrollCollection EnviornmentMaintainerCollectionObj
        {
            get { return _enviornmentMaintainerCollectionObj; }
            set { Set(() => EnviornmentMaintainerCollectionObj, ref _enviornmentMaintainerCollectionObj, value); }
        }

        /// <summary>
        /// US-Id:4710 Command to Add the Maintainer Event
        /// </summary>
        public RelayCommand AddCommand
        {
            // Each command is built on its first get and cached in its field; CanAddDetails
            // supplies the CanExecute result, so adding is enabled only while the security key
            // grants permission.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddDetails, CanAddDetails)); }
        }
        /// <summary>
        /// US-Id:4710 Command to Refresh Additional Details List
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails));
            }
        }
        /// <summary>
        /// US-Id:4710 Command to launch additional details library
        /// </summary>
        public RelayCommand AdditionalDetailsLibraryCommand
        {
            get { return _additionalDetailsLibraryCommand ?? (_additionalDetailsLibraryCommand = new RelayCommand(AdditionaDetailsLibrary)); }
        }
        #endregion
        #region Constructor
        public EnviornmentMaintainerNavigationViewModel() : base("ORB Maintainer", "ORB Maintainer", new ResourceIcon("EngineLogBook"))
        {
            // Any bool sent with this token triggers a reload; Cleanup unregisters with the same
            // token and handler, and the two must stay matched.
            Messenger.Default.Register<bool>(this, "RefreshORBMaintainerListToken", RefreshList);
            if (IsInDesignMode)
            {
                // Design-time only: sample rows built on the design context stand in for data the
                // list would otherwise load.
                var collection = new EnviornmentMaintainerScrollCollection(NavigationContext.DesignContext());
                collection.Add(new EnvironmentAdditionalAttributeResponseViewModel(new Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalAttributeResponse() { LogbookTypeName = "ORB Part B", EventName = "Loading of Oil Cargo", MappedEventCount = 4 },NavigationContext.DesignContext()));
                collection.Add(new EnvironmentAdditionalAttributeResponseViewModel(new Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalAttributeResponse() { LogbookTypeName="ORB Part B",EventName = "Unloading of Oil Cargo", MappedEventCount = 1 }, NavigationContext.DesignContext()));
                collection.Add(new EnvironmentAdditionalAttributeResponseViewModel(new Contracts.Custom.EnvironmentalManagement.ORB_Maintainer.EnvironmentAdditionalAttributeResponse() { LogbookTypeName = "ORB Part B", EventName = "Loading of Ballast Water", MappedEventCount = 0 }, NavigationContext.DesignContext()));
                EnviornmentMaintainerCollectionObj = collection;
            }
        }
        
        #endregion

        #region Protected Methods
		/// <summary>
        /// US-Id:4710 User refreshes the additional details maintainer
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // A fresh collection is assigned before loading, so the setter raises change
            // notification and bound views switch to it before Refresh fills it.
            EnviornmentMaintainerCollectionObj = new EnviornmentMaintainerScrollCollection(NavigationContext);
            EnviornmentMaintainerCollectionObj.Refresh();
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// US-Id:4710 User can add Additional Details Attribute
        /// </summary>
        private bool CanAddDetails()
        {
            // The permission is looked up under the "MarineMaintenance" module and a fixed key
            // each time CanExecute is queried, so a change in granted permission shows up on the
            // next query.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "E9B9F7B2-5814-4F9E-BF98-8048B212E970").Permission;
        }
        /// <summary>
        /// US-Id:4710 User adds Additional Details Attribute
        /// </summary>
        private void AddDetails()
        {
            // Reached only through AddCommand; passes the current NavigationContext and null as
            // the second argument.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMappedAdditionalDetailsView(NavigationContext, null);
        }

        /// <summary>
        /// Reloads the existing collection in place; before the first Refresh(object) there is no
        /// collection and the call has no effect.
        /// </summary>
        private void RefreshDetails()
        {
            if (EnviornmentMaintainerCollectionObj != null)
            {
                EnviornmentMaintainerCollectionObj.Refresh();
            }
        }
        /// <summary>
        /// The message payload is ignored, so both true and false cause the same reload.
        /// </summary>
        private void RefreshList(bool obj)
        {
            RefreshDetails();
        }
        /// <summary>
        /// US-Id:4710 User launches the additional details library
        /// </summary>
        private void AdditionaDetailsLibrary()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAdditionalDetailsLibraryDialog(NavigationContext);
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Drops the cached add and refresh commands, cleans up and clears the collection, and
        /// unregisters the message handler before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _refreshCommand = null;
            if (EnviornmentMaintainerCollectionObj != null)
            {
                EnviornmentMaintainerCollectionObj.Cleanup();
                EnviornmentMaintainerCollectionObj = null;
            }
            Messenger.Default.Unregister<bool>(this, "RefreshORBMaintainerListToken", RefreshList);
            base.Cleanup();
        }
        #endregion
    }
}
