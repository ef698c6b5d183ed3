/*
 * Wraps a CompanyComplianceDetail for views. Most properties read from the entity and write back
 * to it, while IsQuestionApplicable and UploadDocumentName live only in fields of this view model.
 * Entity-backed setters act only when an entity exists and the value has changed; they then store
 * it, raise a change notification and call AddConditionalIsDirty. The field-backed pair go through
 * Set instead and never call AddConditionalIsDirty. Both constructors hand an entity to the base
 * and then call the virtual AfterInitialised hook, which is empty here and can be overridden.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company compliance detail, as its views show and edit it.
    /// </summary>
    public class CompanyComplianceDetailViewModel : BaseEntityWrapper<CompanyComplianceDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes both optional flags through. The third base argument
        /// is false here, unlike in the new-record constructor below.
        /// </summary>
        public CompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Runs after the base constructor, so Entity is already set. An override runs before
            // the body of any subclass constructor, so fields assigned in that body are not yet
            // set when it runs.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyComplianceDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyComplianceDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Here the entity is a fresh CompanyComplianceDetail, the third base argument is true
            // and showDeleteConfirmation is fixed at true. The hook still runs last, after the
            // base has taken that entity.
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyComplianceDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // Strings compare ordinally, so "C1" to "c1" is a change that stores, notifies and
                // calls AddConditionalIsDirty, while setting "C1" again does nothing.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.PcrId"/>
        /// </summary>
        public string PcrId
        {
            get { return Entity != null ? Entity.PcrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PcrId, value))
                {
                    Entity.PcrId = value;
                    RaisePropertyChanged(() => PcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.PtmId"/>
        /// </summary>
        public string PtmId
        {
            get { return Entity != null ? Entity.PtmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtmId, value))
                {
                    Entity.PtmId = value;
                    RaisePropertyChanged(() => PtmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.QuestionDescription"/>
        /// </summary>
        public string QuestionDescription
        {
            get { return Entity != null ? Entity.QuestionDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionDescription, value))
                {
                    Entity.QuestionDescription = value;
                    RaisePropertyChanged(() => QuestionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    // Comment text is stored as given; no length or trimming rule is applied here.
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // FromDate and ToDate are compared and stored independently, with no order between
                // them kept here. Null to a date counts as a change, while two dates equal in
                // ticks but differing in Kind do not.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.IsApplicable"/>
        /// </summary>
        public bool? IsApplicable
        {
            // Without an entity this reads null, the same as a stored null, so a binding cannot
            // tell those two cases apart.
            get { return Entity != null ? Entity.IsApplicable : default(bool?); }
            set
            {
                // All three states count: null to false is a change and is stored, while null to
                // null or false to false leaves everything untouched.
                if (Entity != null && !Equals(Entity.IsApplicable, value))
                {
                    Entity.IsApplicable = value;
                    RaisePropertyChanged(() => IsApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.IsBoolean"/>
        /// </summary>
        public bool IsBoolean
        {
            // IsBoolean, IsDocument, IsFreeText and IsFromToDate are four separate flags; setting
            // one never clears or sets another, so several can be true at once.
            get { return Entity != null ? Entity.IsBoolean : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBoolean, value))
                {
                    Entity.IsBoolean = value;
                    RaisePropertyChanged(() => IsBoolean);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.IsDocument"/>
        /// </summary>
        public bool IsDocument
        {
            get { return Entity != null ? Entity.IsDocument : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocument, value))
                {
                    Entity.IsDocument = value;
                    RaisePropertyChanged(() => IsDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.IsFreeText"/>
        /// </summary>
        public bool IsFreeText
        {
            get { return Entity != null ? Entity.IsFreeText : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFreeText, value))
                {
                    Entity.IsFreeText = value;
                    RaisePropertyChanged(() => IsFreeText);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyComplianceDetail.IsFromToDate"/>
        /// </summary>
        public bool IsFromToDate
        {
            get { return Entity != null ? Entity.IsFromToDate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFromToDate, value))
                {
                    Entity.IsFromToDate = value;
                    RaisePropertyChanged(() => IsFromToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept in this view model rather than the entity, so it starts false on every new instance
        /// whatever the entity holds.
        /// </summary>
        private bool _isQuestionApplicable;
        public bool IsQuestionApplicable
        {
            get { return _isQuestionApplicable; }
            // Goes through Set rather than the entity path, so no AddConditionalIsDirty call
            // follows a change to it.
            set { Set(() => IsQuestionApplicable, ref _isQuestionApplicable, value); }
        }

        /// <summary>
        /// Also a view-model-only field; it starts null, and no code here copies it into the
        /// entity.
        /// </summary>
        private string _uploadDocumentName;
        public string UploadDocumentName
        {
            get { return _uploadDocumentName; }
            set { Set(() => UploadDocumentName, ref _uploadDocumentName, value); }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called once the view model is built.
        /// </summary>
        public virtual void AfterInitialised()
        {
        }

        #endregion
    }
}
