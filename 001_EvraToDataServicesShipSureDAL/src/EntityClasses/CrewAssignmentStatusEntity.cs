using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAssignmentStatus'.<br/><br/></summary>
	[Serializable]
	public class CrewAssignmentStatusEntity : CommonEntityBase
	{
		private EntityCollection<CrewApprovalMemoEntity> _crewApprovalMemos;
		private EntityCollection<CrewAssignmentEntity> _crewAssignments;
		private static Dictionary<string, string>_customProperties;
		private static Dictionary<string, Dictionary<string, string>>_fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewAssignmentStatusEntity()
		{
			// The custom property tables are static and filled once before first use, so every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CrewAssignmentStatusEntity():base("CrewAssignmentStatusEntity")
		{
			// All constructors route through InitClassEmpty so fields, validator and dependency
			// injection are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter.FetchNewEntity()</remarks>
		public CrewAssignmentStatusEntity(IEntityFields2 fields):base("CrewAssignmentStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAssignmentStatusEntity</param>
		public CrewAssignmentStatusEntity(IValidator validator):base("CrewAssignmentStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="csaId">PK value for CrewAssignmentStatus which data should be fetched into this CrewAssignmentStatus object</param>
		public CrewAssignmentStatusEntity(System.String csaId):base("CrewAssignmentStatusEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; no fetch happens in this constructor.
			this.CsaId = csaId;
		}

		/// <summary> CTor</summary>
		/// <param name="csaId">PK value for CrewAssignmentStatus which data should be fetched into this CrewAssignmentStatus object</param>
		/// <param name="validator">The custom validator object for this CrewAssignmentStatusEntity</param>
		public CrewAssignmentStatusEntity(System.String csaId, IValidator validator):base("CrewAssignmentStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.CsaId = csaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">Context for deserialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAssignmentStatusEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Must match the mode used in GetObjectData, or the reads below would look for values
			// that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewApprovalMemos = (EntityCollection<CrewApprovalMemoEntity>)info.GetValue("_crewApprovalMemos", typeof(EntityCollection<CrewApprovalMemoEntity>));
				this._crewAssignments = (EntityCollection<CrewAssignmentEntity>)info.GetValue("_crewAssignments", typeof(EntityCollection<CrewAssignmentEntity>));

				// Reconnects the restored fields with the field metadata after the collections are
				// read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewApprovalMemos":
					// Prefetch results are appended, so fetching the same path twice into one
					// entity can add the related rows again.
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)entity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so extra navigators can be
					// added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations an entity object has for fieldName.</summary>
		/// <param name="fieldName">Fieldname to extract the relations for.</param>
		/// <returns>IEntityRelations the entity has for fieldName</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations an entity object has for fieldName (static method to enable overloading).</summary>
		/// <param name="fieldName">Fieldname to extract the relations for.</param>
		/// <returns>IEntityRelations the entity has for fieldName</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewApprovalMemos":
					// Both relations join on CsaId, so child rows are linked to this status
					// through that key value.
					toReturn.Add(Relations.CrewApprovalMemoEntityUsingCsaId);
					break;
				case "CrewAssignments":
					toReturn.Add(Relations.CrewAssignmentEntityUsingCsaId);
					break;
				default:
					break;
			}
			// An unknown field name returns an empty collection rather than failing.
			return toReturn;
		}

		/// <summary>+ INTERNAL USE IN ENTITY COLLECTIONS</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonNullRelations = 0;
			if(propertyName != null)
			{
				switch(propertyName)
				{
					default:
						break;
				}
			}
			// No one-way relations are declared here, so the answer comes only from the base
			// class.
			return numberOfNonNullRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>+ INTERNAL USE IN ENTITY COLLECTIONS</summary>
		/// <remarks>Sets the referenced related entity for the passed in field name, for use with SetRelatedEntity</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewApprovalMemos":
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)relatedEntity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>+ INTERNAL USE IN ENTITY COLLECTIONS</summary>
		/// <remarks>Unsets the referenced related entity for the passed in field name (synchronizes / nulls the FK fields), for DB sync removal purposes. Doesn't unset if already set</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewApprovalMemos":
					// Removal goes through the base helper so the child's foreign key is
					// synchronized as well as the list entry removed.
					base.PerformRelatedEntityRemoval(this.CrewApprovalMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAssignments":
					base.PerformRelatedEntityRemoval(this.CrewAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which point to this entity.</summary>
		/// <remarks>Used by the delete action to resolve dependencies.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing refers back as a single entity, so the delete dependency list is always
			// empty here.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a reference to.</summary>
		/// <remarks> Used by the save logic to determine inter-entity dependencies.</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all collections in this entity referenced collections</summary>
		/// <remarks> Used by the new replicate logic</remarks>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
				// Both collections are created on access, so this list always holds two non-null
				// entries.
				toReturn.Add(this.CrewApprovalMemos);
				toReturn.Add(this.CrewAssignments);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.  Also serializes all fields which are not in the build in serialization blob of EntityBase</summary>
		/// <param name="info">The serialization info object to add the information to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In fast mode the collections are not written here; the deserialization constructor
			// checks the same mode, so both sides must stay in step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null so they add nothing to the serialized payload.
				info.AddValue("_crewApprovalMemos", ((this._crewApprovalMemos != null) && (this._crewApprovalMemos.Count > 0) && !this.MarkedForDeletion)?this._crewApprovalMemos:null);
				info.AddValue("_crewAssignments", ((this._crewAssignments != null) && (this._crewAssignments.Count > 0) && !this.MarkedForDeletion)?this._crewAssignments:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the CrewAssignmentStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAssignmentStatusRelations().GetAllRelations();
			return toReturn;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Can be used to create expressions for related entities, for example: MyOrders.CreateRelationInfoUsingConstructor().AndOperator(CustomerFields.Country == "USA")</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewApprovalMemos()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The filter uses the current CsaId; on a new entity whose key is still null it
			// compares to null.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewApprovalMemoFields.CsaId, null, ComparisonOperator.Equal, this.CsaId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Can be used to create expressions for related entities, for example: MyOrders.CreateRelationInfoUsingConstructor().AndOperator(CustomerFields.Country == "USA")</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignments()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentFields.CsaId, null, ComparisonOperator.Equal, this.CsaId));
			return relationPredicateBucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the related entity factory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentStatusEntityFactory));
		}


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAssignmentStatusRelations Relations
		{
			// A new relations object is created on each access, so callers should not compare
			// instances.
			get { return new CrewAssignmentStatusRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewAssignmentStatus.CrewApprovalMemos - (CrewAssignmentStatus.CsaId - CrewApprovalMemo.CsaId)' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewApprovalMemos { get { return new PrefetchPathElement2(new EntityCollection<CrewApprovalMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewApprovalMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewApprovalMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewApprovalMemoEntity, 0, null, null, null, null, "CrewApprovalMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Represents the navigator which is mapped onto the association 'CrewAssignmentStatus.CrewAssignments - (CrewAssignmentStatus.CsaId - CrewAssignment.CsaId)' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignments { get { return new PrefetchPathElement2(new EntityCollection<CrewAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, 0, null, null, null, null, "CrewAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewAssignmentStatusEntity.CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewAssignmentStatusEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaDescription property.</summary>
		public virtual System.String CsaDescription
		{
			get { return (System.String)GetValue((int)CrewAssignmentStatusFieldIndex.CsaDescription, true); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaDescription, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaId property.</summary>
		public virtual System.String CsaId
		{
			get { return (System.String)GetValue((int)CrewAssignmentStatusFieldIndex.CsaId, true); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaId, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaReplicateAdditionalInfoToVessel property.</summary>
		public virtual System.Nullable<System.Boolean> CsaReplicateAdditionalInfoToVessel
		{
			// Passed false here, unlike the string fields, so a null value is returned as null for
			// these nullable flags.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAssignmentStatusFieldIndex.CsaReplicateAdditionalInfoToVessel, false); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaReplicateAdditionalInfoToVessel, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaReplicateUserIdToVessel property.</summary>
		public virtual System.Nullable<System.Boolean> CsaReplicateUserIdToVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAssignmentStatusFieldIndex.CsaReplicateUserIdToVessel, false); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaReplicateUserIdToVessel, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaUpdatedBy property.</summary>
		public virtual System.String CsaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentStatusFieldIndex.CsaUpdatedBy, true); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaUpdatedBy, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.CsaUpdatedOn property.</summary>
		public virtual System.DateTime CsaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentStatusFieldIndex.CsaUpdatedOn, true); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.CsaUpdatedOn, value); }
		}

		/// <summary>Gets / sets value of the CrewAssignmentStatus.Rowguid property.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAssignmentStatusFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewAssignmentStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewApprovalMemoEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not been fetched yet, this property will return an empty collection.</summary>
		[TypeContainedAttribute(typeof(CrewApprovalMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity> CrewApprovalMemos { get { return GetOrCreateEntityCollection<CrewApprovalMemoEntity, CrewApprovalMemoEntityFactory>("CrewAssignmentStatu", true, false, ref _crewApprovalMemos); } }
		
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAssignmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not been fetched yet, this property will return an empty collection.</summary>
		[TypeContainedAttribute(typeof(CrewAssignmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity> CrewAssignments { get { return GetOrCreateEntityCollection<CrewAssignmentEntity, CrewAssignmentEntityFactory>("CrewAssignmentStatu", true, false, ref _crewAssignments); } }	

		#endregion
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The EntityType this entity represents</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentStatusEntity; }
		}
		


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty per-field table is added for every field name; the keys must match the
			// field names used by the properties below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaReplicateAdditionalInfoToVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaReplicateUserIdToVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary>Initializes the internal members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initialize the class</summary>
		/// <param name="validator">The validator object for this CrewAssignmentStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means fresh fields are built; FetchNewEntity supplies its
			// own.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, so injected services can
			// rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>There are entity property changes, we have to validate everything</summary>
		public event EventHandler ValidationChanged;

		/// <summary>gets or sets the IsValidEntity flag. If false, then one of the fields is invalid, or has broken business-rules</summary>
		public Boolean IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of the flag, so repeated validation
				// with the same outcome raises nothing.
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

		/// <summary>validates this instance. Returns true if valid, otherwise false.</summary>
		/// <returns></returns>
        public bool ValidateThis()
        {
			// perform all the rules, saving them to the entity's list of custom errors
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule signals failure by returning a non-empty message; null or empty means the
				// field passed.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound views pick up the
					// new error text.
					OnPropertyChanged(rule.Key);
				}
			}

			// now, since validation can be triggered by events, just set the bit
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

        	return IsValidEntity;
        }

		/// <summary>
		/// SetAuditFields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration must exist or the save fails before any field is stamped.
			var users = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (string eachField in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// Creation fields are stamped only while the entity is new, so a later save
					// never overwrites who created the row or when.
					if (eachField.EndsWith("CreatedBy"))
						if (users.GetCurrentUser().UserId != null)
							this.Fields[eachField].CurrentValue = users.GetCurrentUser().UserId;

					if (eachField.EndsWith("CreatedOn"))
						this.Fields[eachField].CurrentValue = DateTime.Now;
				}


				// A null current user id leaves the UpdatedBy value as it was instead of clearing
				// it; UpdatedOn is still set to local time.
				if (eachField.EndsWith("UpdatedBy"))
					if (users.GetCurrentUser().UserId != null)
						this.Fields[eachField].CurrentValue = users.GetCurrentUser().UserId;

				if (eachField.EndsWith("UpdatedOn"))
					this.Fields[eachField].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// ByPassAutoAuditing
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method called during save to set the audit fields, validate the entity and generate string primary keys for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work happens before the audit stamp and validation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit fields keep whatever the caller assigned,
			// and validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Run validation before saving
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				}

				// Save is aborted by throwing, so an invalid entity never reaches the database;
				// every per-field error is joined on its own line after the fixed heading, and an
				// empty error map yields just the heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}


			// We only need to generate new primary ids for new entities
			if (this.IsNew)
			{

				// Just a simple pk - easy
				if (PrimaryKeyFields.Count == 1)
				{
					// if the pk is a string, we need to generate a value for it.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check if we need to actually set it
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies; if it declines, the key stays null and the save continues
							// with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
							   var generatedPK = generator.GeneratePrimaryKey(this);
							   PrimaryKeyFields[0].CurrentValue = generatedPK;
							}
						} 
					}
				}
				
			}
		}


        /// <summary>
        /// Records an error against a field from outside the entity; it counts toward IsValidEntity
        /// on the next ValidateThis and so can block a save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Creates the collections for collections queue</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are enqueued in a fixed order; GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue dequeue in that same order, so all three must
			// change together.
			collectionsQueue.Enqueue(_crewApprovalMemos);
			collectionsQueue.Enqueue(_crewAssignments);
		}

		/// <summary>gets the collections from the collections queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue:
			// memos first, then assignments.
			_crewApprovalMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>)collectionsQueue.Dequeue();
			_crewAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>)collectionsQueue.Dequeue();
		}


		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulated = false;
			// True as soon as either collection has been created, even if it holds no entities.
			hasPopulated |= _crewApprovalMemos != null;
			hasPopulated |= _crewAssignments != null;

			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same
			// memo-then-assignment order; a false flag leaves that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewApprovalMemoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary containing references to already fetched related entities. </summary>
		/// <returns>Per related entity collection a reference to the collection, stored in a dictionary with as key the fieldname of the relation which has to be used to fetch the related entities. If empty, no entities were fetched yet.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Collections never touched are stored as null values rather than omitted, so both
			// keys are always present.
			toReturn.Add("CrewApprovalMemos", _crewApprovalMemos);
			toReturn.Add("CrewAssignments", _crewAssignments);
			return toReturn;
		}
		
		public static class MemberNames
		{
			public static readonly string CrewApprovalMemos = "CrewApprovalMemos";
			public static readonly string CrewAssignments = "CrewAssignments";
		}
	}
}
