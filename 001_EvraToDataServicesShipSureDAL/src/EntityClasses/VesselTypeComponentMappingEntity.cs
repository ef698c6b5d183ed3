using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespacesUsings
	// __LLBLGENPRO_USER_CODE_REGION_END AdditionalNamespacesUsings

	/// <summary>
	/// Entity class which represents the entity 'VesselTypeComponentMapping'.<br/><br/>
	/// 
	/// </summary>
	// __LLBLGENPRO_USER_CODE_REGION_START DatabaseSpecificAttributes
	// __LLBLGENPRO_USER_CODE_REGION_END DatabaseSpecificAttributes
	[global::System.Serializable]
	public class VesselTypeComponentMappingEntity : CommonEntityBase
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
// __LLBLGENPRO_USER_CODE_REGION_END AdditionalInterfaces
	{
		private VesparticularTemplateEntity _vesparticularTemplate;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors			
			
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static VesselTypeComponentMappingEntity()
		{
			// The static constructor runs once per type before first use, so the custom property
			// dictionaries are never null for instances.
			SetupCustomPropertyHashtables();
		}
		/// <summary> Initializes a new instance of the <see cref="VesselTypeComponentMappingEntity"/> class.</summary>
		public VesselTypeComponentMappingEntity() : base("VesselTypeComponentMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselTypeComponentMappingEntity"/> class using a SelfServicing related IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new IEntity object will be mapped onto the passed in Fields object</remarks>
		public VesselTypeComponentMappingEntity(IEntityFields2 fields) : base("VesselTypeComponentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselTypeComponentMappingEntity"/> class using a SelfServicing related Validator object.</summary>
		/// <param name="validator">The custom validator object for this VesselTypeComponentMappingEntity</param>
		public VesselTypeComponentMappingEntity(IValidator validator) : base("VesselTypeComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VesselTypeComponentMappingEntity"/> class.</summary>
		/// <param name="tcmId">PK value for VesselTypeComponentMapping which data should be fetched into this VesselTypeComponentMapping object</param>
		public VesselTypeComponentMappingEntity(System.String tcmId) : base("VesselTypeComponentMappingEntity")
		{
			InitClassEmpty(null, null);
			// This sets the key on an empty new entity without fetching it. A save then inserts
			// with this key, because a non-null key skips generation.
			this.TcmId = tcmId;
		}
			
		/// <summary> Initializes a new instance of the <see cref="VesselTypeComponentMappingEntity"/> class.</summary>
		/// <param name="tcmId">PK value for VesselTypeComponentMapping which data should be fetched into this VesselTypeComponentMapping object</param>
		/// <param name="validator">The custom validator object for this VesselTypeComponentMappingEntity</param>
		public VesselTypeComponentMappingEntity(System.String tcmId, IValidator validator) : base("VesselTypeComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
			// This sets the key on an empty new entity, as above, with the given validator
			// attached.
			this.TcmId = tcmId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselTypeComponentMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run for this constructor path, so the
			// dictionary is recreated here to avoid it being null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// there is nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The name must match the key written in GetObjectData. A mismatch throws
				// SerializationException on deserialization.
				_vesparticularTemplate = (VesparticularTemplateEntity)info.GetValue("_vesparticularTemplate", typeof(VesparticularTemplateEntity));
				if(_vesparticularTemplate!=null)
				{
					// The AfterSave hookup is restored by hand because event subscriptions do not
					// travel through serialization.
					_vesparticularTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are static and shared by all instances. Each field gets an empty dictionary,
			// so a lookup by a listed field name returns an empty dictionary, not a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
		}
		#endregion		
		
		/// <summary>Performs a desync actions needed for FK fields when the relation is setup to synchronise extra fields. </summary>
		/// <param name="fieldIndex">FieldIndex to check if we have to do special stuff</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting an FK field directly detaches the matching related entity without resetting
			// the field again, since it was just set by the caller.
			switch((VesselTypeComponentMappingFieldIndex)fieldIndex)
			{
				case VesselTypeComponentMappingFieldIndex.PtrId:
					// The arguments true, false tell the related entity to drop this mapping while
					// keeping the PtrId value the caller just assigned.
					DesetupSyncVesparticularTemplate(true, false);
					break;
				case VesselTypeComponentMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesparticularTemplate":
					this.VesparticularTemplate = (VesparticularTemplateEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field of type 'entity field'. This method is recursive and all relations of the related entities are returned as well.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to return.</param>
		/// <returns>Collection with IEntityRelation objects which represent all relations for the field mapped onto a property name which was passed in <i>fieldName</i>. Will return an empty collection if no relations are present.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a particular field. This method is recursive and all relations of the related entities are returned as well.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to return.</param>
		/// <returns>Collection with IEntityRelation objects which represent all relations for the field mapped onto a property name which was passed in <i>fieldName</i>. Will return an empty collection if no relations are present.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "VesparticularTemplate":
					// The index [0] in the prefetch path properties relies on each name adding
					// exactly one relation here.
					relations.Add(VesselTypeComponentMappingEntity.Relations.VesparticularTemplateEntityUsingPtrId);
					break;
				case "VesselGeneralType":
					relations.Add(VesselTypeComponentMappingEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				default: 
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if one-way relations should also be joined to have all linked entities resolved.</summary>
		/// <param name="propertyName"> The property name.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined for this entity, so the answer comes entirely from
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity to the IEntity passed as parameter.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which contains a reference to the related objects PK field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesparticularTemplate":
					SetupSyncVesparticularTemplate(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity to the IEntity passed as parameter.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which contains a reference to the related objects PK field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesparticularTemplate":
					// The arguments false, true reset the FK field and do not signal back, since
					// the related side started the unset.
					DesetupSyncVesparticularTemplate(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a Parent for the relationship specified (i.e. this entity is 'many' side of a 1:n relation)</summary>
		/// <returns>true if the entity has a Parent for the relationship specified, otherwise false</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Determines whether this entity has dependent entities for the relationship specified (i.e. this entity is 'one' side of a 1:n relation)</summary>
		/// <returns>true if the entity has dependent entities for the relationship specified, otherwise false</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related entities are reported only when loaded, so an unloaded navigator is
			// never included.
			if(_vesparticularTemplate!=null)
			{
				toReturn.Add(_vesparticularTemplate);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			return toReturn;
		}

		/// <summary> Collects all the collections this entity has and enters that collection in the collectionsQueue</summary>
		/// <returns>List with EntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes this entity into the passed in SerializationInfo</summary>
		/// <param name="info">The SerializationInfo to read the values from</param>
		/// <param name="context">Context info for serialization</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SerializationMethodStart
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_vesparticularTemplate", ((!this.MarkedForDeletion) ? _vesparticularTemplate : null));
				info.AddValue("_vesselGeneralType", ((!this.MarkedForDeletion) ? _vesselGeneralType : null));

				// __LLBLGENPRO_USER_CODE_REGION_START SerializationMethodEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written after the related entities in both modes. The
			// deserialization constructor reads them by name, so order does not matter, but the
			// keys must stay in step.
			base.GetObjectData(info, context);
		}
				
		/// <summary> Gets all relations of this entity, for which an FK field of this entity has a value. They will be added to fkRelatedEntities, which is also returned.</summary>
		/// <returns> fkRelatedEntities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselTypeComponentMappingRelations().GetAllRelations();
		}

		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		/// <summary>Gets the related entity of type 'VesparticularTemplateEntity' using relation 'FK_VesselTypeComponentMapping_VesselParticularTemplate'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares the template key with the current PtrId. A null PtrId
			// produces a predicate that matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularTemplateFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'VesselGeneralTypeEntity' using relation 'FK_VesselTypeComponentMapping_VesselGeneralType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares the general type key with the current VgtId. A null VgtId
			// produces a predicate that matches no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new entity factory for this type of entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeComponentMappingEntityFactory));
		}
		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{	
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections (1:n related entities)</summary>
		/// <returns>true if this entity has any 1:n related entity collections, false otherwise</returns>		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <exception cref="ArgumentNullException">Thrown if any of the required arguments is null</exception>
		/// <exception cref="ArgumentException">Thrown when collectionQueue is not empty</exception>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets related data in an ordered fashion</summary>
		/// <returns>List with objects that represent the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with null standing for a related entity that is not
			// set.
			toReturn.Add("VesparticularTemplate", _vesparticularTemplate);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			return toReturn;
		}
		#region Custom Property Hashtable Setup

		/// <summary> Dictionary to add custom entity attributes to. </summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary> Dictionary with per Field a Dictionary with custom properties for that field.
		/// Dictionaries are added only for fields which HAVE custom properties.</summary> 
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>If no custom properties are specified in the project,this property will return always an empty dictionary.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>Gets the custom properties for the passed in fieldname. If the field has no custom properties, or if the fieldname is invalid, an empty
		/// dictionary is returned. FieldsCustomProperties only returns customproperties for the fields which have custom properties set.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		#endregion



		/// <summary>Removes the sync logic for member _vesparticularTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call SignalRelatedEntity on the entity specified, otherwise it will not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticularTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "VesselTypeComponentMappings" name tells the template which of its collections
			// to remove this mapping from. It must match the member name on that entity.
			this.PerformDesetupSyncRelatedEntity( _vesparticularTemplate, new PropertyChangedEventHandler( OnVesparticularTemplatePropertyChanged ), "VesparticularTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeComponentMappingRelations.VesparticularTemplateEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesselTypeComponentMappings", resetFKFields, new int[] { (int)VesselTypeComponentMappingFieldIndex.PtrId } );		
			// The field is cleared after the base call, because that call needs the old reference
			// to unhook it.
			_vesparticularTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticularTemplate</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type VesparticularTemplateEntity</param>
		private void SetupSyncVesparticularTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// the sync handlers.
			if(_vesparticularTemplate!=relatedEntity)
			{		
				// The old entity is unhooked, and the PtrId field reset, before the new one is
				// stored. Otherwise the old template would stay subscribed and keep listing this
				// mapping.
				DesetupSyncVesparticularTemplate(true, true);
				_vesparticularTemplate = (VesparticularTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticularTemplate, new PropertyChangedEventHandler( OnVesparticularTemplatePropertyChanged ), "VesparticularTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeComponentMappingRelations.VesparticularTemplateEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities
		/// which are related to this entity through a relation, where this entity is the PK side and the related entity is the FK side. This handler will
		/// synchronize changed PK values into changed FK values in the related entity.</summary>
		/// <param name="sender"> The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property that changed.</param>
		private void OnVesparticularTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call SignalRelatedEntity on the entity specified, otherwise it will not</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeComponentMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VesselTypeComponentMappings", resetFKFields, new int[] { (int)VesselTypeComponentMappingFieldIndex.VgtId } );		
			// The field is cleared after the base call, because that call needs the old reference
			// to unhook it.
			_vesselGeneralType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type VesselGeneralTypeEntity</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// the sync handlers.
			if(_vesselGeneralType!=relatedEntity)
			{		
				// The old general type is unhooked, and VgtId reset, before the new one is stored.
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeComponentMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities
		/// which are related to this entity through a relation, where this entity is the PK side and the related entity is the FK side. This handler will
		/// synchronize changed PK values into changed FK values in the related entity.</summary>
		/// <param name="sender"> The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property that changed.</param>
		private void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTypeComponentMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Otherwise a fresh empty field set is created,
			// so the entity starts out as new.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();		// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty	// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>If no custom properties are specified in the project,this property will return always an empty dictionary.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesselTypeComponentMappingEntity.CustomProperties; } }

		/// <summary>Gets the custom properties for the passed in fieldname. If the field has no custom properties, or if the fieldname is invalid, an empty
		/// dictionary is returned. FieldsCustomProperties only returns customproperties for the fields which have custom properties set.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesselTypeComponentMappingEntity.FieldsCustomProperties; } }

		#endregion

		#region Class Property Declarations
		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselTypeComponentMappingRelations Relations  {  get  { return new VesselTypeComponentMappingRelations(); }	}

		/// <summary> Represents the navigator property for the single entity relation <i>VesparticularTemplateEntity</i> for prefetch paths, which is a prefetch path object which prefetches the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticularTemplate { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VesparticularTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, 0, null, null, null, null, "VesparticularTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Represents the navigator property for the single entity relation <i>VesselGeneralTypeEntity</i> for prefetch paths, which is a prefetch path object which prefetches the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The PtrId property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."PtrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesselTypeComponentMappingFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTypeComponentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The TcmCreatedBy property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TcmCreatedBy
		{
			get { return (System.String)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmCreatedBy, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmCreatedBy, value); }
		}

		/// <summary>The TcmCreatedOn property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TcmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmCreatedOn, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmCreatedOn, value); }
		}

		/// <summary>The TcmDeleted property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TcmDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmDeleted, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmDeleted, value); }
		}

		/// <summary>The TcmId property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmId, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmId, value); }
		}

		/// <summary>The TcmUpdatedBy property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TcmUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmUpdatedBy, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmUpdatedBy, value); }
		}

		/// <summary>The TcmUpdatedOn property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."TcmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TcmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTypeComponentMappingFieldIndex.TcmUpdatedOn, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.TcmUpdatedOn, value); }
		}

		/// <summary>The VgtId property of the Entity VesselTypeComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblVesselTypeComponentMapping"."VgtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VesselTypeComponentMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)VesselTypeComponentMappingFieldIndex.VgtId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesparticularTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesparticularTemplateEntity VesparticularTemplate
		{
			get { return _vesparticularTemplate; }
			set
			{
				// During deserialization the sync is wired directly, without going through
				// navigator logic that would signal the related entity while the graph is still
				// being built.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticularTemplate(value);
				}
				else
				{
					// Outside deserialization this also adds the mapping to, or removes it from,
					// the template's VesselTypeComponentMappings collection, so both sides stay
					// consistent.
					SetSingleRelatedEntityNavigator(value, "VesselTypeComponentMappings", "VesparticularTemplate", _vesparticularTemplate, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get { return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					// The same navigator logic applies here, keeping the general type's
					// VesselTypeComponentMappings collection in step.
					SetSingleRelatedEntityNavigator(value, "VesselTypeComponentMappings", "VesselGeneralType", _vesselGeneralType, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns false always, as Adapter entities can't be subtypes</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the value object of the enum value specified by the ValueEnumValue parameter, for enum type 'EntityType'.</summary>
		[global::System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeComponentMappingEntity; } }
		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        /// <summary>
        /// This event is triggered when the validation state of the entity changes.
        /// Subscribers can listen to this event to take appropriate actions when validity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether the entity is valid.
        /// It triggers the <see cref="ValidationChanged"/> event when the value is changed.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change, so repeated validations with the same
                // outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler runs synchronously inside ValidateThis, and so also inside
                    // OnBeforeEntitySave, before any save exception is thrown.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Performs validation for the entity based on its fields.
        /// Validates the entity and updates the validation state.
        /// </summary>
        /// <returns>
        /// True if the entity is valid; otherwise, false.
        /// </returns>
        public bool ValidateThis()
        {
            // Each rule returns an empty or null string on success, or the error text keyed by
            // field name on failure. Rules run in dictionary order.
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();

                // Check if validation rule failed
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared. An error set by an earlier run,
                    // or through SetRelatedEntityFieldError, stays in place and keeps the entity
                    // invalid.
                    this.SetEntityFieldError(validationRule.Key, result, false); // Pass the field name to SetEntityFieldError
                    // Raising the change lets bound UI pick up the new IDataErrorInfo error for
                    // that field.
                    this.OnPropertyChanged(validationRule.Key);

                  
                }

            }

            // Set IsValidEntity based on whether there are any validation errors
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            // The entity is valid only when the per-field error collection is null or empty. This
            // covers errors from any source, not just the rules above.
            return IsValidEntity;
        }

        /// <summary>
        /// Sets auditing fields, such as "CreatedBy," "CreatedOn," "UpdatedBy," and "UpdatedOn,"
        /// for the entity based on its properties and the user performing the operation.
        /// </summary>
        private void SetAuditFields()
        {
            // Retrieve the current user context
            var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Columns are matched by name suffix. Any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, which here means the four Tcm audit columns.
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
               
                // Created columns are written only while the entity is new, so an update never
                // overwrites who or when the row was first created.
                if (this.IsNew && fieldname.EndsWith("CreatedBy"))
                {
                    // With a null user id the CreatedBy column keeps its prior value. For a new
                    // entity that is usually unset, and the column is non-nullable.
                    if (userContextService.GetCurrentUser().UserId != null)
                    {
                            // GetCurrentUser is called again here rather than reusing the earlier
                            // result, so both calls must return the same user for the check to
                            // hold.
                            this.Fields[fieldname].CurrentValue = userContextService.GetCurrentUser().UserId;

                    }
                }

                if (this.IsNew && fieldname.EndsWith("CreatedOn"))
                {
                    // Local server time is used, not UTC. The column is SmallDateTime, so SQL
                    // Server stores it rounded to the minute, for example 10:41:31 becomes 10:42.
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

                // Updated columns are stamped on inserts as well, so a new row gets matching
                // created and updated values.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userContextService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = userContextService.GetCurrentUser().UserId;

                }
                        // This is stamped on every audited save, even when no other field changed.
                        if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

            }

        }

        /// <summary>
        /// Used to determined whether to apply the automatic auditing fields when saving an entity to the DB
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Performs actions before saving the entity. Validates the entity and sets auditing fields.
        /// Validates the entity, sets auditing fields, and handles primary key identifier generation if necessary.
        /// </summary>
        /// <exception cref="ORMEntityValidationException">Thrown when validation fails.</exception>
        protected override void OnBeforeEntitySave()
        {
            // Base processing runs first. Audit stamping follows so the values it writes can be
            // checked by validation, and validation then runs before any key is generated, so a
            // rejected entity never takes a generated identifier.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit columns keep whatever the caller set. The
            // created and updated columns are non-nullable, so the caller must fill them for a new
            // row.
            if (ByPassAutoAuditing == false)
            {
                // For a new entity this fills both the created and updated columns. For an
                // existing entity it refreshes only the updated columns, and the created values
                // keep what was loaded.
                this.SetAuditFields();
            }

            // ValidateThis also sets IsValidEntity, so a failed save raises ValidationChanged
            // before the exception is thrown.
            if (!this.ValidateThis())
            {
                // Gather and format validation errors for exception message
                var validationErrors = new System.Text.StringBuilder();
                // Each field error goes on its own line after the fixed header. If no per-field
                // errors are recorded, the message is only the header and a trailing newline.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }
                }

                // Include relevant details in the exception message
                string exceptionMessage = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString();
                // Throwing here stops the save for this entity, and no primary key is generated
                // for it.
                throw new ORMEntityValidationException(exceptionMessage, this);
            }


            //Check if new record and use the custom primary key generator for a single string primary key
            if (IsNew)
            {
                // Only a single-column key is handled. A composite key is left entirely to the
                // caller.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // A non-string key, such as an identity or a Guid, is never filled here.
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key the caller has already set, including the one passed to the tcmId
                        // constructors, is kept as it is. Only a null key is generated.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
							// The generator is resolved from the service locator on each save that
							// reaches this point. A locator with no IPrimaryKeyGenerator
							// registered causes the save to fail here.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it says no, the key stays null and the database insert
							// gets no value for a non-nullable PK column.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = primaryKeyGenerator.GeneratePrimaryKey(this);
							
								// The key is written only after validation has passed, so the
								// validation rules cannot see the generated identifier.
								this.PrimaryKeyFields[0].CurrentValue = generatedId;
							}
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Set error on a related field to the entity
        /// </summary>
        /// <param name="fieldname">Name of the field the error applies to</param>
        /// <param name="result">The error text</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This goes through the same error store as ValidateThis. Once set, the error makes
            // the next ValidateThis report the entity as invalid and blocks its save.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>
        /// Class for storing member names which are of the type 'member entity'.<br/><br/>
        /// </summary>
        public static class MemberNames
        {
			/// <summary>Member name VesparticularTemplate</summary>
			public static readonly string VesparticularTemplate = "VesparticularTemplate";
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
		}
	}
}
