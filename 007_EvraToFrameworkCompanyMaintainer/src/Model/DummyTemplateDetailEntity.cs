/*
 * Holds one template line for listing and selection: the title, validity and renewal settings,
 * evidence, approval levels and status.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class DummyTemplateDetailEntity : BaseViewModel
    {
        private bool _isSelected;

        /// <summary>
        /// The only property that raises change notifications, so selection toggled in the view
        /// updates bindings; the other properties are plain auto-properties.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
        public string Id { get; set; }
        public string VettingTitle { get; set; }
        public string TitleType { get; set; }
        public decimal? Validity { get; set; }
        public bool? OneTimeCheck { get; set; }
        public decimal? RenewalWindow { get; set; }
        public string Evidence { get; set; }
        public string EvidenceType { get; set; }
        public bool? IsSelfSupplied { get; set; }
        public bool? IsApplicableForAmendment { get; set; }
        public string ApprovalLevel1 { get; set; }
        public string ApprovalLevel2 { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool? Status { get; set; }

        public DummyTemplateDetailEntity() { }
    }
}
