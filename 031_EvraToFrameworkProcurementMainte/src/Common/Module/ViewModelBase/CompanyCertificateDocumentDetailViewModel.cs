/*
 * Exposes a CompanyCertificateDocumentDetail to the view as bindable properties. Each getter reads
 * the wrapped entity. Each setter writes through to it and raises PropertyChanged only when the
 * new value differs. Records arrive either as existing data with a caller-given new flag, or as a
 * fresh empty entity created and marked new here.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company certificate document, as the supporting documents screen shows and edits it.
    /// </summary>
    public class CompanyCertificateDocumentDetailViewModel : BaseEntityWrapper<CompanyCertificateDocumentDetail>
    {
        /// <summary>
        /// isNew is passed straight through to the base wrapper; nothing here checks it against the
        /// entity's contents.
        /// </summary>
        public CompanyCertificateDocumentDetailViewModel(CompanyCertificateDocumentDetail entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyCertificateDocumentDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CompanyCertificateDocumentDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity unset: every getter returns null and every setter is ignored until an
        /// entity exists.
        /// </summary>
        public CompanyCertificateDocumentDetailViewModel()
        {
        }

        public string CceId
        {
            get { return Entity?.CceId; }
            // Equals compares by value, so assigning the current id again raises nothing. Moving
            // from null to "" counts as a change and raises PropertyChanged.
            set
            {
                if (Entity != null && !Equals(Entity.CceId, value))
                {
                    Entity.CceId = value;
                    RaisePropertyChanged(() => CceId);
                }
            }
        }

        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                }
            }
        }

        /// <summary>
        /// Like the other ids, stored exactly as given, with no check that it refers to anything.
        /// </summary>
        public string DctId
        {
            get { return Entity?.DctId; }
            set
            {
                if (Entity != null && !Equals(Entity.DctId, value))
                {
                    Entity.DctId = value;
                    RaisePropertyChanged(() => DctId);
                }
            }
        }

        public string ThbId
        {
            get { return Entity?.ThbId; }
            set
            {
                if (Entity != null && !Equals(Entity.ThbId, value))
                {
                    Entity.ThbId = value;
                    RaisePropertyChanged(() => ThbId);
                }
            }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                }
            }
        }

        /// <summary>
        /// No trimming or length check: the name is stored exactly as typed, including an empty
        /// string.
        /// </summary>
        public string CertificateName
        {
            get { return Entity?.CertificateName; }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateName, value))
                {
                    Entity.CertificateName = value;
                    RaisePropertyChanged(() => CertificateName);
                }
            }
        }

        /// <summary>
        /// Nullable date, compared by value. Two nulls are equal, so clearing an already empty date
        /// raises no notification. No range or past-date check is made here.
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                }
            }
        }
    }
}
