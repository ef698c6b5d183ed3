/*
 * Bindable state for an expander header: whether the list is expanded, the header title and a
 * button width that starts at 140. Each setter goes through the base view model's Set, which
 * stores the value and raises a property change for the named property.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class ExpanderHeaderDetailsViewModel : BaseViewModel
    {
        private bool _isExpanded;
        /// <summary>
        /// is Expanded of List
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        private string _title;
        /// <summary>
        /// Title of Expander Header
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        /// <summary>
        /// The starting width of 140 holds until a binding or caller assigns another value.
        /// </summary>
        private double _buttonWidth = 140;

        /// <summary>
        /// Button width
        /// </summary>
        public double ButtonWidth
        {
            get { return _buttonWidth; }
            set { Set(() => ButtonWidth, ref _buttonWidth, value); }
        }
    }
}
