using System;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel
{
    /// <summary>
    /// A lookup item of a multi-select list that tells its owning list, through a single callback,
    /// when it is ticked or unticked.
    /// </summary>
    public class LookupExtentionViewModel : LookupViewModel
    {
        #region Events
        /// <summary>
        /// A single owner-assigned callback rather than an event; assigning it replaces any earlier
        /// handler.
        /// </summary>
        public Action<LookupExtentionViewModel> ApplySelectionChanged;
        #endregion

        #region Constructors
        public LookupExtentionViewModel()
        {
            PropertyChanged += OnSelectionPropertyChanged;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The callback fires only when IsSelected really changes.
        /// </summary>
        private void OnSelectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsSelected) && ApplySelectionChanged != null)
            {
                ApplySelectionChanged(this);
            }
        }

        /// <summary>
        /// Dropping the callback stops the owning list from being reached through a lookup item that
        /// has been cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= OnSelectionPropertyChanged;
            ApplySelectionChanged = null;

            base.Cleanup();
        }
        #endregion
    }
}
