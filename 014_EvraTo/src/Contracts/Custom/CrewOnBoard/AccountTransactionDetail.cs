using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountTransactionDetail
    /// </summary>
    public class AccountTransactionDetail
    {
        /// <summary>
        /// Gets or Sets ListDetails
        /// </summary>
        public List<OBCrewAccountTransactionDetail> ListDetails { get; set; }

        /// <summary>
        /// Gets or Sets SummaryDetails
        /// </summary>
        public List<OBCrewAccountTransactionDetail> SummaryDetails { get; set; }

        /// <summary>
        /// Gets or Sets Remarks
        /// </summary>
        public string Remarks { get; set; }
    }
}
