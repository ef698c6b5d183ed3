/*
 * Models one node of a dashboard tree whose child nodes sit in Fleet, so the same type forms every
 * level. HasChildren is computed from Fleet, and IsExpanded is written through the Set helper
 * inherited from BaseViewModel.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRDashboardTreeResponse: BaseViewModel
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsOffice { get; set; }
        /// <summary>
        /// True only when Fleet is non-null and holds at least one node, so an empty list counts as
        /// a leaf.
        /// </summary>
        public bool HasChildren { get { return Fleet!=null && Fleet.Any(); } }
        private bool _isExpanded;
        public List<FRDashboardTreeResponse> Fleet { get; set; }
        public string ManagementOffice { get; set; }
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Writes through the inherited Set helper with a property expression, rather than
                // assigning _isExpanded directly.
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }
    }
}
