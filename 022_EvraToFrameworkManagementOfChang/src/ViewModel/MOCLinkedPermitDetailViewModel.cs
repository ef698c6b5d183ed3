/*
 * A bindable view model describing a permit linked to a change record. It holds a source id, the
 * task permit and e-permit view models, a link flag, and the list of other links for the same
 * permit. IsLinkedToTask is computed from that list on each read. Cleanup cleans up and releases
 * each owned object through its setter, then runs the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.VesselEPermit;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    public class MOCLinkedPermitDetailViewModel : BaseViewModel
    {
        private string _sourceId;
        public string SourceId
        {
            get
            {
                return _sourceId;
            }
            set
            {
                this.Set(() => this.SourceId, ref this._sourceId, value);
            }
        }

        private MOCTaskPermitViewModel _permit;
        public MOCTaskPermitViewModel Permit
        {
            get
            {
                return _permit;
            }
            set
            {
                this.Set(() => this.Permit, ref this._permit, value);
            }
        }

        private LinkedEPermitDetailResponseViewModel _ePermit;
        public LinkedEPermitDetailResponseViewModel EPermit
        {
            get
            {
                return _ePermit;
            }
            set
            {
                this.Set(() => this.EPermit, ref this._ePermit, value);
            }
        }

        /// <summary>
        /// Other link records for the same permit; IsLinkedToTask reads it.
        /// </summary>
        private List<MOCLinksDetail> _duplicateLinks;
        public List<MOCLinksDetail> DuplicateLinks
        {
            get
            {
                return _duplicateLinks;
            }
            set
            {
                this.Set(() => this.DuplicateLinks, ref this._duplicateLinks, value);
            }
        }

        private bool _isLink;
        public bool IsLink
        {
            get
            {
                return _isLink;
            }
            set
            {
                this.Set(() => this.IsLink, ref this._isLink, value);
            }
        }

        /// <summary>
        /// Recomputed on every read. It is false when DuplicateLinks is null or has no entry with
        /// IsTask set; for example, two links with IsTask false and true give true.
        /// </summary>
        public bool IsLinkedToTask
        {
            get
            {
                if (DuplicateLinks == null)
                {
                    return false;
                }
                else
                {
                    return DuplicateLinks.Any(x => x.IsTask);
                }
            }
            
        }

        public MOCLinkedPermitDetailViewModel(INavigationContext context)
            : base(context) 
        {

        }

        public override void Cleanup()
        {
            // Clearing goes through the setters, so bindings see each property change to null.
            if (this.Permit != null)
            {
                this.Permit.Cleanup();
                this.Permit = null;
            }

            if (this.EPermit != null)
            {
                this.EPermit.Cleanup();
                this.EPermit = null;
            }

            if (this.DuplicateLinks != null)
            {
                // Clear empties the list itself, so any other holder of the same list instance
                // sees it emptied too.
                this.DuplicateLinks.Clear();
                this.DuplicateLinks = null;
            }

            base.Cleanup();
        }
    }
}
