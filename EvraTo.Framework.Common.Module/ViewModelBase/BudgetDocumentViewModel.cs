/*
 * Wraps a budget document record; its fields, such as title, file path, type, size and cloud
 * status, are read from and written to the entity. Each setter writes only when Entity is present
 * and the value differs, then raises the change notice and calls AddConditionalIsDirty. One
 * constructor wraps an existing document; the other builds an empty BudgetDocument and registers
 * it as new, with delete confirmation always on.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget document, as its views show and edit it.
    /// </summary>
    public class BudgetDocumentViewModel : BaseEntityWrapper<BudgetDocument>
    {
        #region Constructors

        /// <summary>
        /// The false passed to the base marks this as an existing document, unlike the constructor
        /// that builds a fresh entity.
        /// </summary>
        public BudgetDocumentViewModel(BudgetDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetDocumentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetDocument(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetDocument.BudgetId"/>
        /// </summary>
        public string BudgetId
        {
            get { return Entity != null ? Entity.BudgetId : default(string); }
            set
            {
                // Ids compare ordinally, so a case-only change counts as an edit and marks the
                // document dirty.
                if (Entity != null && !Equals(Entity.BudgetId, value))
                {
                    Entity.BudgetId = value;
                    RaisePropertyChanged(() => BudgetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.CreatedOn"/>
        /// </summary>
        public Nullable<DateTime> CreatedOn
        {
            // Null when there is no entity, which reads the same as a document with no creation
            // date.
            get { return Entity != null ? Entity.CreatedOn : default(Nullable<DateTime>); }
            set
            {
                // Boxed nullable dates compare through DateTime equality, which looks at ticks and
                // ignores Kind. Changing only a value's Kind is therefore no change and is not
                // written; null to null is also no change.
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.FilePath"/>
        /// </summary>
        public string FilePath
        {
            get { return Entity != null ? Entity.FilePath : default(string); }
            set
            {
                // Setting FilePath does not update FileType or FileSize; each is set on its own.
                if (Entity != null && !Equals(Entity.FilePath, value))
                {
                    Entity.FilePath = value;
                    RaisePropertyChanged(() => FilePath);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.FileType"/>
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
        /// <see cref="BudgetDocument.FileSize"/>
        /// </summary>
        public Nullable<int> FileSize
        {
            // Null when there is no entity, the same as a stored document with no size.
            get { return Entity != null ? Entity.FileSize : default(Nullable<int>); }
            set
            {
                // A boxed null and a boxed 0 differ, so setting a size of 0 where none was stored
                // counts as a change and marks the document dirty.
                if (Entity != null && !Equals(Entity.FileSize, value))
                {
                    Entity.FileSize = value;
                    RaisePropertyChanged(() => FileSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDocument.CloudStatus"/>
        /// </summary>
        public int CloudStatus
        {
            // With no entity this reads 0, which is the same as a stored status of 0.
            get { return Entity != null ? Entity.CloudStatus : default(int); }
            set
            {
                // Ints box and compare by value, so reassigning the current status raises no
                // notice and leaves the dirty state as it was.
                if (Entity != null && !Equals(Entity.CloudStatus, value))
                {
                    Entity.CloudStatus = value;
                    RaisePropertyChanged(() => CloudStatus);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
