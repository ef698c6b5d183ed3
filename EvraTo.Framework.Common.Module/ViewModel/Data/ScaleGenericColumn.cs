using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// One scale column of an appraisal grid: as a header it carries the scale factor, its colour,
    /// templates and styles; in a row it carries the factor's text for the question and whether
    /// it is ticked.
    /// </summary>
    public class ScaleGenericColumn : BaseViewModel
    {
        private bool _isChecked;
        private bool _isTrainingRequired;
        private string _value;

        public ScaleGenericColumn(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The scale factor's id.
        /// </summary>
        public string Identifier { get; set; }

        public string Header { get; set; }

        public string Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }

        /// <summary>
        /// The names of the cell template and of the header style and group template resources.
        /// </summary>
        public string ContentTemplate { get; set; }

        public string HeaderStyle { get; set; }

        public string HeaderGroupTemplate { get; set; }

        public string HeaderGroupName { get; set; }

        public string GroupHeaderStyle { get; set; }

        public string ScaleColor { get; set; }

        public int? SequenceNumber { get; set; }

        /// <summary>
        /// A comment is required when this factor is ticked.
        /// </summary>
        public bool IsCommentMandatory { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    OnCheckedChange?.Invoke();
                }
            }
        }

        public bool IsTrainingRequired
        {
            get { return _isTrainingRequired; }
            set { Set(() => IsTrainingRequired, ref _isTrainingRequired, value); }
        }

        /// <summary>
        /// The saved appraisal item detail, comment type and comment the cell belongs to.
        /// </summary>
        public string AidId { get; set; }

        public string ActId { get; set; }

        public string CaiId { get; set; }

        /// <summary>
        /// Raised when the column is ticked or unticked.
        /// </summary>
        public event Action OnCheckedChange;

        private bool _isEnabled = true;
        /// <summary>
        /// Whether the column can be ticked.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// Set once the form's load has filled the column.
        /// </summary>
        public bool IsInitialLoad { get; set; }
    }
}
