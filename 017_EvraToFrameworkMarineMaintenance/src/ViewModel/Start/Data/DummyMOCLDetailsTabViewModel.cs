/*
 * Plain holder for the text fields of a change's details tab: type, name, affected area, approval,
 * category, objective, details and reason. All are strings, with no logic or notification.
 */
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyMOCLDetailsTabViewModel
    {
        public string Type { get; set; }
        public string NameOfChange { get; set; }
        public string AffectedArea { get; set; }
        public string ApprovalRequired { get; set; }
        public string Category { get; set; }
        public string ObjectiveOfChange { get; set; }
        public string DetailsofChange { get; set; }
        public string ReasonOfChange { get; set; }
      
    }
}
