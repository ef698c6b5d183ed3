using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Edit Detail Sections Dummy View model.
    /// </summary>
    public class DummyEditDetailSections
    {
        #region Fields

        /// <summary>
        /// A plain field with no change notification. A bound view reads it once and does not see
        /// later updates.
        /// </summary>
        private string _sectionName;

        #endregion Fields

        #region Properties

        #region Section Name
        /// <summary>
        /// Gets or sets the name of the section.
        /// </summary>
        public string SectionName
        {
            get { return _sectionName; }
            // Unlike the other view models here, this setter raises no PropertyChanged event.
            set { _sectionName = value; }
        }
        #endregion

        #endregion Properties

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DummyEditDetailSections"/> class.
        /// </summary>
        public DummyEditDetailSections()
        {
        }

        #endregion
    }
}
