/*
 * Wraps one unread-file record for display and editing. Its names, folder, file, vessel and reader
 * are nullable strings, and it also carries upload and read timestamps. Every property reads from
 * and writes to the wrapped entity. A setter acts only when there is an entity and the value
 * differs, and then raises a change notice and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A file and who has or has not read it on a vessel.
    /// </summary>
    public class DocManUnreadFilesResponseViewModel : BaseEntityWrapper<DocManUnreadFiles>
    {
        #region Constructors

        public DocManUnreadFilesResponseViewModel()
        {
        }

        /// <summary>
        /// Only a fixed false reaches the base besides the entity and navigation context; no
        /// dirty-marking flag is passed.
        /// </summary>
        public DocManUnreadFilesResponseViewModel(DocManUnreadFiles entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The string? annotation allows null. With no entity the getter also gives null.
        /// </summary>
        public string? OfficeName
        {
            get { return Entity?.OfficeName; }
            set { if (Entity != null && !Equals(Entity.OfficeName, value)) { Entity.OfficeName = value; RaisePropertyChanged(() => OfficeName); AddConditionalIsDirty(); } }
        }

        public string? FleetName
        {
            get { return Entity?.FleetName; }
            set { if (Entity != null && !Equals(Entity.FleetName, value)) { Entity.FleetName = value; RaisePropertyChanged(() => FleetName); AddConditionalIsDirty(); } }
        }

        public string? FolderName
        {
            get { return Entity?.FolderName; }
            set { if (Entity != null && !Equals(Entity.FolderName, value)) { Entity.FolderName = value; RaisePropertyChanged(() => FolderName); AddConditionalIsDirty(); } }
        }

        public string? FileName
        {
            get { return Entity?.FileName; }
            set { if (Entity != null && !Equals(Entity.FileName, value)) { Entity.FileName = value; RaisePropertyChanged(() => FileName); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// DateTime is a value type, so with no entity this gives DateTime.MinValue rather than
        /// null. That makes a missing entity look like a real but very early timestamp.
        /// </summary>
        public DateTime UploadedDate
        {
            get { return Entity != null ? Entity.UploadedDate : default(DateTime); }
            // Equals on two boxed DateTime values compares their ticks and kind, so re-setting the
            // same moment is ignored.
            set { if (Entity != null && !Equals(Entity.UploadedDate, value)) { Entity.UploadedDate = value; RaisePropertyChanged(() => UploadedDate); AddConditionalIsDirty(); } }
        }

        public string? VesselName
        {
            get { return Entity?.VesselName; }
            set { if (Entity != null && !Equals(Entity.VesselName, value)) { Entity.VesselName = value; RaisePropertyChanged(() => VesselName); AddConditionalIsDirty(); } }
        }

        public string? ReadBy
        {
            get { return Entity?.ReadBy; }
            set { if (Entity != null && !Equals(Entity.ReadBy, value)) { Entity.ReadBy = value; RaisePropertyChanged(() => ReadBy); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// As with UploadedDate, a missing entity reads as DateTime.MinValue.
        /// </summary>
        public DateTime ReadDate
        {
            get { return Entity != null ? Entity.ReadDate : default(DateTime); }
            set { if (Entity != null && !Equals(Entity.ReadDate, value)) { Entity.ReadDate = value; RaisePropertyChanged(() => ReadDate); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
