/*
 * Dialog that shows one attribute row's event and logbook names together with a scrolling list of
 * the additional details mapped to it. Refresh(object) acts only when it is given an
 * EnvironmentAdditionalAttributeResponseViewModel: it copies the names, builds a new collection
 * whose request carries that row's EntId, and then loads it. Any other parameter, null included,
 * leaves the current names and collection as they are. Cleanup clears the names and cleans up the
 * collection.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.EnvironmentalManagement;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    internal class MappedAdditionalDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Variable
        /// <summary>
        /// Null until design mode or a matching Refresh assigns it; Cleanup checks for null before
        /// using it.
        /// </summary>
        private MappedAdditionalDetailsScrollCollection _mappedAdditionalDetailsCollectionObj;
        private string _eventName;
        private string _logBookName;
		#endregion

		#region Properties
        /// <summary>
        /// US-Id:4710 Event Name 
        /// </summary>
        public string EventName
        {
            get
            {
                return _eventName;
            }
            set
            {
                Set(() => EventName, ref _eventName, value);
            }
        }
        /// <summary>
        /// US-Id:4710 Logbook Name 
        /// </summary>
        public string LogBookName
        {
            get
            {
                return _logBookName;
            }
            set
            {
                Set(() => LogBookName, ref _logBookName, value);
            }
        }
        /// <summary>
        /// US-#Id:4710 Managed Additional Details Collection
        /// </summary>
        public MappedAdditionalDetailsScrollCollection MappedAdditionalDetailsCollectionObj
        {
            get { return _mappedAdditionalDetailsCollectionObj; }
            set { Set(() => MappedAdditionalDetailsCollectionObj, ref _mappedAdditionalDetailsCollectionObj, value); }
        }
        #endregion

        public MappedAdditionalDetailsDialogViewModel()
            : base("No. of Mapped Additional Details", "No. of Mapped Additional Details", null)
        {
            if (IsInDesignMode)
            {
                // The design-time collection gets a null request because its three empty sample
                // rows are added directly and never loaded.
                var collection = new MappedAdditionalDetailsScrollCollection(NavigationContext.DesignContext(), null);
                collection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(),NavigationContext.DesignContext()));
                collection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(), NavigationContext.DesignContext()));
                collection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(), NavigationContext.DesignContext()));
                MappedAdditionalDetailsCollectionObj = collection;
            }
        }
        protected override void Refresh(object parameter)
        {
            // The pattern match both checks the type and binds the row; for any other type, or
            // null, the whole body is skipped.
            if (parameter is EnvironmentAdditionalAttributeResponseViewModel attribute)
            {
                EventName = attribute.EventName;
                LogBookName = attribute.LogbookTypeName;
                // The request carries only the row's EntId; for a row with EntId 12, the
                // collection loads the details mapped to that id.
                MappedAdditionalDetailsCollectionObj = new MappedAdditionalDetailsScrollCollection(NavigationContext, new EnvironmentAdditionalDetailEventMappingRequest() { EntId = attribute.EntId });
                // Refresh is called after the new collection is assigned, so the bound list
                // already points at the instance that is loading.
                MappedAdditionalDetailsCollectionObj.Refresh();
            }
           
        }
        /// <summary>
        /// Clears the names and the collection before base cleanup, so a reused view shows no
        /// leftover data.
        /// </summary>
        public override void Cleanup()
        {
            EventName = null;
            LogBookName = null;  
            if (MappedAdditionalDetailsCollectionObj != null)
            {
                MappedAdditionalDetailsCollectionObj.Cleanup();
                MappedAdditionalDetailsCollectionObj = null;
            }

            base.Cleanup();
        }
    }
}
