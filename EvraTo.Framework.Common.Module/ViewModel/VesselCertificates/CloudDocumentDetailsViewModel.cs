using System;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselCertificates
{
    /// <summary>
    /// A file stored in the cloud against a record (a vessel certificate's log), as an editable
    /// record: its description, file name, owner and creation date are read from and written to
    /// the entity.
    /// </summary>
    public class CloudDocumentDetailsViewModel : BaseEntityWrapper<CloudDocumentDetails>
    {
        #region Constructors

        public CloudDocumentDetailsViewModel(CloudDocumentDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new document, not yet stored.
        /// </summary>
        public CloudDocumentDetailsViewModel(INavigationContext context, bool isNew)
            : base(new CloudDocumentDetails(), context, isNew)
        {
        }

        public CloudDocumentDetailsViewModel(INavigationContext context)
            : base(new CloudDocumentDetails(), context, false)
        {
        }

        #endregion

        #region Properties

        public string EttId
        {
            get { return Entity.EttId; }
            set { SetEntity(() => EttId, Entity.EttId, value, v => Entity.EttId = v); }
        }

        public string EttDesc
        {
            get { return Entity.EttDesc; }
            set { SetEntity(() => EttDesc, Entity.EttDesc, value, v => Entity.EttDesc = v); }
        }

        public string EttFileName
        {
            get { return Entity.EttFileName; }
            set { SetEntity(() => EttFileName, Entity.EttFileName, value, v => Entity.EttFileName = v); }
        }

        public DateTime? EttCreatedOn
        {
            get { return Entity.EttCreatedOn; }
            set { SetEntity(() => EttCreatedOn, Entity.EttCreatedOn, value, v => Entity.EttCreatedOn = v); }
        }

        /// <summary>
        /// The id of the record the document belongs to.
        /// </summary>
        public string FkMatchedId
        {
            get { return Entity.FkMatchedId; }
            set { SetEntity(() => FkMatchedId, Entity.FkMatchedId, value, v => Entity.FkMatchedId = v); }
        }

        public string VesId
        {
            get { return Entity.VesId; }
            set { SetEntity(() => VesId, Entity.VesId, value, v => Entity.VesId = v); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes a changed value to the entity and tells the bindings.
        /// </summary>
        private void SetEntity<TValue>(System.Linq.Expressions.Expression<Func<TValue>> property, TValue oldValue, TValue value, Action<TValue> write)
        {
            if (Equals(oldValue, value))
                return;
            write(value);
            RaisePropertyChanged(property);
        }

        #endregion
    }
}
