using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Pairs one optional search column with a selection state, so a column chooser can list each
    /// column with its own flag. The flag starts false.
    /// </summary>
    public class CrewSearchAddtionalColumnsWrapper : BaseViewModel
    {
        #region Changable notification field

        private bool _isSelected;
        /// <summary>
        /// The IsSelected binding allows you to tell if the item is selected
        /// or not.  Its value is true if selected, false if not.
        /// </summary>
        public bool IsSelected { get { return _isSelected; } set { Set(() => IsSelected, ref _isSelected, value); } }

        private CrewSearchAddtionalColumns _additionalColumn;
        /// <summary>
        /// The <see cref="AdditionalColumn" /> property's name.
        /// </summary>
        public CrewSearchAddtionalColumns AdditionalColumn { get { return _additionalColumn; } set { Set(() => AdditionalColumn, ref _additionalColumn, value); } }

        #endregion
    }
}
