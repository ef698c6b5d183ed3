/*
 * Holds the attachment panel for employment-status records, as a details view model typed on that
 * record. The runtime constructor takes visibility from the caller and builds an
 * AttachmentViewModel from the navigation context with a null second argument. The parameterless
 * constructor uses a design context and creates an attachment model only in design mode. Reset and
 * Refresh have empty bodies, so nothing here rebuilds the attachment for a particular record.
 */
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class EmploymentStatusAttachmentDetailsViewModel : BaseDetailsViewModel<DummyEntityEmploymentStatus>
    {
        #region Variables 
        private AttachmentViewModel _employmentStatusAttachment;
        #endregion

        #region Properties 
        public AttachmentViewModel EmploymentStatusAttachment
        {
            get
            {
                return _employmentStatusAttachment;
            }
            set
            {
                Set(()=>EmploymentStatusAttachment, ref _employmentStatusAttachment, value);
            }
        }
        #endregion

        #region Constructor

        public EmploymentStatusAttachmentDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context)
        {
            // The collection passes false here, so this view starts hidden.
            IsVisible = isVisible;
            EmploymentStatusAttachment = new AttachmentViewModel(NavigationContext,null);

        }

        public EmploymentStatusAttachmentDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                EmploymentStatusAttachment = new AttachmentViewModel();
            }
        }
        #endregion

        #region Overrides

        protected override void Reset()
        {
        }

        protected override async Task Refresh(DummyEntityEmploymentStatus entity, CancellationToken token)
        {
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// The attachment model is cleaned up before it is dropped, and then the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_employmentStatusAttachment != null)
            {
                _employmentStatusAttachment.Cleanup();
                _employmentStatusAttachment = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
