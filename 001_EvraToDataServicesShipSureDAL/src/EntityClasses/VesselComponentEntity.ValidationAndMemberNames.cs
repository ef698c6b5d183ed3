///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates driver application: SD.LLBLGen.Pro.TemplateBindings.CSharp.NET20
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselComponent'.<br /><br /></summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		#region EventHandler

		public event EventHandler ValidationChanged;

		#endregion

		#region virtual Entity Collections

		/// <summary>
		/// The collection is created on first access and cached in the backing field, so later
		/// reads return the same instance.
		/// </summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials { get { return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, VesselPerformanceTrialEntityFactory>("VesselComponent", true, false, ref _vesselPerformanceTrials); } }

		#endregion

		#region virtual Related Entity References
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				// During deserialization only the internal reference is synced, without the
				// navigator's two-way bookkeeping. Outside deserialization, setting this also
				// updates the VesselComponents collection on the department.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselComponents", "Department", _department, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual PPMHierarchyTemplateEntity PPMHierarchyTemplate
		{
			get { return _pPMHierarchyTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMHierarchyTemplate(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselComponents", "PPMHierarchyTemplate", _pPMHierarchyTemplate, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity ParentComponent
		{
			get { return _parentComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncParentComponent(value);
				}
				else
				{
					// This is a self-reference: the parent's ChildComponents collection is kept in
					// step with this reference.
					base.SetSingleRelatedEntityNavigator(value, "ChildComponents", "ParentComponent", _parentComponent, true);
				}
			}
		}

		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity; }
		}

		/// <summary>
        ///     Initializes the class with empty data, as if it is a new Entity. It, however, doesn't set any default values.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		/// <summary>
        /// This property returns false if any property in the entity has a validation error. Inheritor classes should
        /// override this method to provide proper logic for the IsValidEntity of the inheritor class.
        ///
        /// <para>should return the current validation state. Is
        /// maintained throughout the lifetime of this instance.</para>
        /// <para>The setter fires
        ///     the <see cref="ValidationChanged"/> event if the setter value is different to the current IsValidEntity
        ///     value.</para>
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so repeated validation with the same
                // outcome stays silent.
                if (!(_isValid == value))
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
        /// Run validation checks and raise on change events for mandatory properties
        /// </summary>
        /// <remarks>Inheritor classes should call this method to run complete validation and
        /// get the correct value for IsValidEntity</remarks>
        public bool ValidateThis()
		{
            foreach (var validationrule in _validationRules)
			{
                // Each rule returns an error message, or null or empty when it passes. The
                // dictionary key is the field name that the error is attached to.
                string result = validationrule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationrule.Key, result, false);
					// Raising the property change lets bound UI re-read the error for that field.
					OnPropertyChanged(validationrule.Key);
				}
			}
            // The entity counts as valid only when no field holds an error. A rule that passes
            // does not clear an earlier error on its field, so a stale error keeps the entity
            // invalid until it is cleared elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
        /// This method sets the current user and datetime in the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // Each save resolves the user service from the global service locator. It must be
            // registered, or the call fails before any field is stamped.
            var currentuser = Microsoft.Practices.ServiceLocation.
                ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            
            // Audit fields are found by name suffix, not by fixed field names. Any field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
            foreach (var followupsystemarea in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update never
                // overwrites them. Updated fields are written on every save, including the first.
                if (IsNew)
                {
                    if (followupsystemarea.EndsWith("CreatedBy"))
                    {   
                        // When the current user has no UserId, the user field keeps its existing
                        // value rather than being set to null. The timestamp is still written.
                        if (currentuser.GetCurrentUser().UserId != null)
                        {
                            Fields[followupsystemarea].CurrentValue = currentuser.GetCurrentUser().UserId;
                        }
                    }
                    if(followupsystemarea.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[followupsystemarea].CurrentValue = DateTime.Now;
                    }
                }
                
                if (followupsystemarea.EndsWith("UpdatedBy"))
                {
                    if (currentuser.GetCurrentUser().UserId != null)
                    {
                        Fields[followupsystemarea].CurrentValue = currentuser.GetCurrentUser().UserId;
                    }
                }
                if (followupsystemarea.EndsWith("UpdatedOn"))
                {
                    Fields[followupsystemarea].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
        /// Gets and Sets a flag that will define if Bypass AutoAudit is desired when saving the Entity
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
		 
		/// <summary>Method which is called right before the <i>save</i> logic is performed. When this method is called, validation passed OK which means all properties are valid.
		/// The state which indicates if this entity was fetched or not is still valid, so <see cref="AllowNew"/> will still be false if the entity is fetched and not saved afterwards.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When bypassed, the audit fields keep whatever values the caller set.
			if (!ByPassAutoAuditing)
			{
				//When ByPassAutoAuditing is true, this Auto Audit logic will be bypassed
				SetAuditFields();
			}
			
			// Validation runs after the audit stamp, so rules that check the audit fields see the
			// new values. Any failure throws, which aborts the save before key generation.
			if(!ValidateThis())
			{
				var validationerrors = new System.Text.StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
						validationerrors.Append(Environment.NewLine);
                        validationerrors.Append(error.Value);
                    }
				}	
				// The message lists one error per line, taken from every field error collected so
				// far. That includes errors set earlier through SetRelatedEntityFieldError, not
				// only those from this run.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationerrors.ToString() , this);
			}
			// Key generation runs after auditing and validation. A save rejected by validation
			// therefore never requests a key from the generator.
			if (this.IsNew)    
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// we have a primary key field of type string. If its value is null, we're going to generate the PK string value.
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
					
							// Only a new entity with exactly one string primary key that is still
							// null gets a generated key. A key set by the caller is kept, and
							// composite or non-string keys are left alone.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database does with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets outside code attach an error to a field, for example one found on a related
		/// entity. The error stays until cleared, so the next save fails validation.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class, which is static and contains all string values of the members of this class, e.g. properties, collections and references</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name PPMHierarchyTemplate</summary>
			public static readonly string PPMHierarchyTemplate = "PPMHierarchyTemplate";
			/// <summary>Member name ParentComponent</summary>
			public static readonly string ParentComponent = "ParentComponent";
			/// <summary>Member name CatalogueSystemAreas</summary>
			public static readonly string CatalogueSystemAreas = "CatalogueSystemAreas";
			/// <summary>Member name DefectWorkOrders</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name ElbTabMetypeMapings</summary>
			public static readonly string ElbTabMetypeMapings = "ElbTabMetypeMapings";
			/// <summary>Member name HotelDefectAutoAssignOffices</summary>
			public static readonly string HotelDefectAutoAssignOffices = "HotelDefectAutoAssignOffices";
			/// <summary>Member name HotelDefectAutoAssignOffices1</summary>
			public static readonly string HotelDefectAutoAssignOffices1 = "HotelDefectAutoAssignOffices1";
			/// <summary>Member name HotelDefectAutoAssignVessels</summary>
			public static readonly string HotelDefectAutoAssignVessels = "HotelDefectAutoAssignVessels";
			/// <summary>Member name HotelDefectAutoAssignVessels_</summary>
			public static readonly string HotelDefectAutoAssignVessels_ = "HotelDefectAutoAssignVessels_";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name InspectionTemplateSections</summary>
			public static readonly string InspectionTemplateSections = "InspectionTemplateSections";
			/// <summary>Member name InspectionTypeComponentMappings</summary>
			public static readonly string InspectionTypeComponentMappings = "InspectionTypeComponentMappings";
			/// <summary>Member name QuestionSystemAreaMappings</summary>
			public static readonly string QuestionSystemAreaMappings = "QuestionSystemAreaMappings";
			/// <summary>Member name VesInspectionSections</summary>
			public static readonly string VesInspectionSections = "VesInspectionSections";
			/// <summary>Member name JsaJobDetails</summary>
			public static readonly string JsaJobDetails = "JsaJobDetails";
			/// <summary>Member name HierarchyExplorerMappings</summary>
			public static readonly string HierarchyExplorerMappings = "HierarchyExplorerMappings";
			/// <summary>Member name PPMComponentHierarchyCounts</summary>
			public static readonly string PPMComponentHierarchyCounts = "PPMComponentHierarchyCounts";
			/// <summary>Member name PPMComponentRotationSystemAreas</summary>
			public static readonly string PPMComponentRotationSystemAreas = "PPMComponentRotationSystemAreas";
			/// <summary>Member name Ppmjobs</summary>
			public static readonly string Ppmjobs = "Ppmjobs";
			/// <summary>Member name PpmSystemAreaRelations</summary>
			public static readonly string PpmSystemAreaRelations = "PpmSystemAreaRelations";
			/// <summary>Member name PMSLibraryComponents</summary>
			public static readonly string PMSLibraryComponents = "PMSLibraryComponents";
			/// <summary>Member name PMSLibraryJobs</summary>
			public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
			/// <summary>Member name PMSLibraryReportForms</summary>
			public static readonly string PMSLibraryReportForms = "PMSLibraryReportForms";
			/// <summary>Member name PMSLibraryScheduleTasks</summary>
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
			/// <summary>Member name PtomCategoryTypeToPpmvesComponents</summary>
			public static readonly string PtomCategoryTypeToPpmvesComponents = "PtomCategoryTypeToPpmvesComponents";
			/// <summary>Member name InspectionFindings</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
			/// <summary>Member name VeshierarchyStructureModuleMappings</summary>
			public static readonly string VeshierarchyStructureModuleMappings = "VeshierarchyStructureModuleMappings";
			/// <summary>Member name Vesmetypes</summary>
			public static readonly string Vesmetypes = "Vesmetypes";
			/// <summary>Member name Vesparticulars</summary>
			public static readonly string Vesparticulars = "Vesparticulars";
			/// <summary>Member name VesPerformances</summary>
			public static readonly string VesPerformances = "VesPerformances";
			/// <summary>Member name ChildComponents</summary>
			public static readonly string ChildComponents = "ChildComponents";
			/// <summary>Member name VesselComponentCounts</summary>
			public static readonly string VesselComponentCounts = "VesselComponentCounts";
			/// <summary>Member name VesselPerformanceTrials</summary>
			public static readonly string VesselPerformanceTrials = "VesselPerformanceTrials";
		}
	}
}
