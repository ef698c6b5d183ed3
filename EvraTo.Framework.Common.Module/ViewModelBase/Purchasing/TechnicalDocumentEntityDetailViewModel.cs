/*
 * Exposes a technical document record, including its file bytes, to the views as bindable
 * properties over the wrapped entity. Each setter does nothing when Entity is null or Equals finds
 * the value unchanged. Otherwise it writes the entity, raises PropertyChanged and then calls
 * AddConditionalIsDirty. One constructor wraps an existing record as given and passes false as the
 * third base argument; the other creates an empty record, passes true there and always passes true
 * for delete confirmation.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A technical document entity detail, as its views show and edit it.
    /// </summary>
    public class TechnicalDocumentEntityDetailViewModel : BaseEntityWrapper<TechnicalDocumentEntityDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity is forwarded unchanged, without a fallback to a new instance, so a null
        /// entity reaches the base class. Every property then reads null or default and ignores
        /// writes.
        /// </summary>
        public TechnicalDocumentEntityDetailViewModel(TechnicalDocumentEntityDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TechnicalDocumentEntityDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TechnicalDocumentEntityDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            // The getters here use an explicit null check with default(T), which gives the same
            // values as the null-conditional form used by EttId.
            get { return Entity != null ? Entity.CategoryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.CloudStatus"/>
        /// </summary>
        public int CloudStatus
        {
            // CloudStatus is a plain int, so with no entity it reads 0, which a caller cannot tell
            // apart from a stored status of 0.
            get { return Entity != null ? Entity.CloudStatus : default(int); }
            set
            {
                // Boxed ints compare by value, so writing the same number again raises no
                // notification.
                if (Entity != null && !Equals(Entity.CloudStatus, value))
                {
                    Entity.CloudStatus = value;
                    RaisePropertyChanged(() => CloudStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                // Comment text is stored exactly as given; whitespace or an empty string is not
                // turned into null.
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.DatRequiredToSync"/>
        /// </summary>
        public bool? DatRequiredToSync
        {
            // A nullable bool with three states. Null and false are distinct, so a change between
            // them notifies and calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.DatRequiredToSync : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.DatRequiredToSync, value))
                {
                    Entity.DatRequiredToSync = value;
                    RaisePropertyChanged(() => DatRequiredToSync);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.DctId"/>
        /// </summary>
        public string DctId
        {
            get { return Entity != null ? Entity.DctId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DctId, value))
                {
                    Entity.DctId = value;
                    RaisePropertyChanged(() => DctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.DocId"/>
        /// </summary>
        public string DocId
        {
            get { return Entity != null ? Entity.DocId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.FileData"/>
        /// </summary>
        public byte[] FileData
        {
            get { return Entity != null ? Entity.FileData : default(byte[]); }
            set
            {
                // For byte arrays Equals compares references, not contents. Assigning a new array
                // with the same bytes counts as a change, while editing bytes inside the current
                // array never reaches this setter and raises nothing.
                if (Entity != null && !Equals(Entity.FileData, value))
                {
                    // FileSize and FileType are separate fields; setting FileData leaves them as
                    // they were.
                    Entity.FileData = value;
                    RaisePropertyChanged(() => FileData);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.FileSize"/>
        /// </summary>
        public int? FileSize
        {
            // This nullable int is independent of FileData, and null and 0 are distinct values for
            // the change check.
            get { return Entity != null ? Entity.FileSize : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.FileSize, value))
                {
                    Entity.FileSize = value;
                    RaisePropertyChanged(() => FileSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.FileType"/>
        /// </summary>
        public string FileType
        {
            get { return Entity != null ? Entity.FileType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FileType, value))
                {
                    Entity.FileType = value;
                    RaisePropertyChanged(() => FileType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            // OrderNo is stored as given; nothing here checks it against an order or its format.
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.Source"/>
        /// </summary>
        public string Source
        {
            // Source and SourceId are independent fields, and setting one leaves the other
            // unchanged.
            get { return Entity != null ? Entity.Source : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Source, value))
                {
                    Entity.Source = value;
                    RaisePropertyChanged(() => Source);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity != null ? Entity.SourceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.TdcId"/>
        /// </summary>
        public string TdcId
        {
            // DocId, DctId, TdcId and EttId are separate strings with no checks between them. An
            // empty string and null differ for Equals, so switching between them counts as a
            // change.
            get { return Entity != null ? Entity.TdcId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TdcId, value))
                {
                    Entity.TdcId = value;
                    RaisePropertyChanged(() => TdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.Title"/>
        /// </summary>
        public string Title
        {
            // Title has no length or emptiness check here, so an empty title is accepted and
            // stored.
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                // Two strings with the same characters compare equal under Equals, so retyping the
                // same title raises no notification.
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalDocumentEntityDetail.EttId"/>
        /// </summary>
        public string EttId
        {
            // Uses the null-conditional form, which gives the same null as the explicit checks
            // above when there is no entity.
            get { return Entity?.EttId; }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
