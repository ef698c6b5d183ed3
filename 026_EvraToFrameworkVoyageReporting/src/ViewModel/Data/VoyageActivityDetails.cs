/*
 * Groups a header activity report with its list of activity reports as bindable properties for a
 * voyage activity view. Both setters go through ObservableObject.Set, which raises PropertyChanged
 * only when the value changes. The OnPropertyChanged overloads raise the event directly for a
 * given name or event args.
 */
using System.ComponentModel;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VoyageActivityDetails : ObservableObject, INotifyPropertyChanged
    {
        private SpecialisedObservableCollection<VoyageActivityReport> _activities;

        public SpecialisedObservableCollection<VoyageActivityReport> Activities
        {
            get { return _activities; }
            set { Set(() => Activities, ref _activities, value); }
        }

        private VoyageActivityReport _activityHeader;

        public VoyageActivityReport ActivityHeader
        {
            get { return _activityHeader; }
            set { Set(() => ActivityHeader, ref _activityHeader, value); }
        }

       
       public VoyageActivityDetails()
       {
            
       }

        /// <summary>
        /// The handler is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot leave a null delegate being invoked.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            var handler = PropertyChangedHandler;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
   }
}
