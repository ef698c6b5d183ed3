using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Formal warning record. Properties do not notify, so bound views do not see later changes
    /// made from code.
    /// </summary>
    public class DummyEntityFormalWarning : BaseViewModel
    {
        /// <summary>
        /// Gets or sets FormalWarningId
        /// </summary>
        public string FormalWarningId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets SeafarerRankId
        /// </summary>
        public string SeafarerRankId
        {
            // Rank IDs and descriptions are stored side by side; nothing keeps them in step.
            get; set;
        }
        /// <summary>
        /// Gets or sets SeafarerRankDescription
        /// </summary>
        public string SeafarerRankDescription
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Start Date
        /// </summary>
        public DateTime StartDate
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets End Date
        /// </summary>
        public DateTime EndDate
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets MasterId
        /// </summary>
        public string MasterId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Witness
        /// </summary>
        public string Witness
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets WitnessRankId
        /// </summary>
        public string WitnessRankId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets WitnessRankDescription
        /// </summary>
        public string WitnessRankDescription
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Admittted to misconduct
        /// </summary>
        public string AdmittedToMisconduct
        {
            // Stored as text rather than a flag, so its values depend on the source.
            get; set;
        }
        /// <summary>
        /// Gets or sets SubstanceOfReport
        /// </summary>
        public string SubstanceOfReport
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Seafarer comment
        /// </summary>
        public string SeafarerComment
        {
            get; set;
        }
    }
}
