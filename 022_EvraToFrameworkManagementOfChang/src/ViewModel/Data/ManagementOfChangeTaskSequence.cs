/*
 * A plain record of one task step in a change plan: its order number, description, owner, and an
 * estimated completion date that stays null until set.
 */
using System;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class ManagementOfChangeTaskSequence
    {
        public ManagementOfChangeTaskSequence()
        {
        }
        public int TaskSequenceNumber { get; set; }
        public string Steps { get; set; }
        public string TaskDescription { get; set; }
        public DateTime? EstimatedCompletionDate { get; set; }
        public string Responsibility { get; set; }
        public string ResponsiblePerson { get; set; }
    }
}
