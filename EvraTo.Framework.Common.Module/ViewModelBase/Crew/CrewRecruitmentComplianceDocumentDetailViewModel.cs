/*
 * Exposes a CrewRecruitmentComplianceDocumentDetail to views. Each property writes through to the
 * entity and, only when object.Equals finds a difference, raises its change notification and calls
 * AddConditionalIsDirty. With no Entity, getters return the type's default and setters do nothing.
 * DocumentStatus is derived on each read from CrewDocumentId and ExpiryDate, and it is the one
 * member not backed by an entity field. With no Entity it reads "Missing".
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A crew recruitment compliance document detail, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentComplianceDocumentDetailViewModel : BaseEntityWrapper<CrewRecruitmentComplianceDocumentDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; this class has no constructor that builds an empty one.
        /// </summary>
        public CrewRecruitmentComplianceDocumentDetailViewModel(CrewRecruitmentComplianceDocumentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.DocumentTypeId"/>
        /// </summary>
        public string DocumentTypeId
        {
            // The conditional form gives the same result as a null-conditional read: null when
            // Entity is null.
            get { return Entity != null ? Entity.DocumentTypeId : default(string); }
            set
            {
                // object.Equals on strings is ordinal and case-sensitive, and null differs from
                // empty, so clearing a field from null to "" still marks the record dirty.
                if (Entity != null && !Equals(Entity.DocumentTypeId, value))
                {
                    Entity.DocumentTypeId = value;
                    RaisePropertyChanged(() => DocumentTypeId);
                    // Runs only inside the changed branch, so repeated writes of the same value
                    // never touch the dirty state.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.DocumentName"/>
        /// </summary>
        public string DocumentName
        {
            get { return Entity != null ? Entity.DocumentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentName, value))
                {
                    Entity.DocumentName = value;
                    RaisePropertyChanged(() => DocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.TemplateName"/>
        /// </summary>
        public string TemplateName
        {
            get { return Entity != null ? Entity.TemplateName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateName, value))
                {
                    Entity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.CrewDocumentId"/>
        /// </summary>
        public string CrewDocumentId
        {
            // DocumentStatus reads this value. Null, empty or whitespace-only gives "Missing"
            // before the expiry date is looked at, so a document with an id of "  " counts as
            // missing.
            get { return Entity != null ? Entity.CrewDocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentId, value))
                {
                    Entity.CrewDocumentId = value;
                    RaisePropertyChanged(() => CrewDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.DocumentNumber"/>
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
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.IssuedDate"/>
        /// </summary>
        public DateTime? IssuedDate
        {
            get { return Entity != null ? Entity.IssuedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedDate, value))
                {
                    // Nothing links IssuedDate to ExpiryDate; an issue date after the expiry date
                    // is stored as given.
                    Entity.IssuedDate = value;
                    RaisePropertyChanged(() => IssuedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            // DocumentStatus compares only the date part with the local DateTime.Today and needs
            // it to be strictly earlier. With today as the 10th, an expiry on the 9th gives
            // "Expired", while one on the 10th or a null expiry gives "Valid", provided
            // CrewDocumentId is set.
            get { return Entity != null ? Entity.ExpiryDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    // Equals on DateTime ignores DateTimeKind, so a value that differs only in
                    // kind is not written and DocumentStatus keeps reading the old one.
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity != null ? Entity.UpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.UpdatedOn"/>
        /// </summary>
        public DateTime? UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    // UpdatedBy and UpdatedOn are settable like the other fields, so assigning
                    // them also calls AddConditionalIsDirty.
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.IsValidPrimary"/>
        /// </summary>
        public bool IsValidPrimary
        {
            // Reads false with no Entity, the same as a stored false.
            get { return Entity != null ? Entity.IsValidPrimary : default(bool); }
            set
            {
                // A bool setter passes the Equals check only when the value flips, so assigning
                // the current value again raises nothing.
                if (Entity != null && !Equals(Entity.IsValidPrimary, value))
                {
                    Entity.IsValidPrimary = value;
                    RaisePropertyChanged(() => IsValidPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.IsDocumentAllowWaiver"/>
        /// </summary>
        public bool IsDocumentAllowWaiver
        {
            get { return Entity != null ? Entity.IsDocumentAllowWaiver : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocumentAllowWaiver, value))
                {
                    // This flag plays no part in DocumentStatus; an expired document reads
                    // "Expired" whatever the flag holds.
                    Entity.IsDocumentAllowWaiver = value;
                    RaisePropertyChanged(() => IsDocumentAllowWaiver);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentComplianceDocumentDetail.CountryDescription"/>
        /// </summary>
        public string CountryDescription
        {
            get { return Entity != null ? Entity.CountryDescription : default(string); }
            set
            {
                // Setting CountryId does not change this value, and setting this does not change
                // CountryId; the wrapper keeps the two apart.
                if (Entity != null && !Equals(Entity.CountryDescription, value))
                {
                    Entity.CountryDescription = value;
                    RaisePropertyChanged(() => CountryDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// "Missing" while the crew holds no such document, "Expired" once it is past its expiry
        /// date, else "Valid".
        /// </summary>
        public string DocumentStatus => string.IsNullOrWhiteSpace(CrewDocumentId) ? "Missing" : ExpiryDate.HasValue && ExpiryDate.Value.Date < DateTime.Today ? "Expired" : "Valid";
    }
}
