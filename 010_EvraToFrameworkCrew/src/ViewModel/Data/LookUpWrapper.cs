using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Pairs a Lookup with its own selection flag, so a list can track selection without changing
    /// the Lookup. The flag starts false.
    /// </summary>
    public class LookUpWrapper : BaseViewModel
    {
        #region Changable notification field

        private bool _isSelected;
        /// <summary>
        /// The IsSelected binding allows you to tell if the item is selected
        /// or not.  Its value is true if selected, false if not.
        /// </summary>
        public bool IsSelected { get { return _isSelected; } set { Set(() => IsSelected, ref _isSelected, value); } }

        private Lookup _lookUp;
        /// <summary>
        /// The <see cref="LookUp" /> property's name.
        /// </summary>
        public Lookup LookUp { get { return _lookUp; } set { Set(() => LookUp, ref _lookUp, value); } }

        #endregion
    }
}
