/*
 * Records one reopen event: the comment text, who reopened it, and a nullable reopen date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class ReportWorkDoneReopenDetail
    {
        public string ReopenComments { get; set; }
        public string ReopenedBy { get; set; }
        public DateTime? ReopenDate { get; set; }
    }
}
