/*
 * Exposes an AppraisalCommentsHeader to views in two layers. Its five entity fields are read from
 * and written to the entity with a change check, a notification and AddConditionalIsDirty. The
 * comment collection, the free-text comment, its author details and the display flags live in
 * fields of the view model itself and are not written to the entity here. CommentTypeId decides
 * which of the two comment forms applies. Changes to whichever comment collection is assigned are
 * forwarded to the settable OnCommentsCollectionChanged callback.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Specialized;
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal comments header, as its views show and edit it.
    /// </summary>
    public class AppraisalCommentsHeaderViewModel : BaseEntityWrapper<AppraisalCommentsHeader>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed to the base without a null check. The entity-backed getters return
        /// null, and the setters ignore input, when Entity is null.
        /// </summary>
        public AppraisalCommentsHeaderViewModel(AppraisalCommentsHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalCommentsHeader.ActId"/>
        /// </summary>
        public string ActId
        {
            get { return Entity?.ActId; }
            set
            {
                // object.Equals compares strings ordinally and allows nulls, so reassigning the
                // same id is a no-op and raises nothing.
                if (Entity != null && !Equals(Entity.ActId, value))
                {
                    Entity.ActId = value;
                    RaisePropertyChanged(() => ActId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeader.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity?.AfmId; }
            set
            {
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeader.IsMandatory"/>
        /// </summary>
        public bool? IsMandatory
        {
            get { return Entity?.IsMandatory; }
            set
            {
                // IsMandatory is a nullable bool, so null, true and false are three distinct
                // values here. Null to false counts as a change and marks dirty.
                if (Entity != null && !Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="AppraisalCommentsHeader.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalCommentsHeader.CommentTypeId"/>
        /// </summary>
        public string CommentTypeId
        {
            get { return Entity != null ? Entity.CommentTypeId : default(string); }
            set
            {
                // IsTextBoxCommentType reads this value on every access, so it follows the
                // entity's CommentTypeId without a backing field of its own.
                if (Entity != null && !Equals(Entity.CommentTypeId, value))
                {
                    Entity.CommentTypeId = value;
                    RaisePropertyChanged(() => CommentTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the header takes one free-text comment rather than a list of comments.
        /// </summary>
        public bool IsTextBoxCommentType => CommentTypeId == EnumsHelper.GetKeyValue(AppraisalCommentType.Textbox);

        /// <summary>
        /// Called when a comment is added to or removed from the list.
        /// </summary>
        public Action OnCommentsCollectionChanged { get; set; }

        /// <summary>
        /// This field is only swapped through the CrewAppraisalComments setter, so the
        /// CollectionChanged subscription follows whichever collection is current.
        /// </summary>
        private CrewAppraisalCommentEditableCollection _crewAppraisalComments;
        /// <summary>
        /// The header's comments (list-type headers).
        /// </summary>
        public CrewAppraisalCommentEditableCollection CrewAppraisalComments
        {
            get { return _crewAppraisalComments; }
            set
            {
                // Detaching from the outgoing collection first means changes to a replaced
                // collection no longer reach OnCommentsCollectionChanged. Reassigning the same
                // instance detaches and then reattaches it, leaving exactly one handler, so the
                // callback does not fire twice per change.
                if (_crewAppraisalComments != null)
                {
                    _crewAppraisalComments.CollectionChanged -= CrewAppraisalComments_CollectionChanged;
                }
                // Unlike TextBoxTypeAppraisalComment, replacing the collection does not call
                // AddConditionalIsDirty.
                Set(() => CrewAppraisalComments, ref _crewAppraisalComments, value);
                // A null value leaves no subscription at all, so nothing is reported until another
                // collection is assigned.
                if (_crewAppraisalComments != null)
                {
                    _crewAppraisalComments.CollectionChanged += CrewAppraisalComments_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// The event arguments are ignored, so any change the collection reports invokes the
        /// callback in the same way, and nothing is marked dirty here. A null callback makes this a
        /// no-op.
        /// </summary>
        private void CrewAppraisalComments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnCommentsCollectionChanged?.Invoke();
        }

        private string _textBoxTypeAppraisalComment;
        /// <summary>
        /// The comment of a free-text header.
        /// </summary>
        public string TextBoxTypeAppraisalComment
        {
            get { return _textBoxTypeAppraisalComment; }
            set
            {
                // Dirty marking follows Set's result, so storing an unchanged comment does not
                // mark the view model as changed.
                if (Set(() => TextBoxTypeAppraisalComment, ref _textBoxTypeAppraisalComment, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        private string _cadId;
        /// <summary>
        /// The saved free-text comment's id.
        /// </summary>
        public string CadId
        {
            get { return _cadId; }
            // CadId and the author fields below use plain Set with no dirty marking, so setting
            // them does not flag the header as changed.
            set { Set(() => CadId, ref _cadId, value); }
        }

        private string _crewId;
        /// <summary>
        /// The author of the free-text comment.
        /// </summary>
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }

        private string _crewIdTemp;
        /// <summary>
        /// The author's temporary crew id.
        /// </summary>
        public string CrewIdTemp
        {
            get { return _crewIdTemp; }
            set { Set(() => CrewIdTemp, ref _crewIdTemp, value); }
        }

        private string _crewFirstName;
        /// <summary>
        /// The author's first name.
        /// </summary>
        public string CrewFirstName
        {
            get { return _crewFirstName; }
            set { Set(() => CrewFirstName, ref _crewFirstName, value); }
        }

        private string _crewLastName;
        /// <summary>
        /// The author's last name.
        /// </summary>
        public string CrewLastName
        {
            get { return _crewLastName; }
            set { Set(() => CrewLastName, ref _crewLastName, value); }
        }

        private string _crewRankDescription;
        /// <summary>
        /// The author's rank.
        /// </summary>
        public string CrewRankDescription
        {
            get { return _crewRankDescription; }
            set { Set(() => CrewRankDescription, ref _crewRankDescription, value); }
        }

        /// <summary>
        /// This defaults to false until set, as do the other display flags below.
        /// </summary>
        private bool _canEditComment;
        /// <summary>
        /// Whether the signed-in user may edit the header's comments.
        /// </summary>
        public bool CanEditComment
        {
            get { return _canEditComment; }
            set { Set(() => CanEditComment, ref _canEditComment, value); }
        }

        private bool _isDeleteVisible;
        /// <summary>
        /// Whether comments can be deleted.
        /// </summary>
        public bool IsDeleteVisible
        {
            get { return _isDeleteVisible; }
            set { Set(() => IsDeleteVisible, ref _isDeleteVisible, value); }
        }

        private bool _hasRecommendationCheckbox;
        /// <summary>
        /// Whether the header shows the promotion recommendation box.
        /// </summary>
        public bool HasRecommendationCheckbox
        {
            get { return _hasRecommendationCheckbox; }
            set { Set(() => HasRecommendationCheckbox, ref _hasRecommendationCheckbox, value); }
        }

        private bool _hasMasterCommentTextBox;
        /// <summary>
        /// Whether the header shows the master's comment box.
        /// </summary>
        public bool HasMasterCommentTextBox
        {
            get { return _hasMasterCommentTextBox; }
            // Nothing in this class derives HasMasterCommentTextBox or HasRecommendationCheckbox
            // from the entity or from CommentTypeId; they hold whatever is assigned.
            set { Set(() => HasMasterCommentTextBox, ref _hasMasterCommentTextBox, value); }
        }
        #endregion
    }
}
