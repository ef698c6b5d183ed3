using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReportSetup'.<br/><br/></summary>
	[Serializable]
	public class ReportSetupEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ReportSetupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>/// Validation Rules for generating ValidationEntity /// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ReportSetupEntity() : base("ReportSetupEntity")
		{
			// All constructors go through InitClassEmpty, so dependency injection and the
			// initialization hooks run whichever constructor is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportSetupEntity(IEntityFields2 fields) : base("ReportSetupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReportSetupEntity</param>
		public ReportSetupEntity(IValidator validator) : base("ReportSetupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rptsetupId">PK value for ReportSetup which data should be fetched into this ReportSetup object</param>
		public ReportSetupEntity(System.String rptsetupId) : base("ReportSetupEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. It does not fetch the row; an adapter fetch has to
			// fill the rest.
			this.RptsetupId = rptsetupId;
		}

		/// <summary> CTor</summary>
		/// <param name="rptsetupId">PK value for ReportSetup which data should be fetched into this ReportSetup object</param>
		/// <param name="validator">The custom validator object for this ReportSetupEntity</param>
		public ReportSetupEntity(System.String rptsetupId, IValidator validator) : base("ReportSetupEntity")
		{
			InitClassEmpty(validator, null);
			this.RptsetupId = rptsetupId;
		}

		/// <summary>Private Ctor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportSetupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, the related company is not read back here, so the Company
			// property is null after deserialization unless it is set again.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is attached again because event handlers are not
					// serialized.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Class Member Methods


        /// <summary> Method which is called from the constructor put in a separate method and made protected so it can be overriden and/or called by a derived class constructor.</summary>
        private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the completion hook
			// can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


				/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportSetupFieldIndex)fieldIndex)
			{
				case ReportSetupFieldIndex.CmpId:
					// Changing CmpId by hand detaches the loaded company without resetting the FK,
					// so the new CmpId value is kept.
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field (and its value) specified. Used by INTL. prefetch logic. Only relevant fields for this type are processed.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportSetupEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field (and its value) specified. Used by INTL. prefetch logic. Only relevant fields for this type are processed.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					relations.Add(ReportSetupEntity.Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines whether, if the field with the name specified was changed, the fields with the related form fields for the related entity have to be updated (when the related entity is saved). Only relevant fields for this type are processed.</summary>
		/// <param name="propertyName">The field's name to check</param>
		/// <returns>True if the specified field maps onto the primary key field of a related entity field, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int nameCheckSum = 0;
			switch(propertyName)
			{
				case null:
					// nameCheckSum is always zero, so this result always comes from the base
					// class.
					return nameCheckSum>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this type</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the type specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this type</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// The FK is reset here because the company itself is being unset, but the
					// company is not signalled back.
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. An entity depends on another entity when the other entity is the parent in a relation which isn't self referencing and the FK field(s) in this entity are mapped on PK field(s) in the parent entity. These entities have to be saved before save of this entity is performed. Only required fields are returned, so if the relations aren't set, you associated a new entity with this entity, save this entity (which you set in e.g. Relation X) then the related entity isn't returned in this list.</summary>
		/// <returns>List with entities this entity depends on. If no such entities are available, the List will be empty.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on, and which entities are not already saved (so, new). These entities will have to be saved first before this entity can be saved themselves.</summary>
		/// <returns>List with entities this entity has a dependency on.. If no such entities are available, the List will be empty.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company is returned so that a new, unsaved company is saved before this row and
			// CmpId can be filled from it.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;			
		}

		/// <summary>Gets a list of all entities this entity points to which have to be saved after this entity was saved.</summary>
		/// <returns>List with entities this object still has to save after this object was saved.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no company reference, so the relation
				// is dropped on the receiving side.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);
		}


        /// <summary>Collects all the relations this Entity type has.</summary>
        /// <returns></returns>
        protected override List<IEntityRelation> GetAllRelations() 
        {
            return new ReportSetupRelations().GetAllRelations();
        }



		/// <summary>Gets the bucket with RelationInfo objects which describe the relation to entity Company.</summary>
		/// <returns>Bucket with RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filters companies on this entity's CmpId. A null CmpId gives a predicate that
			// compares with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return toReturn;
		}



		/// <summary>Creates an entity factory for the entity of type ReportSetupEntity which can be used by the DataAccessAdapter to create new entities of that type.</summary>
		/// <returns>A newly created entityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportSetupEntityFactory));
		}

		/// <summary>Adds the member entity collections queue including active sub queues, if any, to the DataAccessAdapter's save queue.</summary>
		/// <param name="collectionsQueue">Queue to add the elements to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Adds the dependent entities to the DataAccessAdapter's queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks if the dependent entities of this entity are populated in the fetch process of the entity</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
					
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the current related data, stored in the member variables of this instance. Will return all related entities or collections.</summary>
		/// <returns>Dictionary with per member variable the related data, or null/empty collection when the member variable isn't used for a related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every field has an empty per-field
			// dictionary, so lookups by these field names always find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptsetupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptsetupUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptsetupUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserEmail", fieldHashtable);
		}
		#endregion


		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportSetupRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "ReportSetups", resetFKFields, new int[] { (int)ReportSetupFieldIndex.CmpId } );
			// The field is cleared after the base call, which still needs the old instance to
			// detach its handler.
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Otherwise the old company is released
			// first, with its FK fields reset, so no stale handler or CmpId remains.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticReportSetupRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CompanyEntity. These events are selectively propagated to properties of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		#endregion
		

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, so the caller must pass fields built for this
			// entity type.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Entity code

		
 
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ReportSetupRelations Relations
		{
			// Each call builds a new relations object, so callers should not expect the same
			// instance each time.
			get	{ return new RelationClasses.ReportSetupRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Index 0 is taken without a check. This relies on GetRelationsForField returning
				// exactly one relation for "Company".
				return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the dictionary of customproperties for this EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportSetupEntity.CustomProperties;}
		}
		
		/// <summary>Gets the dictionary with the field custom properites for all fields in this EntityType, stored per fieldname.</summary>
		/// <remarks>The returned dictionary therefor is a dictionary of dictionaries.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the dictionary with the field custom properites for all fields in this EntityType, stored per fieldname.</summary>
		/// <remarks>The returned dictionary therefor is a dictionary of dictionaries.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportSetupEntity.FieldsCustomProperties;}
		}

		/// <summary> The CmpId property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.CmpId, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.CmpId, value);}
		}
		
		/// <summary> The Rowguid property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ReportSetupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.Rowguid, value);}
		}

		/// <summary> The RptFileName property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."RptFileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RptFileName
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.RptFileName, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.RptFileName, value);}
		}

		/// <summary> The RptsetupId property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."RptsetupId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RptsetupId
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.RptsetupId, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.RptsetupId, value);}
		}

		/// <summary> The RptsetupUpdatedBy property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."RptsetupUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RptsetupUpdatedBy
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.RptsetupUpdatedBy, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.RptsetupUpdatedBy, value);}
		}

		/// <summary> The RptsetupUpdatedOn property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."RptsetupUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RptsetupUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ReportSetupFieldIndex.RptsetupUpdatedOn, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.RptsetupUpdatedOn, value);}
		}

		/// <summary> The RptType property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."RptType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RptType
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.RptType, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.RptType, value);}
		}

		/// <summary> The UserEmail property of the Entity ReportSetup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "report_setup"."UserEmail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, -1, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UserEmail
		{
			get { return (System.String)GetValue((int)ReportSetupFieldIndex.UserEmail, true); }
			set	{ SetValue((int)ReportSetupFieldIndex.UserEmail, value);}
		}

			
		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// While deserializing, the relation is wired directly, skipping the navigator's
				// notifications to the other side.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: the
					// company's ReportSetups collection and this entity's CmpId.
					SetSingleRelatedEntityNavigator(value, "ReportSetups", "Company", _company, true); 
				}
			}
		}





		/// <summary>Returns the InheritanceHierarchyType value to indicate which inheritance type this type is part of.</summary>
		/// <return>Hierarchy type enum value of the entity which represents it in an inheritance hierarchy.</return>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity type is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportSetupEntity; } 
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE1006:Benennungsstile", Justification = "Event handler must match the name expected.")]
		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Has Validation Error
		/// </summary>
			public bool IsValidEntity
            {
                get { return _isValid; }
                set
				{
					// The event is raised only on a real change, so repeated validations that give
					// the same result do not notify listeners.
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
		/// Validate Entity 
		/// </summary>
			public bool ValidateThis()
		{ 
			// Only failing rules record an error. A rule that now passes does not clear an error
			// set by an earlier run, so IsValidEntity stays false until that field error is
			// cleared elsewhere.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
					{
						var result = item.Value();
						if (!string.IsNullOrEmpty(result))
						{
					SetEntityFieldError(item.Key, result, false);
							OnPropertyChanged(item.Key);
					}
					}

				// Validity is decided by all field errors present, not only those from
				// _validationRules. Errors set through SetRelatedEntityFieldError also block
				// saving.
				IsValidEntity = DataErrorInfoErrorsPerField == null 	|| DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Matches audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is overwritten. Renaming a field to end with one of these
		/// suffixes puts it under automatic stamping. For this entity, RptsetupUpdatedBy and
		/// RptsetupUpdatedOn are matched.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator has to be configured before any save that is not bypassed,
			// because this call runs on every such save.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{ 
				// Created fields are written only while the entity is new. Updated fields below
				// are written on every save, including the first one.
				if (IsNew)
				{ 
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the existing value is left as it is,
						// so a new record can reach validation with its created/updated user still
						// unset.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;  
						}
			}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
					 
				if (fieldName.EndsWith("UpdatedBy"))
					{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;  
				}
					}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;	 
			}
		}

		/// <summary>
		/// Set Entity Auditing Off, if true will not set auditing information for entity
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary>
		/// Before the entity is saved to the database. 
		/// Validates the entity based on the fields settings.
		/// Auditing fields are set for new records and any record that is saved. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When ByPassAutoAuditing is true, the caller must set the audit fields themselves,
			// because validation still runs and the columns are not nullable.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that check the
			// created/updated user or time see the values about to be saved. If validation fails,
			// the exception leaves those stamped values on the entity, and nothing here clears
			// them.
			if (!ValidateThis())
            {
                // Each field's error text goes on its own line after the fixed message. When no
                // errors are recorded per field, the message ends with just that heading.
                var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				 }
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose current value is still null. A key set by the caller, including an
            // empty string, is kept as it is. Composite or non-string keys are never generated
            // here.
            if (IsNew)
			{
				// This step comes after validation, so a validation rule on RptsetupId would see a
				// null key on a new record even though a value is assigned just before saving.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies. If it returns false, the key stays null and the save goes
							// ahead without a key value.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var nextValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextValue;
							}
						}
					}
				}
			}	
		}
		/// <summary>
		/// Sets Entity field error, and notifies Binding That Error has occured
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is also reported as a property change, so bound controls refresh and show
			// the error for that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Member names for all Properties
		/// </summary>
		public static class MemberNames{
			/// <summary>
			/// Member name Company
			/// </summary>
			public static readonly string Company = "Company";
		}
	}
}
