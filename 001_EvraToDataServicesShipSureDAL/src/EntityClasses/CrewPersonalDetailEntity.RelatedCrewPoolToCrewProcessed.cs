///////////////////////////////////////////////////////////////
// This is generated code. This code was generated on 02/23/2017 09:49:50.
// 
// Code is generated using LLBLGen Pro v5.1.
// Platform: .NET 4
// Language: C#
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
        /// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPoolEntity CrewPool_
        {
            get { return _crewPool_; }
            set
            {
                // While deserializing, the setter skips the navigator helper and only runs the
                // local sync routine, which attaches the incoming CrewPoolEntity to this instance.
                // The same two-path pattern repeats in every single-entity property down to
                // Vessel.
                if(base.IsDeserializing)
                {
                    SetupSyncCrewPool_(value);
                }
                else
                {
                    // Outside deserialization, SetSingleRelatedEntityNavigator gets the new value,
                    // the name of the opposite navigator on CrewPoolEntity
                    // ("CrewPersonalDetails"), this side's name and the current backing field. The
                    // four CrewPool properties each pass a different opposite name:
                    // CrewPersonalDetails, CrewPersonalDetails_, CrewPersonalDetails__ and
                    // CrewPersonalDetail. Swapping one string would attach this entity to the
                    // wrong relation on the pool side.
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrewPool_", _crewPool_, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPoolEntity CrewPool__
        {
            get { return _crewPool__; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewPool__(value);
                }
                else
                {
                    // The opposite name "CrewPersonalDetails_" also appears in
                    // CrewRankForPromotion. There it names a navigator on CrewRankEntity, not on
                    // CrewPoolEntity, so the two do not collide.
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails_", "CrewPool__", _crewPool__, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPoolEntity CrewPool___
        {
            get { return _crewPool___; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewPool___(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails__", "CrewPool___", _crewPool___, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPoolEntity CrewPool
        {
            get { return _crewPool; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewPool(value);
                }
                else
                {
                    // Unlike the other three CrewPool properties, this one pairs with the singular
                    // opposite name "CrewPersonalDetail", so it is a separate relation from
                    // CrewPool_, CrewPool__ and CrewPool___.
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetail", "CrewPool", _crewPool, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewRankEntity CrewRank
        {
            get { return _crewRank; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewRank(value);
                }
                else
                {
                    // CrewRank, CrewRank1, CrewRank2 and CrewRankForPromotion all reference
                    // CrewRankEntity. Each is told apart only by the pair of navigator names
                    // passed here.
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrewRank", _crewRank, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewRankEntity CrewRank1
        {
            get { return _crewRank1; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewRank1(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails1", "CrewRank1", _crewRank1, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewRankEntity CrewRank2
        {
            get { return _crewRank2; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewRank2(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails2", "CrewRank2", _crewRank2, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewRankEntity CrewRankForPromotion
        {
            get { return _crewRankForPromotion; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewRankForPromotion(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails_", "CrewRankForPromotion", _crewRankForPromotion, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'GenderEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual GenderEntity Gender
        {
            get { return _gender; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncGender(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Gender", _gender, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'MaritalStatusEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual MaritalStatusEntity MaritalStatu
        {
            get { return _maritalStatu; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncMaritalStatu(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "MaritalStatu", _maritalStatu, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual NationalityEntity Nationality
        {
            get { return _nationality; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncNationality(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Nationality", _nationality, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'TitleEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual TitleEntity Title
        {
            get { return _title; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncTitle(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Title", _title, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrwMergeStatusEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrwMergeStatusEntity CrwMergeStatu
        {
            get { return _crwMergeStatu; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrwMergeStatu(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrwMergeStatu", _crwMergeStatu, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrwReEmployStatusEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrwReEmployStatusEntity CrwReEmployStatu
        {
            get { return _crwReEmployStatu; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrwReEmployStatu(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrwReEmployStatu", _crwReEmployStatu, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual FleetEntity Fleet
        {
            get { return _fleet; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncFleet(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Fleet", _fleet, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual VesselEntity Vessel
        {
            get { return _vessel; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncVessel(value);
                }
                else
                {
                    base.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Vessel", _vessel, true);
                }
            }
        }

        /// <summary>Gets / sets related entity of type 'CrewDocumentArchivedEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewDocumentArchivedEntity CrewDocumentArchived
        {
            get { return _crewDocumentArchived; }
            set
            {
                if(base.IsDeserializing)
                {
                    SetupSyncCrewDocumentArchived(value);
                    // This property takes a different path from the single-entity navigators
                    // above. While deserializing, the local sync is followed by
                    // CallSetRelatedEntityDuringDeserialization with "CrewPersonalDetail", so the
                    // archived document also gets a reference back to this entity.
                    base.CallSetRelatedEntityDuringDeserialization(value, "CrewPersonalDetail");
                }
                else
                {
                    if(value==null)
                    {
                        // The flag records whether a document was attached before the reset.
                        // Setting null twice therefore raises PropertyChanged only on the first
                        // call, when something was actually detached.
                        bool performPropChanged = (_crewDocumentArchived != null);
                        DesetupSyncCrewDocumentArchived(true, true);
                        if(performPropChanged)
                        {
                            OnPropertyChanged("CrewDocumentArchived");
                        }
                    }
                    else
                    {
                        // If the same instance is assigned again, nothing happens, so no duplicate
                        // linking or notifications occur. For a new value, the related entity is
                        // pointed at this one first, and then the local field and sync are set up.
                        if(_crewDocumentArchived!=value)
                        {
                            value.SetRelatedEntity(this, "CrewPersonalDetail");
                            SetupSyncCrewDocumentArchived(value);
                        }
                    }
                }
            }
        }
				
        /// <summary>Gets / sets related entity of type 'CrewProcessedEntity' which has to be set using a fetch action earlier.</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewProcessedEntity CrewProcessed
        {
            get { return _crewProcessed; }
            set
            {
                if(base.IsDeserializing)
                {
                    // Same one-to-one pattern as CrewDocumentArchived: local sync, then the
                    // reverse "CrewPersonalDetail" link is set on the processed entity during
                    // deserialization.
                    SetupSyncCrewProcessed(value);
                    base.CallSetRelatedEntityDuringDeserialization(value, "CrewPersonalDetail");
                }
                else
                {
                    if(value==null)
                    {
                        // PropertyChanged("CrewProcessed") fires only when a processed entity was
                        // attached before DesetupSyncCrewProcessed(true, true) cleared it.
                        bool performPropChanged = (_crewProcessed != null);
                        DesetupSyncCrewProcessed(true, true);
                        if(performPropChanged)
                        {
                            OnPropertyChanged("CrewProcessed");
                        }
                    }
                    else
                    {
                        // The reverse side is set via SetRelatedEntity before
                        // SetupSyncCrewProcessed, and only when the assigned instance differs from
                        // the current one.
                        if(_crewProcessed!=value)
                        {
                            value.SetRelatedEntity(this, "CrewPersonalDetail");
                            SetupSyncCrewProcessed(value);
                        }
                    }
                }
            }
        }
				
        /// <summary>Gets the inheritance hierarchy type this entity instance is part of</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            // The entity is reported as not part of any inheritance hierarchy, which matches
            // LLBLGenProIsSubType returning false.
            get { return InheritanceHierarchyType.None; }
        }
    
		/// <summary>Determines whether this entity is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
 
        /// <summary>Gets the (actual) type of the entity, depending on its type in the inheritance hierarchy.</summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // The type value is the CrewPersonalDetailEntity member of the DAL's EntityType
            // enumeration, cast to int.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity; }
        }

        /// <summary>
        /// Each rule is stored under the string name of a CrewPersonalDetailFieldIndex member and
        /// returns an error message, or String.Empty when it passes. The lambdas read the current
        /// property values only when ValidateThis invokes them, not when they are registered.
        /// </summary>
        private void CreateValidationRules()
        {
            _validationRules[CrewPersonalDetailFieldIndex.CrwForeName.ToString()] = () =>
            {
                // When IsOverrideValidation is true, both checks are skipped and the rule passes.
                // Otherwise a null, empty or whitespace-only name returns before the regex runs,
                // so Regex.Match only ever sees a non-blank string.
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrwForeName))
                {
                    return "First Name cannot be blank.";
                }

                // The pattern is anchored with ^ and $ and uses +, so every character must be in
                // the class: letters (\p{L}), parentheses, whitespace and the listed punctuation.
                // For example, "John2" fails because the digit 2 is neither a letter nor in the
                // class.
                if (!IsOverrideValidation && !Regex.Match(CrwForeName, @"^[\p{L}a-zA-Z()'-.\s]+$").Success)
                {
                    return "Enter valid First Name.";
                }

						return String.Empty;
            };

            // Same two-step check as the first name: blank fails first, then the whole-string
            // character pattern.
            _validationRules[CrewPersonalDetailFieldIndex.CrwSurname.ToString()] = () =>
            {
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrwSurname))
                {
                    return "Last Name cannot be blank.";
                }

                if (!IsOverrideValidation && !Regex.Match(CrwSurname, @"^[\p{L}a-zA-Z()'-.\s]+$").Success)
                {
                    return "Enter valid Last Name.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwMiddleNames.ToString()] = () =>
            {
                // The middle name is optional, so a blank value passes even when
                // IsOverrideValidation is false. The pattern is applied only to non-blank input.
                if (!string.IsNullOrWhiteSpace(CrwMiddleNames))
                {
                    if (!IsOverrideValidation && !Regex.Match(CrwMiddleNames, @"^[\p{L}a-zA-Z()'-.\s]+$").Success)
                    {
                        return "Enter valid Middle Name.";
                    }
                } 

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwDob.ToString()] = () =>
            {
                // CrwDob is nullable, so "blank" here means no value at all; any date, including a
                // future one, passes this rule.
                if (!IsOverrideValidation && !CrwDob.HasValue)
                {
                    return "Date Of Birth cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.NatId.ToString()] = () =>
            {
                // NatId is a string key, so an empty or whitespace-only string fails the same way
                // null does.
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(NatId))
                {
                    return "Nationality cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.RnkId.ToString()] = () =>
            {
                // The rank is required via its string key RnkId, independent of whether any
                // CrewRank navigator is loaded.
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(RnkId))
                {
                    return "Crew Rank cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwGender.ToString()] = () =>
            {
                // Gender is checked on the CrwGender string field, not on the Gender navigator
                // property.
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrwGender))
                {
                    return "Gender cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwCrewManagementOff.ToString()] = () =>
            {
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrwCrewManagementOff))
                {
                    return "Crewing Office cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwOriginCountry.ToString()] = () =>
            {
                if (!IsOverrideValidation && string.IsNullOrWhiteSpace(CrwOriginCountry))
                {
                    return "Country of origin cannot be blank.";
                }

						return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwSeniorityDate.ToString()] = () =>
            {
                // No value passes, because only a date that is present is compared.
                if (!IsOverrideValidation && CrwSeniorityDate.HasValue)
                {
                    // Both sides are truncated with .Date, so any time today passes and only
                    // tomorrow or later fails. For example, today 10:00 compared with a seniority
                    // date of today 23:00 gives equal dates, so no error. DateTime.Now is local
                    // time.
                    if (CrwSeniorityDate.Value.Date > DateTime.Now.Date)
                    {
                        return "Current seniority date cannot be greater than today's date.";
                    }
                }

                return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwJoinedDate.ToString()] = () =>
            {
                if (!IsOverrideValidation && CrwJoinedDate.HasValue)
                {
                    // Same date-only, local-time comparison as the seniority date: only a joined
                    // date after today fails.
                    if (CrwJoinedDate.Value.Date > DateTime.Now.Date)
                    {
                        return "Joined company date cannot be greater than today's date.";
                    }
                }

                return String.Empty;
            };

            _validationRules[CrewPersonalDetailFieldIndex.CrwEmploymentEntity.ToString()] = () =>
            {
                // Company is required only when CrwEmploymentType is non-blank and equals the key
                // of CrewEmploymentType.Payroll or CrewEmploymentType.Managed, obtained from
                // EnumsHelper.GetKeyValue. string.Equals here is case-sensitive. Any other type,
                // or a blank type, lets CrwEmploymentEntity stay empty. The error is stored under
                // CrwEmploymentEntity even though it depends on CrwEmploymentType.
                if (!IsOverrideValidation && !string.IsNullOrWhiteSpace(CrwEmploymentType) && 
                    (CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Payroll)) || 
                    CrwEmploymentType.Equals(EnumsHelper.GetKeyValue(CrewEmploymentType.Managed))) && 
                    string.IsNullOrWhiteSpace(CrwEmploymentEntity))
                {
                    return "Company cannot be blank.";
                }

						return String.Empty;
            };
        }

        /// <summary> Code that is executed at the end of the constructor. Is a neat place to put initialization code for
        /// the entity. </summary>
        protected override void OnInitialized()
        {
            // The base initialization runs first. The rules are built afterwards, at the end of
            // construction, so they exist before any save calls ValidateThis.
            base.OnInitialized();

            CreateValidationRules();
        }

        #region Custom State Type Code

        /// <summary>
        /// Raised by IsValidEntity only when its value actually flips, not on every validation
        /// pass.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Assigning the current value again is ignored, so repeated ValidateThis calls
                // with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The null check covers the case where nothing has subscribed.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #region Validations

        /// <summary>
        /// Runs every registered rule in turn and stores each result against its field name through
        /// SetEntityFieldError, then raises PropertyChanged for that field so bound views can
        /// refresh. The return value is taken from DataErrorInfoErrorsPerField rather than counted
        /// from the rule results, so it also reflects errors stored by other callers such as
        /// SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var currentrule in _validationRules)
            {
                var error = currentrule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    // Failing rules write an error; a passing rule clears that field's stored
                    // error below.
                    SetEntityFieldError(currentrule.Key, error, false);
                    OnPropertyChanged(currentrule.Key);
                }
                else
                {
                    SetEntityFieldError(currentrule.Key, string.Empty, false);
                    OnPropertyChanged(currentrule.Key);
                }
            }

            // A null or empty error collection counts as valid. The result goes through
            // IsValidEntity so that ValidationChanged can fire.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #endregion

        #region Custom Audit Field Auto Setting

        /// <summary>
        /// Resolves the current-user service from ServiceLocator.Current, so a locator must be
        /// configured before any save that does not bypass auditing. Fields are matched by name
        /// suffix, so any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
        /// set.
        /// </summary>
        private void SetAuditFields()
        {
            var context = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created* fields are written only for a new entity, while Updated* fields are
                // written on every save. A new entity therefore gets both pairs stamped with the
                // same user and nearly the same time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's existing value unchanged instead of
                        // clearing it.
                        if (context.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now stamps local time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set to true, SetAuditFields is skipped during save, so whatever values the caller
        /// put in the audit fields are kept.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// The steps run in a fixed order: base hook, audit stamping, validation, then key
        /// generation. Audit fields are filled before validation runs, and a failed validation
        /// throws before any primary key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                // Each stored field error is appended on its own new line, so the exception text
                // lists every error beneath the fixed heading.
                var message = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(validationError.Value);
                    }
                }

                // Throwing ORMEntityValidationException from this hook stops the save of this
                // entity and passes the entity itself along with the message.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + message, this);
            }

            #region setting primary keys if required

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, and its value is still null.
            // Composite keys, non-string keys and keys the caller already set are left as they
            // are.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator itself decides, through IsEvraToStandardIdentifier,
                            // whether this entity gets a generated key. If it returns false, the
                            // key stays null.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var prim = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = prim;
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Lets outside code attach an error message to any field and notify bindings through
        /// PropertyChanged. ValidateThis later overwrites the stored error only for fields that
        /// have a registered rule.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
