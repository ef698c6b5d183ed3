/*
 * Query for salary transfer letters by letter, allotment or crew id or PCN, with an int type and a
 * list of int status values.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System.Collections.Generic;

    public class SalaryTransferLatterRequest
    {
        public string CrewSalaryTransferLetterId { get; set; }

        public string CrewAllotmentId { get; set; }

        public string CrewId { get; set; }

        public string PCN { get; set; }

        public int Type { get; set; }

        public List<int> Status { get; set; }
    }
}
