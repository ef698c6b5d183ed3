/*
 * Wraps an OBCrewDocument entity for binding and adds view-only state that lives in the wrapper
 * rather than in the entity. Entity-backed properties write to the entity, notify and call
 * AddConditionalIsDirty only when Entity exists and the value differs. The extra flags
 * (IsPrimaryVisible, IsNumberEntryChecked, IsSingleCrew) go through Set and never call
 * AddConditionalIsDirty. IsNumberEntryChecked has two write paths: its setter runs the
 * IsNumberEntryCheckedChanged callback, and SetIsNumberEntryChecked lets code set the flag without
 * running it. One constructor also fills in an empty ApprovedBy from a vessel name.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew document, as its views show and edit it.
    /// </summary>
    public class OBCrewDocumentViewModel : BaseEntityWrapper<OBCrewDocument>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity as is; unlike the vessel-name constructor, it leaves ApprovedBy
        /// untouched.
        /// </summary>
        public OBCrewDocumentViewModel(OBCrewDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base; the IsPrimaryVisible, IsNumberEntryChecked and IsSingleCrew
        /// flags still start out false.
        /// </summary>
        public OBCrewDocumentViewModel()
        {
        }

        /// <summary>
        /// A certificate issued on board the named vessel: it is approved by "Onboard - " and the
        /// vessel's name, as the certificate is saved.
        /// </summary>
        public OBCrewDocumentViewModel(OBCrewDocument entity, INavigationContext navigationContext, string vesselName, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // ApprovedBy is only filled in when it is null, empty or whitespace. For example, "
            // " is replaced, while an existing approver name is kept unchanged.
            if (Entity != null && string.IsNullOrWhiteSpace(Entity.ApprovedBy))
            {
                // This writes the entity directly and not through the ApprovedBy property, so
                // construction raises no notification and does not call AddConditionalIsDirty. A
                // null vesselName yields just "Onboard - ", because string concatenation treats
                // null as empty.
                Entity.ApprovedBy = "Onboard - " + vesselName;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewDocument.ApprovedBy"/>
        /// </summary>
        public string ApprovedBy
        {
            get { return Entity != null ? Entity.ApprovedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedBy, value))
                {
                    Entity.ApprovedBy = value;
                    RaisePropertyChanged(() => ApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.Country"/>
        /// </summary>
        public string Country
        {
            get { return Entity != null ? Entity.Country : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Country, value))
                {
                    Entity.Country = value;
                    RaisePropertyChanged(() => Country);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.CrdId"/>
        /// </summary>
        public string CrdId
        {
            get { return Entity != null ? Entity.CrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdId, value))
                {
                    Entity.CrdId = value;
                    RaisePropertyChanged(() => CrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.CrewList"/>
        /// </summary>
        public List<OBCrewCertificateDetail> CrewList
        {
            get { return Entity != null ? Entity.CrewList : default(List<OBCrewCertificateDetail>); }
            set
            {
                // The list is compared by reference, so in-place edits to CrewList bypass this
                // setter, and only assigning another list instance raises a notification and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewList, value))
                {
                    Entity.CrewList = value;
                    RaisePropertyChanged(() => CrewList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.DocId"/>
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
        /// <see cref="OBCrewDocument.DocName"/>
        /// </summary>
        public string DocName
        {
            get { return Entity != null ? Entity.DocName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocName, value))
                {
                    Entity.DocName = value;
                    RaisePropertyChanged(() => DocName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.DocStastusId"/>
        /// </summary>
        public string DocStastusId
        {
            get { return Entity != null ? Entity.DocStastusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocStastusId, value))
                {
                    Entity.DocStastusId = value;
                    RaisePropertyChanged(() => DocStastusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.DocumentNumber"/>
        /// </summary>
        public string DocumentNumber
        {
            get { return Entity != null ? Entity.DocumentNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentNumber, value))
                {
                    Entity.DocumentNumber = value;
                    RaisePropertyChanged(() => DocumentNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity != null ? Entity.ExpiryDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.IsMultipleAllowed"/>
        /// </summary>
        public bool? IsMultipleAllowed
        {
            // The nullable bool has three states; null and false count as different values here,
            // so switching between them is reported as a change.
            get { return Entity != null ? Entity.IsMultipleAllowed : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMultipleAllowed, value))
                {
                    Entity.IsMultipleAllowed = value;
                    RaisePropertyChanged(() => IsMultipleAllowed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocument.IssueDate"/>
        /// </summary>
        public DateTime? IssueDate
        {
            get { return Entity != null ? Entity.IssueDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.IssueDate, value))
                {
                    Entity.IssueDate = value;
                    RaisePropertyChanged(() => IssueDate);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Wrapper-only state: it is not stored on the entity and its setter does not call
        /// AddConditionalIsDirty, so toggling it does not mark the document as edited.
        /// </summary>
        private bool _isPrimaryVisible;
        /// <summary>
        /// True when the document type can be marked primary.
        /// </summary>
        public bool IsPrimaryVisible
        {
            get { return _isPrimaryVisible; }
            set { Set(() => IsPrimaryVisible, ref _isPrimaryVisible, value); }
        }
        private bool _isNumberEntryChecked;
        /// <summary>
        /// Whether a certificate number is entered for the crew members (it is then required).
        /// </summary>
        public bool IsNumberEntryChecked
        {
            get { return _isNumberEntryChecked; }
            set
            {
                // The callback runs only when Set reports that the stored value changed, so
                // assigning the current value again does not fire IsNumberEntryCheckedChanged.
                if (Set(() => IsNumberEntryChecked, ref _isNumberEntryChecked, value))
                {
                    IsNumberEntryCheckedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Run when the user ticks or clears IsNumberEntryChecked.
        /// </summary>
        public Action IsNumberEntryCheckedChanged { get; set; }

        /// <summary>
        /// Sets IsNumberEntryChecked without running IsNumberEntryCheckedChanged.
        /// </summary>
        public void SetIsNumberEntryChecked(bool isNumberEntryChecked)
        {
            // This writes the backing field directly, bypassing Set and the callback, and raises
            // the notification even when the value is unchanged, so bound views refresh without
            // triggering the handler logic.
            _isNumberEntryChecked = isNumberEntryChecked;
            RaisePropertyChanged(() => IsNumberEntryChecked);
        }

        /// <summary>
        /// A plain view flag, like IsPrimaryVisible, with no callback and no AddConditionalIsDirty
        /// call.
        /// </summary>
        private bool _isSingleCrew;
        /// <summary>
        /// Whether the document is added for one crew member, not for a list of them.
        /// </summary>
        public bool IsSingleCrew
        {
            get { return _isSingleCrew; }
            set { Set(() => IsSingleCrew, ref _isSingleCrew, value); }
        }

        #endregion
    }
}
