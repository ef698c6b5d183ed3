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
	/// <summary>Entity class which represents the entity 'Vescertrelation'.<br /><br /></summary>
	[Serializable]
	public class VescertrelationEntity : CommonEntityBase
	{
		private VescertmasterEntity _masterCertificate;
		private VescertmasterEntity _parentCertMaster;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derivees is constructed.</summary>
		static VescertrelationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public VescertrelationEntity() : base("VescertrelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For entities which represent subtypes or supertypes, a fields object of the subtype can be passed in when a new
		/// entity object of the supertype have to be created. This allows for more type-specific code.</remarks>
		public VescertrelationEntity(IEntityFields2 fields) : base("VescertrelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this VescertrelationEntity</param>
		public VescertrelationEntity(IValidator validator) : base("VescertrelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="vcrId">PK value for Vescertrelation which data should be fetched into this Vescertrelation object</param>
		public VescertrelationEntity(System.String vcrId) : base("VescertrelationEntity")
		{
			// Only sets the key value; nothing is fetched until an adapter loads the entity.
			InitClassEmpty(null, null);
			this.VcrId = vcrId;
		}

		/// <summary>CTor</summary>
		/// <param name="vcrId">PK value for Vescertrelation which data should be fetched into this Vescertrelation object</param>
		/// <param name="validator">The custom validator object for this VescertrelationEntity</param>
		public VescertrelationEntity(System.String vcrId, IValidator validator) : base("VescertrelationEntity")
		{
			InitClassEmpty(validator, null);
			this.VcrId = vcrId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VescertrelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialization constructor does not run field initializers, so the rules
			// dictionary has to be created again here or ValidateThis would hit a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not written, so there is nothing
			// to read back; this check must match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._masterCertificate = (VescertmasterEntity)info.GetValue("_masterCertificate", typeof(VescertmasterEntity));
				if(this._masterCertificate!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// restored related entities are attached again here.
					this._masterCertificate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._parentCertMaster = (VescertmasterEntity)info.GetValue("_parentCertMaster", typeof(VescertmasterEntity));
				if(this._parentCertMaster!=null)
				{
					this._parentCertMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changes value</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity object, because it no
			// longer matches the new id. The FK field is not reset, since it holds the new value.
			switch((VescertrelationFieldIndex)fieldIndex)
			{
				case VescertrelationFieldIndex.ChildCrtId:
					DesetupSyncMasterCertificate(true, false);
					break;
				case VescertrelationFieldIndex.ParentCrtId:
					DesetupSyncParentCertMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MasterCertificate":
					this.MasterCertificate = (VescertmasterEntity)entity;
					break;
				case "ParentCertMaster":
					this.ParentCertMaster = (VescertmasterEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity with the specified fieldname has for the fields which hold foreign keys. Doesn't get recursive relations for adjacent
		/// entities of entities related to this entity but only those of this entity itself, including subtype relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the IEntityRelation objects if any relations are present, otherwise an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity with the specified fieldname has for the fields which hold foreign keys. Doesn't get recursive relations for adjacent
		/// entities of entities related to this entity but only those of this entity itself, including subtype relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the IEntityRelation objects if any relations are present, otherwise an empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "MasterCertificate":
					relations.Add(VescertrelationEntity.Relations.VescertmasterEntityUsingChildCrtId);
					break;
				case "ParentCertMaster":
					relations.Add(VescertrelationEntity.Relations.VescertmasterEntityUsingParentCrtId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relations the entity has defined with the entity with the passed in objectType are one to one relations.</summary>
		/// <param name="propertyName">The PK object to check the type for.</param>
		/// <returns>true if relations between the two entities are 1:1, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the answer comes only from the
					// base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MasterCertificate":
					SetupSyncMasterCertificate(relatedEntity);
					break;
				case "ParentCertMaster":
					SetupSyncParentCertMaster(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MasterCertificate":
					// The related side started the unset, so it is not signalled again; only the
					// FK field is reset.
					DesetupSyncMasterCertificate(false, true);
					break;
				case "ParentCertMaster":
					DesetupSyncParentCertMaster(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as a projection (so not as actual instantiated objects), which have to be persisted before this entity. This is for example the case in entity hierarchies in table-per-type inheritance.</summary>
		/// <returns>List of dependencies which have to be persisted before this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity as a projection (so not as actual instantiated objects), which are depending on this entity.</summary>
		/// <returns>List of dependencies which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Both certificates are returned as dependents only when their objects are loaded; the
			// ids alone add nothing.
			if(_masterCertificate!=null)
			{
				toReturn.Add(_masterCertificate);
			}
			if(_parentCertMaster!=null)
			{
				toReturn.Add(_parentCertMaster);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity as a projection (so not as actual instantiated objects), which are depending via a m:n relation on this entity.</summary>
		/// <returns>List of m:n entity dependencies</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo to fill.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so they
				// do not travel with it.
				info.AddValue("_masterCertificate", (!this.MarkedForDeletion?_masterCertificate:null));
				info.AddValue("_parentCertMaster", (!this.MarkedForDeletion?_parentCertMaster:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VescertrelationEntity</summary>
		/// <returns>List of all relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VescertrelationRelations().GetAllRelations();
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <returns>NoHierarchy</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if the entity is a subtype.</summary>
		/// <returns>false</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the contained in hierarchy type enum value.</summary>
		/// <returns>1647</returns>
		[Browsable(false), XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertrelationEntity; }
		}

		/// <summary>Returns a new instance of the relations object for this entity type.</summary>
		public static VescertrelationRelations Relations
		{
			get { return new VescertrelationRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vescertmaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMasterCertificate
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))), (IEntityRelation)GetRelationsForField("MasterCertificate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertrelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "MasterCertificate", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vescertmaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathParentCertMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory))), (IEntityRelation)GetRelationsForField("ParentCertMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertrelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, 0, null, null, null, null, "ParentCertMaster", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type, which are read-only.</summary>
		/// <value>custom properties which are read-only for this entity type</value>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the passed in field, which are read-only.</summary>
		/// <value>custom properties which are read-only for the passed in field.</value>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type instance. Will return the static collection instance.</summary>
		/// <value>custom properties which are read-only for this entity type instance</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	
		/// <summary>Gets the custom properties for the passed in fieldname.</summary>
		/// <value>custom properties which are read-only for the field of this entity instance</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The ChildCrtId property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."child_crt_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String ChildCrtId
		{
			get { return (System.String)GetValue((int)VescertrelationFieldIndex.ChildCrtId, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.ChildCrtId, value); }
		}

		/// <summary>The ParentCrtId property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."parent_crt_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String ParentCrtId
		{
			get { return (System.String)GetValue((int)VescertrelationFieldIndex.ParentCrtId, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.ParentCrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): , </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VescertrelationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.Rowguid, value); }
		}

		/// <summary>The VcrCreatedBy property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_created_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String VcrCreatedBy
		{
			get { return (System.String)GetValue((int)VescertrelationFieldIndex.VcrCreatedBy, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrCreatedBy, value); }
		}

		/// <summary>The VcrCreatedOn property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_created_on".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 23.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> VcrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertrelationFieldIndex.VcrCreatedOn, false); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrCreatedOn, value); }
		}

		/// <summary>The VcrId property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String VcrId
		{
			get { return (System.String)GetValue((int)VescertrelationFieldIndex.VcrId, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrId, value); }
		}

		/// <summary>The VcrUpdatedBy property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String VcrUpdatedBy
		{
			get { return (System.String)GetValue((int)VescertrelationFieldIndex.VcrUpdatedBy, true); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrUpdatedBy, value); }
		}

		/// <summary>The VcrUpdatedOn property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_updated_on".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 23.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> VcrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertrelationFieldIndex.VcrUpdatedOn, false); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrUpdatedOn, value); }
		}

		/// <summary>The VcrUpdatedUtcdate property of the Entity Vescertrelation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vescertrelation"."vcr_updated_utcdate".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 23.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> VcrUpdatedUtcdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertrelationFieldIndex.VcrUpdatedUtcdate, false); }
			set	{ SetValue((int)VescertrelationFieldIndex.VcrUpdatedUtcdate, value); }
		}

		/// <summary>Gets / sets related entity of type 'VescertmasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VescertmasterEntity MasterCertificate
		{
			get { return _masterCertificate; }
			set
			{
				// During deserialization the sync is set up directly, without notifying the
				// related entity through the navigator.
				if(this.IsDeserializing)
				{
					SetupSyncMasterCertificate(value);
				}
				else
				{
					// "ParentCertMasters" is the property name on the related VescertmasterEntity
					// that points back here through ChildCrtId.
					SetSingleRelatedEntityNavigator(value, "ParentCertMasters", "MasterCertificate", _masterCertificate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VescertmasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VescertmasterEntity ParentCertMaster
		{
			get { return _parentCertMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncParentCertMaster(value);
				}
				else
				{
					// "ChildCertificates" is the property name on the related VescertmasterEntity
					// that points back here through ParentCrtId.
					SetSingleRelatedEntityNavigator(value, "ChildCertificates", "ParentCertMaster", _parentCertMaster, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Vescertrelation.VescertmasterEntityUsingChildCrtId'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoMasterCertificate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current ChildCrtId, so a null id produces an IS NULL style comparison
			// rather than a lookup by key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertmasterFields.CrtId, null, ComparisonOperator.Equal, this.ChildCrtId));
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Vescertrelation.VescertmasterEntityUsingParentCrtId'.<br/><br/></summary>
		public virtual IRelationPredicateBucket GetRelationInfoParentCertMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertmasterFields.CrtId, null, ComparisonOperator.Equal, this.ParentCrtId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. It is used inside the entity classes to retrieve related entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VescertrelationEntityFactory));
		}

		/// <summary>Adds the member entity fields to the collections queue so they are saved as well. (saves recursively)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity fields from the queue and sets the fields. (process queue recursively)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating if the member entity fields have been modified (therefore are dirty).</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool fieldsDirty = false;
			return fieldsDirty || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity fields collections and puts them on the stack so they are cleaned first, before this entity is cleaned (cleans recursively)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MasterCertificate", _masterCertificate);
			toReturn.Add("ParentCertMaster", _parentCertMaster);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Setups code for custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary, so lookups by any of these
			// field names find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChildCrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentCrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcrUpdatedUtcdate", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _masterCertificate</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMasterCertificate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _masterCertificate, new PropertyChangedEventHandler( OnMasterCertificatePropertyChanged ), "MasterCertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertrelationRelations.VescertmasterEntityUsingChildCrtIdStatic, true, signalRelatedEntity, "ParentCertMasters", resetFKFields, new int[] { (int)VescertrelationFieldIndex.ChildCrtId } );
			// Cleared after the base call, because that call still needs the old instance to
			// unhook its handler.
			_masterCertificate = null;
		}

		/// <summary>setups the sync logic for member _masterCertificate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMasterCertificate(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is torn down
			// first, which signals the old entity and resets ChildCrtId, and then the new one is
			// attached.
			if(_masterCertificate!=relatedEntity)
			{

				DesetupSyncMasterCertificate(true, true);
				_masterCertificate = (VescertmasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _masterCertificate, new PropertyChangedEventHandler( OnMasterCertificatePropertyChanged ), "MasterCertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertrelationRelations.VescertmasterEntityUsingChildCrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for certain replication scenarios.</summary>
		private void OnMasterCertificatePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _parentCertMaster</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParentCertMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _parentCertMaster, new PropertyChangedEventHandler( OnParentCertMasterPropertyChanged ), "ParentCertMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertrelationRelations.VescertmasterEntityUsingParentCrtIdStatic, true, signalRelatedEntity, "ChildCertificates", resetFKFields, new int[] { (int)VescertrelationFieldIndex.ParentCrtId } );
			_parentCertMaster = null;
		}

		/// <summary>setups the sync logic for member _parentCertMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParentCertMaster(IEntityCore relatedEntity)
		{
			// Same order as for MasterCertificate: the old parent is detached, which resets
			// ParentCrtId, before the new one is attached.
			if(_parentCertMaster!=relatedEntity)
			{

				DesetupSyncParentCertMaster(true, true);
				_parentCertMaster = (VescertmasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _parentCertMaster, new PropertyChangedEventHandler( OnParentCertMasterPropertyChanged ), "ParentCertMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertrelationRelations.VescertmasterEntityUsingParentCrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for certain replication scenarios.</summary>
		private void OnParentCertMasterPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A caller-supplied fields object, for example one of a subtype, takes priority over
			// the default field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Method which is called when initialization is fully completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary>
		/// Fires every time the IsValidEntity property is set to a different value.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property which indicates that all fields marked as mandatory have a value.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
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
		/// Validates the data in this instance
		/// </summary>
		/// <returns>true if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means it passed. Rules only ever
			// add errors, so errors from an earlier call or from SetRelatedEntityFieldError remain
			// and keep the entity invalid.
			foreach (var key in _validationRules)
			{
				var result = key.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(key.Key, result, false);
					OnPropertyChanged(key.Key);
				}
			}

			// Return the Error Info in case someone is interested
			IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Resolves the user service from the global service locator, so a locator must be
		/// configured before any save that is not bypassing auditing.
		/// </summary>
		private void SetAuditFields()
        {
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
            foreach (var field in Fields.GetFieldNames())
            {
				// Creation stamps are written only for new entities; update stamps are written on
				// every save, including the first.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it.
						if (userService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					// Local time is used; VcrUpdatedUtcdate does not end in UpdatedOn, so it is
					// not stamped here.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, and the caller must fill the created
		/// and updated fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so the created/updated values set here are
			// already present when the rules are checked.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// validate the entity before Saving
			if (!ValidateThis())
			{
				// Report all problems in a nice message
				var messageInformation = new StringBuilder();

				// DataErrorInfoErrorsPerField may be null here even though ValidateThis returned
				// false, so it is checked before enumerating.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var info in DataErrorInfoErrorsPerField)
					{
						messageInformation.Append(Environment.NewLine);
						messageInformation.Append(info.Value);
					}
				}

				// The save is aborted by throwing; the message lists each field error on its own
				// line after the fixed heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageInformation.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null; an id set through the constructor or property is kept as given.
			if (IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var IgenCodeController = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier;
						// if it does not, the key stays null and the save continues without one.
						if (IgenCodeController.IsEvraToStandardIdentifier(this))
						{
							var igenCode = IgenCodeController.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = igenCode;
						}
					}
				}
			}

		}

		/// <summary>
		/// The error is recorded without a rule, so it survives the next ValidateThis and blocks
		/// saving until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class wich is used when the PropertyChanged event is raised (for complex Property Change Notification scenarios). This class is created for every entity class in the solution.<br/><br/></summary>
		public static class MemberNames
		{
			/// <summary>Member name MasterCertificate</summary>
			public static readonly string MasterCertificate = "MasterCertificate";
			/// <summary>Member name ParentCertMaster</summary>
			public static readonly string ParentCertMaster = "ParentCertMaster";
		}
	}
}
