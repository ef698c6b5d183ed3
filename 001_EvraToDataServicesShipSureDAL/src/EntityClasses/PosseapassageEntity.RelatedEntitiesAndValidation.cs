/*
 * Keeps two separate links from a sea passage entity to PortEntity in sync, registers a date
 * validation rule when the entity is initialized, and enforces checks before each save. The save
 * hook stamps audit fields by field-name suffix unless ByPassAutoAuditing is set. It then runs
 * every rule through ValidateThis and throws with the collected field errors if any remain. For a
 * new entity it fills SpaId, and may also fill a single string key that is still null.
 * IsValidEntity stores the outcome and raises ValidationChanged only when that flag changes value.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posseapassage'.<br/><br/></summary>
	public partial class PosseapassageEntity : CommonEntityBase
    {
		[Browsable(false)]
        public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				// During deserialization the link is wired without the equality check, and the
				// back-reference goes through CallSetRelatedEntityDuringDeserialization instead of
				// SetRelatedEntity.
				if(IsDeserializing)
				{
					SetupSyncPort(value);
					CallSetRelatedEntityDuringDeserialization(value, "Posseapassage");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncPort runs, so PropertyChanged is raised only
						// when a port was set beforehand; assigning null when no port is linked
						// raises nothing.
						bool wasNotNull=(_port!=null);
						DesetupSyncPort(true, true);
						if(wasNotNull)
						{
							OnPropertyChanged("Port");
						}
					}
					else
					{
						// Assigning the same instance again does nothing; a different port first
						// registers this entity under the "Posseapassage" relation name, then the
						// local link is set up.
						if(_port!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Posseapassage");
							SetupSyncPort(value);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Works like Port but uses its own field, setup methods and the "Posseapassage1" relation
		/// name, so the two port links never overwrite each other.
		/// </summary>
		[Browsable(false)]
        public virtual PortEntity Port1
		{
			get { return _port1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPort1(value);
					CallSetRelatedEntityDuringDeserialization(value, "Posseapassage1");
				}
				else
				{
					if(value==null)
					{
						bool wasNotNull=(_port1!=null);
						DesetupSyncPort1(true, true);
						if(wasNotNull)
						{
							OnPropertyChanged("Port1");
						}
					}
					else
					{
						if(_port1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Posseapassage1");
							SetupSyncPort1(value);
						}
					}
				}
			}
		}
		

		/// <summary>Checks if this entity is in a hierarchy. This is true if the inheritance type of this entity != NoInheritance. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		

		/// <summary>Returns true if this instance is the parent instance in a hierarchy. Each subtype should override this property.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the StringValue as stored in the MappedEntityTypeEnum for this entity instance. Meant for string comparisons on entity framework type when the entity instance is fetched into a projection</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity; }
		}

		/// <summary>
		/// Rules are keyed by field name and return an empty string on success or a message on
		/// failure; for example, a null SpaDate yields the blank-date message under the key
		/// "SpaDate".
		/// </summary>
		private void CreateValidationRules()
	    {
		    _validationRules[PosseapassageFieldIndex.SpaDate.ToString()] = () =>
		    {
				 var result = String.Empty;

				 if (!SpaDate.HasValue)
				 {
					 result = "Valid sea passage activity date cannot be blank";
				 }
				
				 return result;
			};
	    }

		/// <summary>
		/// Rules are registered after the base initialization, so each initialized instance has the
		/// SpaDate rule before ValidateThis runs during a save.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, leaving the created and updated
        /// fields as the caller set them.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Name constants for related members, including the Port and Port1 properties above, for
        /// use instead of literal strings.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string WindForce = "WindForce";
            public static readonly string Measurementunit = "Measurementunit";
            public static readonly string PitchAndRoll = "PitchAndRoll";
            public static readonly string Posactivitytype = "Posactivitytype";
            public static readonly string PosAttributeLookup = "PosAttributeLookup";
            public static readonly string PosAttributeLookupRouteChangeReason = "PosAttributeLookupRouteChangeReason";
            public static readonly string Posbarmovement = "Posbarmovement";
            public static readonly string Poslist = "Poslist";
            public static readonly string PosWave = "PosWave";
            public static readonly string PosWave_ = "PosWave_";
            public static readonly string SwellHeight = "SwellHeight";
            public static readonly string SwellHeight_ = "SwellHeight_";
            public static readonly string SwellLength = "SwellLength";
            public static readonly string Vessel = "Vessel";
            public static readonly string VesselDirection = "VesselDirection";
            public static readonly string VesselDirection_ = "VesselDirection_";
            public static readonly string VesselDirection__ = "VesselDirection__";
            public static readonly string VesselDirection___ = "VesselDirection___";
            public static readonly string VesselDirection1 = "VesselDirection1";
            public static readonly string NoonComments = "NoonComments";
            public static readonly string PosSeaBreaks = "PosSeaBreaks";
            public static readonly string PosSeaPassageRunningHours = "PosSeaPassageRunningHours";
            public static readonly string Port = "Port";
            public static readonly string Port1 = "Port1";
        }

        /// <summary>
        /// Raised from the IsValidEntity setter only when the flag actually changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule rather than stopping at the first failure, so each ruled field gets its
        /// error refreshed and a PropertyChanged notification.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                if (!String.IsNullOrEmpty(result))
                {
                    // A failing rule records its error here. A passing rule removes the error
                    // already stored for its field, below.
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
                else
                {
                    this.SetEntityFieldError(rule.Key, string.Empty, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Counts all stored field errors, not only those from rules, so an error set through
            // SetRelatedEntityFieldError on a field with no rule keeps the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix. Any field ending in CreatedBy or CreatedOn is stamped
        /// only while the entity is new, and UpdatedBy or UpdatedOn fields are stamped on every
        /// save. User fields are left unchanged when the current user has no id, and timestamps use
        /// local time from DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            var fields = ((SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>)this).Fields.GetFieldNames();
            foreach (var field in fields)
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            ((SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>)this).Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        ((SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>)this).Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        ((SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>)this).Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    ((SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>)this).Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Order matters: audit fields are stamped before validation, and key generation is reached
        /// only when validation passes, because a failure throws first.
        /// </summary>
        protected override  void  OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            var entityIsValid = ValidateThis();

            if (!entityIsValid)
            {
                // Builds the exception text with each field's error on its own line after the
                // fixed prefix.
                var erroString = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorPerField in DataErrorInfoErrorsPerField)
                    {
                        erroString.Append(Environment.NewLine);
                        erroString.Append(errorPerField.Value);
                    }
                }
                var message = String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, erroString.ToString());
                throw new ORMEntityValidationException(message , this);
            }
    
            // GenerateCustomPrimaryKey fills SpaId first. The generic branch below then assigns a
            // key only if the entity has exactly one primary key field, that field is a string
            // still null, and the generator reports a standard identifier.
            if (this.IsNew)
            {
                GenerateCustomPrimaryKey();

                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
                                    <Shared.Interfaces.IPrimaryKeyGenerator>();
                            if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
            }
        }

        private void GenerateCustomPrimaryKey()
        {
            // A null, empty or whitespace-only SpaId gets a generated value, while an existing
            // value is kept.
            if (String.IsNullOrWhiteSpace(SpaId))
            {
                var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                SpaId = primaryKeyGenerator.GeneratePrimaryKey(this);
            }
        }

        /// <summary>
        /// Records an error on any field name and notifies listeners of that field. Unless that
        /// field also has a validation rule, ValidateThis does not reset it, so it blocks the next
        /// save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
