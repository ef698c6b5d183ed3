using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbParameterParticularType'.<br /><br /></summary>
	[Serializable]
	public class ElbParameterParticularTypeEntity : CommonEntityBase
	{
		private ElbParameterEntity _elbParameter;
		private ParticularTypeEntity _particularType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		bool _isValid;

		#region Static constructor

		/// <summary>
		/// The static custom-property tables are built once per type, before any instance exists.
		/// Every instance shares them.
		/// </summary>
		static ElbParameterParticularTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>
		/// Method to register Validation Rules for the Individual columns.
		/// Return null, if entire validation is success.
		/// Return Error Message, if validation fails.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="ElbParameterParticularTypeEntity"/> class.</summary>
		public ElbParameterParticularTypeEntity()
			: base("ElbParameterParticularTypeEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ElbParameterParticularTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set at construction time. Can be null</param>
		public ElbParameterParticularTypeEntity(IEntityFields2 fields)
			: base("ElbParameterParticularTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ElbParameterParticularTypeEntity"/> class, using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this ElbParameterParticularTypeEntity</param>
		public ElbParameterParticularTypeEntity(IValidator validator)
			: base("ElbParameterParticularTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="ElbParameterParticularTypeEntity"/> class. Uses PK values to read all other field values of this entity, using the specified transaction object.</summary>
		/// <param name="eptId">PK value for ElbParameterParticularType which data should be fetched into this ElbParameterParticularType object</param>
		public ElbParameterParticularTypeEntity(System.String eptId):base("ElbParameterParticularTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched until an adapter reads the entity.
			this.EptId = eptId;
		}

		/// <summary> Initializes a new instance of the <see cref="ElbParameterParticularTypeEntity"/> class. Uses PK values to read all other field values of this entity, using the specified transaction object.</summary>
		/// <param name="eptId">PK value for ElbParameterParticularType which data should be fetched into this ElbParameterParticularType object</param>
		/// <param name="validator">The custom validator object for this ElbParameterParticularTypeEntity</param>
		public ElbParameterParticularTypeEntity(System.String eptId, IValidator validator):base("ElbParameterParticularTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EptId = eptId;
		}


		/// <summary> Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbParameterParticularTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary has to be recreated here because deserialization bypasses field
			// initializers. Without this line, ValidateThis would hit a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// In Fast optimization mode the related entities were not written by GetObjectData, so
			// there is nothing to read back. The two sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbParameter = (ElbParameterEntity)info.GetValue("_elbParameter", typeof(ElbParameterEntity));
				if(_elbParameter!=null)
				{
					// The AfterSave handler is re-attached to each deserialized related entity,
					// because event subscriptions are not part of the serialized data.
					_elbParameter.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(_particularType!=null)
				{
					_particularType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a var fk field changes value, if necessary.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field directly detaches the matching related entity. Passing
			// true signals it to drop this entity, and passing false keeps the newly set key value
			// instead of resetting it.
			switch((ElbParameterParticularTypeFieldIndex)fieldIndex)
			{
				case ElbParameterParticularTypeFieldIndex.ElpId:
					DesetupSyncElbParameter(true, false);
					break;
				case ElbParameterParticularTypeFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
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
				case "ElbParameter":
					this.ElbParameter = (ElbParameterEntity)entity;
					break;
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations which are in the context of the field specified, so collection valued relations are excluded. See remarks.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations which are part of it.</param>
		/// <returns>a collection of relations which represent the relations coupled to field specified</returns>
		/// <remarks>The returned type is intentionally RelationCollection (and not IEntityRelation) to support code which is called on the returned collection, e.g. AddToInnerJoins()</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations which are in the context of the field specified, so collection valued relations are excluded. See remarks.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations which are part of it.</param>
		/// <returns>a collection of relations which represent the relations coupled to field specified</returns>
		/// <remarks>The returned type is intentionally RelationCollection (and not IEntityRelation) to support code which is called on the returned collection, e.g. AddToInnerJoins()</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbParameter":
					toReturn.Add(ElbParameterParticularTypeEntity.Relations.ElbParameterEntityUsingElpId);
					break;
				case "ParticularType":
					toReturn.Add(ElbParameterParticularTypeEntity.Relations.ParticularTypeEntityUsingPptId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks the one way relations by checking the current contents of the relations collection for the entity,
		/// for the many-to-one relation with the name specified. If one found, the property for that relation is set to null to allow
		/// the parent entity to be refetched with the new value. If none is found, no action is taken</summary>
		/// <param name="propertyName">Name of the relation property to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so every name falls through to the base
			// implementation.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations==0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return true;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// In contrast to SetRelatedEntityProperty this method checks the object sync, which is necessary for related entities which are set using the field index properties of the relatedEntity. </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field which represents the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbParameter":
					SetupSyncElbParameter(relatedEntity);
					break;
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Disconnects the parameter related entity specified from this entity by looking up the property in this entity which maps the relation and reference and unsetting that field. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which represents the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true this unset call will signal the related entity as well if it has a m:1 relation set back to this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbParameter":
					// Here the related side initiated the unset, so it is not signalled back,
					// which avoids a loop. The FK field is reset.
					DesetupSyncElbParameter(false, true);
					break;
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on using a 1:1 or m:1 relation, or one-way m:1 relation. This set of
		/// entities have to be saved first, otherwise this entity can't be saved. </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities that depend on this entity using a 1:1 or m:1 relation or the interal construct RelatedEntityUsingMappingTable (which is a normalized m:n). 
		/// This set of entities have to be saved after this entity was saved. Only persisted entities are returned</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Both parents are returned here. The framework uses this list for entities saved
			// after this one.
			if(_elbParameter!=null)
			{
				toReturn.Add(_elbParameter);
			}
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entitycollections stored inside this entity as member, which have to be saved after this entity has been saved.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization routines
		/// <summary>Gets the object data for serialization. This method is implementation of ISerializable.GetObjectData</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is serialized as null when this entity is marked for deletion,
				// so a deleted row does not carry its parents across.
				info.AddValue("_elbParameter", (!this.MarkedForDeletion?_elbParameter:null));
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ElbParameterParticularType entity.</summary>
		/// <returns>A list of all relations of this entity type</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new ElbParameterParticularTypeRelations().GetAllRelations();
		}
		#endregion

		/// <summary> Gets the relation information for the specified related entity ElbParameter. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(ElbParameterFields.ElpId == this.ElpId);
			return bucket;
		}

		/// <summary> Gets the relation information for the specified related entity ParticularType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(ParticularTypeFields.PptId == this.PptId);
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterParticularTypeEntityFactory));
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbParameter", _elbParameter);
			toReturn.Add("ParticularType", _particularType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty entry, so lookups by any of these field names
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParticularTypeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _elbParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", StaticElbParameterParticularTypeRelations.ElbParameterEntityUsingElpIdStatic, true, signalRelatedEntity, "ElbParameterParticularTypes", resetFKFields, new int[] { (int)ElbParameterParticularTypeFieldIndex.ElpId } );
			// The field is cleared after the framework call, because that call needs the old
			// reference to unhook the change handler.
			_elbParameter = null;
		}

		/// <summary> setups the sync logic for member _elbParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbParameter(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is fully
			// detached, with its FK reset, before the new one is attached.
			if(_elbParameter!=relatedEntity)
			{
				DesetupSyncElbParameter(true, true);
				_elbParameter = (ElbParameterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _elbParameter, new PropertyChangedEventHandler( OnElbParameterPropertyChanged ), "ElbParameter", StaticElbParameterParticularTypeRelations.ElbParameterEntityUsingElpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnElbParameterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticElbParameterParticularTypeRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "ElbParameterParticularTypes", resetFKFields, new int[] { (int)ElbParameterParticularTypeFieldIndex.PptId } );
			_particularType = null;
		}

		/// <summary> setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			if(_particularType!=relatedEntity)
			{
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticElbParameterParticularTypeRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnParticularTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbParameterParticularTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Only null causes fresh fields to be
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElbParameterParticularTypeRelations Relations
		{
			// A new relations object is built on every access, so hold on to it if you use it
			// repeatedly.
			get	{ return new ElbParameterParticularTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbParameter'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbParameter
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterEntityFactory)));
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(collection, (IEntityRelation)GetRelationsForField("ElbParameter")[0], (int)ShipSure.DAL.EntityType.ElbParameterParticularTypeEntity, (int)ShipSure.DAL.EntityType.ElbParameterEntity, 0, null, null, null, null, "ElbParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ParticularType'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathParticularType
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory)));
				return new PrefetchPathElement2(collection, (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)ShipSure.DAL.EntityType.ElbParameterParticularTypeEntity, (int)ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns the Dictionary object with the custom properties specific for the entity of this type. The returned object is editable, to enable
		/// adding of custom properties. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbParameterParticularTypeEntity.CustomProperties;}
		}

		/// <summary>Returns the Dictionary object with the field custom properties specific for the entity of this type. The returned object is editable, to enable
		/// adding of field custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the Dictionary object with the field custom properties specific for the entity of this type. The returned object is editable, to enable
		/// adding of field custom properties. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbParameterParticularTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The ElpId property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."ELP_ID".<br/>Character set: utf8_general_ci. Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ElpId
		{
			get { return (System.String)GetValue((int)ElbParameterParticularTypeFieldIndex.ElpId, true); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.ElpId, value);}
		}		

		/// <summary>The EptId property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."EPT_ID".<br/>Character set: utf8_general_ci. Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String EptId
		{
			get { return (System.String)GetValue((int)ElbParameterParticularTypeFieldIndex.EptId, true); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.EptId, value);}
		}		

		/// <summary>The MaxValue property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."MAX_VALUE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Decimal> MaxValue
		{
			// The false flag lets GetValue return null for these nullable decimal columns instead
			// of a default value.
			get { return (Nullable<System.Decimal>)GetValue((int)ElbParameterParticularTypeFieldIndex.MaxValue, false); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.MaxValue, value);}
		}		

		/// <summary>The MinValue property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."MIN_VALUE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Decimal> MinValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ElbParameterParticularTypeFieldIndex.MinValue, false); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.MinValue, value);}
		}		

		/// <summary>The ParticularTypeCode property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."PPT_ParticularTypeCode".<br/>Character set: utf8_general_ci. Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ParticularTypeCode
		{
			get { return (System.String)GetValue((int)ElbParameterParticularTypeFieldIndex.ParticularTypeCode, true); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.ParticularTypeCode, value);}
		}		

		/// <summary>The PptId property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."PPT_ID".<br/>Character set: utf8_general_ci. Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)ElbParameterParticularTypeFieldIndex.PptId, true); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.PptId, value);}
		}		

		/// <summary>The Rowguid property of the Entity ElbParameterParticularType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ELB_ParameterParticularType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbParameterParticularTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbParameterParticularTypeFieldIndex.Rowguid, value);}
		}		

		/// <summary>Gets / sets related entity of type 'ElbParameterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ElbParameterEntity ElbParameter
		{
			get { return _elbParameter; }
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would also update the reverse collection on the parent.
				if(this.IsDeserializing)
				{
					SetupSyncElbParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbParameterParticularTypes", "ElbParameter", _elbParameter, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'ParticularTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get { return _particularType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncParticularType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbParameterParticularTypes", "ParticularType", _particularType, true);
				}
			}
		}
		
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}


		/// <summary>Returns whether or not this entity is a subtype in an inheritance structure by definition. If it is not sure, it will return
		/// false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.ElbParameterParticularTypeEntity; }
		}

		#endregion


		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode		
		#region Validation

		/// <summary>
		/// Raised when this property changes value
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the is valid entity.
		/// </summary>
		/// <value>
		/// The is valid known.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of the flag, so validating
				// twice with the same result raises it once at most.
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
		/// Validate entity inside this method by doing manual checks.
		/// Rules must be registered in <see cref="_validationRules"/> object.
		/// </summary>
		public bool ValidateThis()
		{
			// Every registered rule runs, even after an earlier one fails, so all field errors are
			// reported together. A rule that returns null or empty means that field passed. When
			// no rules are registered, validity depends only on errors already recorded on the
			// entity.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the failing field makes bound UI re-read the
					// error it now carries.
					OnPropertyChanged(rule.Key);	// Nudge system to refresh field
				}
			}
			// If there are no errors, we can go further
			// Let SQL Server do further validation.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is touched. For example, a field named "XCreatedOn"
		/// counts. Created* fields are set only while the entity is new, and Updated* fields are
		/// set on every save. Times use local server time (DateTime.Now), not UTC. A user id of
		/// null leaves the *By field unchanged rather than clearing it.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on each save, so a
			// locator without IContextUserService registered makes every save throw.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// Assign only if not null
						if(contextService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Assign only if not null
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By pass auto fields, when you are executing stored procedures, that doesn't have 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		#region Save
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy/UpdatedBy values. On failure the save is aborted by the exception below,
			// and nothing further in this method runs.
			if (!ValidateThis())
			{
				// Every per-field error message goes on its own line after the fixed heading. If
				// the error dictionary is null, the message carries only the heading.
				var sb = new StringBuilder();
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

			// Primary-key generation runs only after auditing and validation have passed, so a
			// rejected entity never consumes a generated key. It applies only to new entities
			// whose key is a single string column still holding null. A composite key, a
			// non-string key, or any key the caller already assigned (including an empty string)
			// is left as it is.
			if (this.IsNew)
			{
				// If new auto generate the Primary key.
				// Check this new only if pk is single column, and type is string and that pk value is empty.
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(string)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					// Check if primary key is system defined
					// Get reference to Primary key generator service.
					var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

					// When the generator does not report the entity as a standard identifier, the
					// key stays null and the save goes on. Any failure then surfaces from the
					// database, not here.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						// Nothing happens here if pk decal is not available
						// It will anyway throw error at database level.
						var generatedValue = pkGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = generatedValue;
					}
				}
			}
		}
		#endregion
		#region Bind Remote Exceptions
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors reported from outside, such as server-side failures, are attached to a field
			// and raised as a change like local rule failures. They count toward IsValidEntity the
			// next time ValidateThis runs.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Member Names Static declaration</summary>
		public static class MemberNames
		{
			/// <summary>Member name ElbParameter</summary>
			public static readonly string ElbParameter = "ElbParameter";
			/// <summary>Member name ParticularType</summary>
			public static readonly string ParticularType = "ParticularType";
		}
	}
}
