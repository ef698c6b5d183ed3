using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A doc man linked module response, as its views show and edit it.
    /// </summary>
    public class DocManLinkedModuleResponseViewModel : BaseEntityWrapper<DocManLinkedModuleResponse>
    {
        #region Constructors

        public DocManLinkedModuleResponseViewModel(DocManLinkedModuleResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A linked module of the file dmfId.
        /// </summary>
        public DocManLinkedModuleResponseViewModel(DocManLinkedModuleResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty, string dmfId)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            DmfId = dmfId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The file whose links this module lists.
        /// </summary>
        public string DmfId { get; }

        private List<LinkedDocumentManagerResponse> _linkedModuleDetails;

        /// <summary>
        /// The records of this module that link to the file, once LoadLinkedModuleDetailListing ran.
        /// </summary>
        public List<LinkedDocumentManagerResponse> LinkedModuleDetails
        {
            get { return _linkedModuleDetails; }
            set { Set(() => LinkedModuleDetails, ref _linkedModuleDetails, value); }
        }

        /// <summary>
        /// <see cref="DocManLinkedModuleResponse.SsmId"/>
        /// </summary>
        public string SsmId
        {
            get { return Entity?.SsmId; }
            set
            {
                if (Entity != null && !Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    RaisePropertyChanged(() => SsmId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Loads the records of this module linked to the file.
        /// </summary>
        public async Task LoadLinkedModuleDetailListing()
        {
            AddIsBusy();
            try
            {
                LinkedModuleDetails = await VMService.DataService.DocumentManagerCoreAPI.GetLinkedDocumentManagerDetails(new LinkedModuleDetailRequest { RelatedId = DmfId, ModId = SsmId }, CancellationToken.None);
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
