/*
 * Hosts the "ATTACHMENTS" tab for one vetting title. Each Refresh with a non-null parameter builds
 * a new attachment collection for that title and company and loads it, passing down the refresh
 * callback. The read-only flag from the constructor is exposed for binding.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.ComponentModel.DataAnnotations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class ComplianceSideDetailAttachmentTabViewModel : TabItemViewModel<VettingApproverDetails>
    {
        Action<string> _refreshList;

        #region Public Properties

        ComplianceSideDetailAttachmentCollectionViewModel _attachementDetail;
        public ComplianceSideDetailAttachmentCollectionViewModel AttachementDetail
        {
            get { return _attachementDetail; }
            set { Set(() => AttachementDetail, ref _attachementDetail, value); }
        }

        bool _isReadOnlyPage;
        public bool IsReadOnlyPage
        {
            get { return _isReadOnlyPage; }
            set { Set(() => IsReadOnlyPage, ref _isReadOnlyPage, value); }
        }
        #endregion
        
        /// <summary>
        /// The callback is stored and handed to each attachment collection created in Refresh.
        /// </summary>
        public ComplianceSideDetailAttachmentTabViewModel(INavigationContext context,bool isReadOnly , Action<string> refreshList) : base(context, "ATTACHMENTS", false)
        {
            IsReadOnlyPage = isReadOnly;
            _refreshList = refreshList;
        }

        /// <summary>
        /// Design-time constructor: uses the design navigation context and an empty header.
        /// </summary>
        public ComplianceSideDetailAttachmentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        { }

        /// <summary>
        /// A null parameter keeps the current collection and only runs the base refresh.
        /// </summary>
        public override void Refresh(VettingApproverDetails parameter)
        {
            if (parameter != null)
            {                
                AttachementDetail = new ComplianceSideDetailAttachmentCollectionViewModel(NavigationContext,parameter.VettingTitleId,parameter.CompanyId, _refreshList);                
                    AttachementDetail.Refresh();
            }
                base.Refresh(parameter);
        }

        /// <summary>
        /// Cleans up and drops the collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_attachementDetail != null)
            {
                _attachementDetail.Cleanup();
                _attachementDetail = null;
            }
            base.Cleanup();
        }
    }
}
