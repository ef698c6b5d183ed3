/*
 * Holds a job's header values as plain settable strings: the job id and name, the job type as an
 * id, short code and name, a CbtId and a sub-type name.
 */
using System;

namespace EvraTo.Contracts.Custom.Job
{
    public class JobHeaderDetail
    {
        public String JobId { get; set; }
        public String JobName { get; set; }
        public String JobTypeId { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeName { get; set; }
        public String CbtId { get; set; }
        public string JobSubTypeName { get; set; }
    }
}
