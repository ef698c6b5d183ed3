/*
 * Reports one allotment's posting result: its id, a success flag and an error list.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PostCrewAllotmentsResponse
    {
        public string AllotmentId { get; set; }
        public List<string> ErrorList { get; set; }
        public bool IsSuccess { get; set; }
    }
}
