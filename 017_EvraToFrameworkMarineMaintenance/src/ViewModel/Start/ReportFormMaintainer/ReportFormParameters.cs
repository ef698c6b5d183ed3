using System;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    /// <summary>
    /// What the report form view is opened with: the form, where it is grouped and who reported it.
    /// </summary>
    public class ReportFormParameters
    {
        /// <summary>The record the form belongs to.</summary>
        public string ParentId { get; set; }

        /// <summary>The table of <see cref="ParentId"/>.</summary>
        public FormParentTable ParentTable { get; set; }

        /// <summary>The grouping record (the report form library row).</summary>
        public string GroupingId { get; set; }

        /// <summary>The table of <see cref="GroupingId"/>.</summary>
        public FormGroupTable GroupTable { get; set; }

        /// <summary>The generated form; null while the form still needs migrating.</summary>
        public string FormId { get; set; }

        /// <summary>True when the form has no generated form yet.</summary>
        public bool IsDataMigrationRequired { get; set; }

        /// <summary>The system area whose hierarchy the view shows.</summary>
        public string SystemAreaId { get; set; }

        /// <summary>Whether the form keeps its bottom margin.</summary>
        public bool ShowBottomMargin { get; set; }

        /// <summary>Who reported the form.</summary>
        public string ReportedBy { get; set; }

        /// <summary>When the form was reported.</summary>
        public DateTime? ReportedOn { get; set; }
    }
}
