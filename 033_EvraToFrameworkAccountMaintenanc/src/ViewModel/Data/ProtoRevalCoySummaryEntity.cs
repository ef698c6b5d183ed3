/*
 * Plain data holder for one company's revaluation outcome; it has no change notification, and
 * Errors and Warnings stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoRevalCoySummaryEntity
    {
        public string CoyId { get; set; }
        public string CompanyName { get; set; }
        public List<string> Errors { get; set; }
        public string Report { get; set; }
        public DateTime LastReval { get; set; }
        public List<string> Warnings { get; set; }
        public bool IsSuccessful { get; set; }
    }
}
