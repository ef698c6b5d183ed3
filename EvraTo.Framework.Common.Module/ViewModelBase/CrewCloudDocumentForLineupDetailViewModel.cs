using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew cloud document for lineup detail, as its views show and edit it.
    /// </summary>
    public class CrewCloudDocumentForLineupDetailViewModel : BaseEntityWrapper<CrewCloudDocumentForLineupDetail>
    {
        #region Constructors

        public CrewCloudDocumentForLineupDetailViewModel(CrewCloudDocumentForLineupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A document of a lineup crew row; the row's callback reports a change of the row's
        /// documents.
        /// </summary>
        public CrewCloudDocumentForLineupDetailViewModel(CrewCloudDocumentForLineupDetail entity, INavigationContext navigationContext, Action attachmentChanged)
            : this(entity, navigationContext)
        {
            AttachmentChanged = attachmentChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reports a change of the documents to the lineup crew row they belong to.
        /// </summary>
        public Action AttachmentChanged { get; private set; }

        private int _srNum;

        /// <summary>
        /// The serial number of the document in its row's list, from 1.
        /// </summary>
        public int SrNum
        {
            get { return _srNum; }
            set { Set(() => SrNum, ref _srNum, value); }
        }

        #endregion
    }
}
