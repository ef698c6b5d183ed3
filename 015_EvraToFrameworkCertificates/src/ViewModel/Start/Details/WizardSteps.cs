/*
 * Holds the visibility of three wizard steps, so a view can show or hide each step by binding.
 * Setting any step property raises PropertyChanged with that property's name. TotalSteps is a
 * plain property and raises no notification.
 */
using System.Windows;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class WizardSteps : System.ComponentModel.INotifyPropertyChanged
    {
        private Visibility _stepOne;


        private Visibility _stepTwo;

        private Visibility _stepThree;

        /// <summary>
        /// Changing this value does not notify bound views.
        /// </summary>
        public int TotalSteps { get; set; }

        public Visibility StepOne
        {
            get { return _stepOne; }
            set
            {
                _stepOne = value;
                // Raised on every set, even when the value is unchanged.
                OnPropertyChanged(
                    new System.ComponentModel.PropertyChangedEventArgs(nameof(StepOne)));
            }
        }

        public Visibility StepTwo
        {
            get { return _stepTwo; }
            set
            {
                _stepTwo = value;
                OnPropertyChanged(
                    new System.ComponentModel.PropertyChangedEventArgs(nameof(StepTwo)));
            }
        }

        public Visibility StepThree
        {
            get { return _stepThree; }
            set
            {
                _stepThree = value;
                OnPropertyChanged(
                    new System.ComponentModel.PropertyChangedEventArgs(nameof(StepThree)));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // With no subscribers the event is null, so raising is skipped.
            if (PropertyChanged != null)
                PropertyChanged(this, eventArgs);
        }
    }
}
