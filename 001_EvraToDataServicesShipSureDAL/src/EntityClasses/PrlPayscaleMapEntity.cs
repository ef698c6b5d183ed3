///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.FullyDecoupledTemplateBindings.NET20.SqlServer
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlPayscaleMap'.<br/><br/></summary>
	[Serializable]
	public class PrlPayscaleMapEntity : CommonEntityBase
	{
		#region Custom Property Hashtables Setup

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        static PrlPayscaleMapEntity()
        {
            // The dictionaries are built once per type in the static constructor, so every
            // instance shares them. The remarks on the accessors ask callers not to modify them.
            SetupCustomPropertyHashtables();
        }
	
		#endregion
	
		#region Class Member Declarations
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PrlPayscaleTemplateEntity _prlPayscaleTemplate;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		/// <summary> Initializes a new instance of the <see cref="PrlPayscaleMapEntity"/> class.</summary>
		public PrlPayscaleMapEntity() : base("PrlPayscaleMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PrlPayscaleMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to control what properties will be initialized.</param>
		public PrlPayscaleMapEntity(IEntityFields2 fields) : base("PrlPayscaleMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PrlPayscaleMapEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PrlPayscaleMapEntity</param>
		public PrlPayscaleMapEntity(IValidator validator) : base("PrlPayscaleMapEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PrlPayscaleMapEntity"/> class.</summary>
		/// <param name="pmmId">PK value for PrlPayscaleMap which data should be fetched into this PrlPayscaleMap object</param>
		public PrlPayscaleMapEntity(System.String pmmId) : base("PrlPayscaleMapEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. The entity is still new until it is
			// fetched.
			this.PmmId = pmmId;
		}

		/// <summary> Initializes a new instance of the <see cref="PrlPayscaleMapEntity"/> class.</summary>
		/// <param name="pmmId">PK value for PrlPayscaleMap which data should be fetched into this PrlPayscaleMap object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleMapEntity</param>
		public PrlPayscaleMapEntity(System.String pmmId, IValidator validator) : base("PrlPayscaleMapEntity")
		{
			InitClassEmpty(validator, null);
			this.PmmId = pmmId;
		}
				
		/// <summary>Protected constructor, for (legacy) binary deserialization only.</summary>
		/// <remarks>Be aware that using this constructor, the upgrade procedure to the actual version of this entity is NOT executed (when possible). </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written out, so this branch
			// reads them back only in the other modes. The event hookups and the field fixup must
			// then be repeated here because a deserialized object graph has none of its handlers.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(this._crewPayScaleItemName!=null)
				{
					// Re-attaching AfterSave lets this entity refresh its foreign key values once
					// the related entity has been saved and has its key.
					this._crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._prlPayscaleTemplate = (PrlPayscaleTemplateEntity)info.GetValue("_prlPayscaleTemplate", typeof(PrlPayscaleTemplateEntity));
				if(this._prlPayscaleTemplate!=null)
				{
					this._prlPayscaleTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup when the fk field identified by the passed in index changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing PsnId or PteId directly detaches the matching related entity object, so the
			// navigator cannot point at an entity whose key no longer matches the field. The
			// related side is signalled, and the foreign key field keeps the value just set.
			switch((PrlPayscaleMapFieldIndex)fieldIndex)
			{
				case PrlPayscaleMapFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case PrlPayscaleMapFieldIndex.PteId:
					DesetupSyncPrlPayscaleTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PrlPayscaleTemplate":
					this.PrlPayscaleTemplate = (PrlPayscaleTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field of the entity with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for this field</returns>
		/// <remarks>Multiple RelationCollections for 1 fieldname can occur when a field is used in multiple FK relations.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrlPayscaleMapEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field of the entity with the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					relations.Add(PrlPayscaleMapEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PrlPayscaleTemplate":
					relations.Add(PrlPayscaleMapEntity.Relations.PrlPayscaleTemplateEntityUsingPteId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if one way relations have to be removed based on the current value of the FK fields in this entity.</summary>
		/// <returns>false if no relations have to be removed</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToBeRemoved = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the count stays zero
					// and the answer comes from the base class.
					return ((numberOfRelationsToBeRemoved > 0)||base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity which is mapped onto the FK fields using the fieldName. Low-level method</summary>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					this.SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PrlPayscaleTemplate":
					this.SetupSyncPrlPayscaleTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which is mapped onto the FK fields using the name specified. Low-level method</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field which binds the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the relation of the change (if applicable).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PrlPayscaleTemplate":
					DesetupSyncPrlPayscaleTemplate(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects all related entities of this entity, which are of the type 'IEntity'. The entities collected are the referenced entities and collection entities coming out of this entity. No recursion is performed.</summary>
		/// <returns>Referenced and collection entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects all related entities of this entity, which are of the type 'IEntity'. The entities collected are the referencing entities of this entity. No recursion is performed.</summary>
		/// <returns>Referencing entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are returned here as dependents. In the adapter's save
			// ordering that places them before this row, so their keys exist before PsnId and
			// PteId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPayScaleItemName!=null)
			{
				toReturn.Add(this._crewPayScaleItemName);
			}
			if(this._prlPayscaleTemplate!=null)
			{
				toReturn.Add(this._prlPayscaleTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Collects the member entity collections of this entity, which are entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of this entity for serialization purposes</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, so a deleted map
				// row does not carry its template or item name across the wire.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?this._crewPayScaleItemName:null));
				info.AddValue("_prlPayscaleTemplate", (!this.MarkedForDeletion?this._prlPayscaleTemplate:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the relations the entity type object this entity is in, has to other entity types.</summary>
		/// <returns>A list of all relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPayscaleMapRelations().GetAllRelations();
		}
		
		/// <summary>Gets a DynamicRelation (not a persistent relation) instance which represents the actual relation between this entity and the one(s) related on the other end.</summary>
		/// <returns>ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PsnId value. A null PsnId gives a predicate that matches
			// no item name row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Gets a DynamicRelation (not a persistent relation) instance which represents the actual relation between this entity and the one(s) related on the other end.</summary>
		/// <returns>ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PteId value, so it reflects unsaved edits to the field,
			// not the stored value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleTemplateFields.PteId, null, ComparisonOperator.Equal, this.PteId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of PrlPayscaleMapEntity entities.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleMapEntityFactory));
		}

		/// <summary>Adds the member entity collections queue because they are fetched. This method is used by EntityCollection.AddToTransaction</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from collections queue. This method is used by EntityCollection.GetMultiManyToOne for prefetch path elements</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has (related) entity collections with populated entities</summary>
		/// <returns>true if this instance has populated related entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return (toReturn||base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the Queue for the member entity collections. This method is used by EntityCollection.AddToTransaction to be able to process cascading deletes. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue for this Entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an array with the values of the related entities of this entity. Empty if no related entities present.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", this._crewPayScaleItemName );
			toReturn.Add("PrlPayscaleTemplate", this._prlPayscaleTemplate );
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmCalculationValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmDescOverride", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmFormulae", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmFormulaeOverride", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmNullable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "PrlPayscaleMaps" is the collection on the related item name that holds
			// this entity. It must match that property name, or the entity is not removed from the
			// other side.
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlPayscaleMaps", resetFKFields, new int[] { (int)PrlPayscaleMapFieldIndex.PsnId } );
			this._crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old entity is detached
			// first, including a reset of PsnId, and then the new one is attached, which copies
			// its key into PsnId.
			if(_crewPayScaleItemName!=relatedEntity)
			{			
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewPayScaleItemNameEntity which has requested this via a PropertyChanged event</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _prlPayscaleTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPayscaleTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "PrlPayscaleMaps" must match the collection property on the template, or
			// the back reference is not cleaned up.
			base.PerformDesetupSyncRelatedEntity( _prlPayscaleTemplate, new PropertyChangedEventHandler( OnPrlPayscaleTemplatePropertyChanged ), "PrlPayscaleTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleMapRelations.PrlPayscaleTemplateEntityUsingPteIdStatic, true, signalRelatedEntity, "PrlPayscaleMaps", resetFKFields, new int[] { (int)PrlPayscaleMapFieldIndex.PteId } );
			this._prlPayscaleTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _prlPayscaleTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleTemplate(IEntityCore relatedEntity)
		{
			// Same pattern as for the item name. The old template is detached and PteId reset
			// before the new template is attached.
			if(_prlPayscaleTemplate!=relatedEntity)
			{			
				DesetupSyncPrlPayscaleTemplate(true, true);
				_prlPayscaleTemplate = (PrlPayscaleTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prlPayscaleTemplate, new PropertyChangedEventHandler( OnPrlPayscaleTemplatePropertyChanged ), "PrlPayscaleTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleMapRelations.PrlPayscaleTemplateEntityUsingPteIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type PrlPayscaleTemplateEntity which has requested this via a PropertyChanged event</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnPrlPayscaleTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes a fields object, it is used as is. That lets a factory supply
			// fields that are already filled in, while the default constructor gets fresh empty
			// fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can read them.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns a new IRelationCollection instance with the relations the PrlPayscaleMapEntity object is related to. </summary>
		public static PrlPayscaleMapRelations Relations
		{
			// A new relations object is created on every access, so callers may change the result
			// without affecting others.
			get	{ return new PrlPayscaleMapRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified by anyone.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName'.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPayscaleTemplate'.</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleTemplate
		{
			get
			{
				// Index 0 relies on the single relation added for "PrlPayscaleTemplate" in
				// GetRelationsForField.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleTemplateEntityFactory))),
					(IEntityRelation)GetRelationsForField("PrlPayscaleTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleTemplateEntity, 0, null, null, null, null, "PrlPayscaleTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified by anyone.</remarks>
		[Browsable(false), XmlIgnore]			
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The returned Dictionary should not be modified by anyone.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified by anyone.</remarks>
		[Browsable(false), XmlIgnore]			
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the PmmCalculationValue field. </summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmCalculationValue</remarks>
		public virtual System.Nullable<System.Decimal> PmmCalculationValue
		{
			// The false flag means no default value is substituted, so a missing calculation value
			// reads as null.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPayscaleMapFieldIndex.PmmCalculationValue, false); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmCalculationValue, value); }
		}

		/// <summary>Gets or sets the PmmCancelled field. Mapped on field: PrlPayscaleMap.PmmCancelled.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmCancelled</remarks>
		public virtual System.Boolean PmmCancelled
		{
			// The true flag returns the type default for a null database value, so a null column
			// reads as false.
			get { return (System.Boolean)GetValue((int)PrlPayscaleMapFieldIndex.PmmCancelled, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmCancelled, value); }
		}

		/// <summary>Gets or sets the PmmCreatedBy field. Mapped on field: PrlPayscaleMap.PmmCreatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmCreatedBy</remarks>
		public virtual System.String PmmCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PmmCreatedBy, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmCreatedBy, value); }
		}

		/// <summary>Gets or sets the PmmCreatedOn field. </summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmCreatedOn</remarks>
		public virtual System.Nullable<System.DateTime> PmmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleMapFieldIndex.PmmCreatedOn, false); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmCreatedOn, value); }
		}

		/// <summary>Gets or sets the PmmDescOverride field. Mapped on field: PrlPayscaleMap.PmmDescOverride.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmDescOverride</remarks>
		public virtual System.String PmmDescOverride
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PmmDescOverride, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmDescOverride, value); }
		}

		/// <summary>Gets or sets the PmmFormulae field. Mapped on field: PrlPayscaleMap.PmmFormulae.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmFormulae</remarks>
		public virtual System.String PmmFormulae
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PmmFormulae, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmFormulae, value); }
		}

		/// <summary>Gets or sets the PmmFormulaeOverride field. Mapped on field: PrlPayscaleMap.PmmFormulaeOverride.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmFormulaeOverride</remarks>
		public virtual System.Boolean PmmFormulaeOverride
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleMapFieldIndex.PmmFormulaeOverride, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmFormulaeOverride, value); }
		}

		/// <summary>Gets or sets the PmmId field. Mapped on field: PrlPayscaleMap.PmmId.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmId</remarks>
		public virtual System.String PmmId
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PmmId, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmId, value); }
		}

		/// <summary>Gets or sets the PmmNullable field. Mapped on field: PrlPayscaleMap.PmmNullable.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmNullable</remarks>
		public virtual System.Boolean PmmNullable
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleMapFieldIndex.PmmNullable, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmNullable, value); }
		}

		/// <summary>Gets or sets the PmmSeq field. Mapped on field: PrlPayscaleMap.PmmSeq.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmSeq</remarks>
		public virtual System.Int64 PmmSeq
		{
			// A null sequence in the database reads as 0 here, the same as an explicit 0.
			get { return (System.Int64)GetValue((int)PrlPayscaleMapFieldIndex.PmmSeq, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmSeq, value); }
		}

		/// <summary>Gets or sets the PmmUpdatedBy field. Mapped on field: PrlPayscaleMap.PmmUpdatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmUpdatedBy</remarks>
		public virtual System.String PmmUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PmmUpdatedBy, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PmmUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PmmUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> PmmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPayscaleMapFieldIndex.PmmUpdatedOn, false); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PmmUpdatedOn, value); }
		}

		/// <summary>Gets or sets the PsnId field. Mapped on field: PrlPayscaleMap.PsnId.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PsnId</remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PsnId, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PsnId, value); }
		}

		/// <summary>Gets or sets the PteId field. Mapped on field: PrlPayscaleMap.PteId.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.PteId</remarks>
		public virtual System.String PteId
		{
			get { return (System.String)GetValue((int)PrlPayscaleMapFieldIndex.PteId, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.PteId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. Mapped on field: PrlPayscaleMap.Rowguid.<br/><br/></summary>
		/// <remarks>Mapped on database field: PrlPayscaleMap.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			// A null column reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)PrlPayscaleMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPayscaleMapFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If not set, null is returned. </summary>
		[Browsable(false)]		
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			// During deserialization the sync is wired directly, without going through the
			// navigator logic, because the other side of the graph may not be rebuilt yet. Outside
			// deserialization, assigning a value also adds this entity to the related entity's
			// PrlPayscaleMaps collection, and assigning null removes it.
			set { if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleMaps", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PrlPayscaleTemplateEntity' which has to be set using a fetch action earlier. If not set, null is returned. </summary>
		[Browsable(false)]		
		public virtual PrlPayscaleTemplateEntity PrlPayscaleTemplate
		{
			get { return _prlPayscaleTemplate; }
			set { if(this.IsDeserializing)
				{
					SetupSyncPrlPayscaleTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleMaps", "PrlPayscaleTemplate", _prlPayscaleTemplate, true);
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of the entity which maps to the inheritance hierarchy this entity is part of.</summary>
		/// <remarks>This property is used in stored procedure wrapping. If this entity is in an inheritance hierarchy, before doing an action on the entity using
		/// this wrapped stored procedure, one have to use this entity instance to retrieve the direct inheritance hierarchy entity type value to pass to the stored procedure</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the instance is directly a subtype of another entity (so has a supertype itself)</summary>
		/// <remarks>The property is meant to solve a problem in deserialization that for entities which have a supertype and want to use the fast-loading .NET 2.0 remoting/serialization.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the PrimaryKey/Unique identifier for which entity type to gather all related data. </summary>
		/// <remarks>The property is meant to solve a problem in deserialization that for entities which have a supertype and want to use the fast-loading .NET 2.0 remoting/serialization.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleMapEntity; } }

		/// <summary>Performs the base initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Represents the ValidationChanged
		/// event handling.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether this entity is in valid state.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the flag actually flips. Repeated
				// validations with the same result raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A passing rule
			// does not clear an error that was set before for the same field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name, so the error shows against that
					// property for data binding.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all field errors recorded on the entity, not just from the
			// rules run above. An error set earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid here until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region ILoggable

		/// <summary>
		/// set audit fields based on their naming conventions
		/// </summary>
		private void SetAuditFields()
		{
			//get from service locator, can not resolve it from constructor because
			//when CustomEntityFactory calls GetNewEntity, that entity's constructor doesnt have DI constructor initializer,
			//it needs to use a ctor without any parameters, however, service locator doesnt register this class 
			//as class type is inside it, no compiler error, but resolution failed at run time.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The audit fields are found by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here PmmCreatedBy,
			// PmmCreatedOn, PmmUpdatedBy and PmmUpdatedOn. Renaming one of these fields silently
			// stops it from being stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new. On a later save
				// they keep their stored values, while the Updated fields are rewritten on every
				// save, including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than overwritten with null.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId; ;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. On a new entity, CreatedOn
						// and UpdatedOn are read by separate calls, so they can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// When the current user has no id, UpdatedBy keeps its previous value, so it
					// can name an earlier editor.
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId; ;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates whether to perform default auditing or not.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Is called before the entity is saved, but after any action queues are processed. Not all save methods of the framework / adapter call these methods, so it's up to the user to make sure these
		/// methods are always called.        
		/// [Optional]</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true skips both the creator and updater stamps, so a
			// caller can save audit values it set itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are applied, so any rule that reads the audit
			// fields sees the values about to be saved. Key generation comes after validation, so
			// a rule cannot rely on the generated key being present.
			if (!ValidateThis())
			{
				var finalMessage = new StringBuilder();
				// The error dictionary can be null when no field error was ever recorded. In that
				// case the message carries only the fixed heading text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var singleError in DataErrorInfoErrorsPerField)
					{
						finalMessage.Append(Environment.NewLine);
						finalMessage.Append(singleError.Value);
					}
				}
				// Throwing here stops the save of this entity. The message lists every field error
				// on its own line, so a caller can show it as is.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " + 
					"Please review the following errors - " + Environment.NewLine + 
					finalMessage, this);
			}
			// Only a new entity with a single string primary key that is still null gets a
			// generated key. Composite keys, non-string keys and keys the caller already set are
			// left alone, and nothing is generated on update.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it returns false, the key stays null and the
							// save goes ahead with whatever the database does with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}
		#endregion ILoggable

		/// <summary>
		/// Implement for custom entity changes that will be applied to properties of related child entities 
		/// that are consist of this entity as a field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		/// <remarks>
		/// Doing this will allow the UI to show error icon on the related child entity filed's tooltip.
		/// </remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without touching the field value. Raising PropertyChanged
			// afterwards makes bound controls re-read the error text for this field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
			return;
		}

		#region Class Property Declarations
		/// <summary>Member names as constant strings</summary>
		/// <remarks>These constants can be used to identify members in for example the databinding event.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName, which represents a property with the same name</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PrlPayscaleTemplate, which represents a property with the same name</summary>
			public static readonly string PrlPayscaleTemplate = "PrlPayscaleTemplate";
		}
		#endregion
	}
}
