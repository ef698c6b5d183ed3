/*
 * One companion card: whether it is virtual, the two printed name lines, contact details, status
 * and audit stamps. Status is an int read together with its StatusName text, and
 * UpdatedByDisplayName gives the updater's name for display.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ShipMoneyCompanionCardDetailsResponse
    {
        public string CpcId { get; set; }
        public bool IsVirtualCard { get; set; }

        public string PrintLine1Forename { get; set; }

        public string PrintLine2Surname { get; set; }

        public string MobilePhone { get; set; }

        public string Email { get; set; }

        public int Status { get; set; }

        public DateTime? CreatedOn { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string UpdatedBy { get; set; }

        public string StatusName { get; set; }

        public string UpdatedByDisplayName { get; set; }
    }
}
