using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Reflection;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SecSubModule'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SecSubModuleEntity : CommonEntityBase
	{
        public static class MemberNames
        {
			public static readonly string Module = "Module";
			public static readonly string DocAttachments = "DocAttachments";
			public static readonly string DocCategorySecRoleMappings = "DocCategorySecRoleMappings";
			public static readonly string DocCategorySecSubModuleMappings = "DocCategorySecSubModuleMappings";
			public static readonly string MocSpecificAttributes = "MocSpecificAttributes";
			public static readonly string GenericDataAccessLogs = "GenericDataAccessLogs";
			public static readonly string VESSpecificAttributes = "VESSpecificAttributes";
		}
		#region Class Member Declarations
		private EntityCollection<DocAttachmentEntity> _docAttachments;
		private EntityCollection<DocCategorySecRoleMappingEntity> _docCategorySecRoleMappings;
		private EntityCollection<DocCategorySecSubModuleMappingEntity> _docCategorySecSubModuleMappings;
		private EntityCollection<MocSpecificAttributeEntity> _mocSpecificAttributes;
		private EntityCollection<GenericDataAccessLogEntity> _genericDataAccessLogs;
		private EntityCollection<VESSpecificAttributeEntity> _vESSpecificAttributes;
		private ModuleEntity _module;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
	
		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static SecSubModuleEntity()
		{
			// Runs once per type, before any instance, so the shared dictionaries are ready when
			// data binding reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The re-usable list of validation rules which can be used for validation</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			
		/// <summary> CTor</summary>
		public SecSubModuleEntity():base("SecSubModuleEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SecSubModuleEntity(IEntityFields2 fields):base("SecSubModuleEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SecSubModuleEntity</param>
		public SecSubModuleEntity(IValidator validator):base("SecSubModuleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ssmId">PK value for SecSubModule which data should be fetched into this SecSubModule object</param>
		public SecSubModuleEntity(System.String ssmId):base("SecSubModuleEntity")
		{
			InitClassEmpty(null, null);
			this.SsmId = ssmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ssmId">PK value for SecSubModule which data should be fetched into this SecSubModule object</param>
		/// <param name="validator">The custom validator object for this SecSubModuleEntity</param>
		public SecSubModuleEntity(System.String ssmId, IValidator validator):base("SecSubModuleEntity")
		{
			InitClassEmpty(validator, null);
			this.SsmId = ssmId;
		}

		/// <summary> Private constructor, for binary and xml deserialization only.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecSubModuleEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The rule dictionary is recreated because field initialisers do not run on the
			// deserialization path, and later ValidateThis calls would otherwise hit a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In the fast serialization mode related data is not read here; it must match
			// GetObjectData, which writes these values only in the same non-fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_docAttachments = (EntityCollection<DocAttachmentEntity>)info.GetValue("_docAttachments", typeof(EntityCollection<DocAttachmentEntity>));
				_docCategorySecRoleMappings = (EntityCollection<DocCategorySecRoleMappingEntity>)info.GetValue("_docCategorySecRoleMappings", typeof(EntityCollection<DocCategorySecRoleMappingEntity>));
				_docCategorySecSubModuleMappings = (EntityCollection<DocCategorySecSubModuleMappingEntity>)info.GetValue("_docCategorySecSubModuleMappings", typeof(EntityCollection<DocCategorySecSubModuleMappingEntity>));
				_mocSpecificAttributes = (EntityCollection<MocSpecificAttributeEntity>)info.GetValue("_mocSpecificAttributes", typeof(EntityCollection<MocSpecificAttributeEntity>));
				_genericDataAccessLogs = (EntityCollection<GenericDataAccessLogEntity>)info.GetValue("_genericDataAccessLogs", typeof(EntityCollection<GenericDataAccessLogEntity>));
				_vESSpecificAttributes = (EntityCollection<VESSpecificAttributeEntity>)info.GetValue("_vESSpecificAttributes", typeof(EntityCollection<VESSpecificAttributeEntity>));
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				// The after-save handler is reattached to the deserialized module, since event
				// subscriptions are not carried across serialization.
				if(_module!=null)
				{
					_module.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member above is restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. For setting up the synchronization, use <see cref="SetupSyncModule"/></summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing ModuleIdentifier directly detaches the loaded Module object without
			// resetting the foreign key, so the new key value is kept and the stale object no
			// longer points at the old parent.
			switch((SecSubModuleFieldIndex)fieldIndex)
			{
				case SecSubModuleFieldIndex.ModuleIdentifier:
					DesetupSyncModule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names must match the MemberNames constants; an unknown name is handed to
			// OnSetRelatedEntityProperty rather than failing.
			switch(propertyName)
			{
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				case "DocAttachments":
					this.DocAttachments.Add((DocAttachmentEntity)entity);
					break;
				case "DocCategorySecRoleMappings":
					this.DocCategorySecRoleMappings.Add((DocCategorySecRoleMappingEntity)entity);
					break;
				case "DocCategorySecSubModuleMappings":
					this.DocCategorySecSubModuleMappings.Add((DocCategorySecSubModuleMappingEntity)entity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)entity);
					break;
				case "GenericDataAccessLogs":
					this.GenericDataAccessLogs.Add((GenericDataAccessLogEntity)entity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

        /// <summary> Gets the relations this entity has for a field of the type TypeOfEntity, pointing to entities of type: SecSubModule</summary>
        /// <remarks>Used by subentities which have 2 hierarchy relations without m:n with the same type. This function is used to make sure
        /// the proper refs allocation is used.</remarks>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

        /// <summary> Gets the relations this entity has for a field. Used by prefetch path logic. </summary>
        /// <param name="fieldName">Name of the field of this entity for which the relations should be collected.</param>
        /// <returns>RelationCollection with the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection	toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Module":
					toReturn.Add(Relations.ModuleEntityUsingModuleIdentifier);
					break;
				case "DocAttachments":
					toReturn.Add(Relations.DocAttachmentEntityUsingSsmId);
					break;
				case "DocCategorySecRoleMappings":
					toReturn.Add(Relations.DocCategorySecRoleMappingEntityUsingSsmId);
					break;
				case "DocCategorySecSubModuleMappings":
					toReturn.Add(Relations.DocCategorySecSubModuleMappingEntityUsingSsmId);
					break;
				case "MocSpecificAttributes":
					toReturn.Add(Relations.MocSpecificAttributeEntityUsingSsmId);
					break;
				case "GenericDataAccessLogs":
					toReturn.Add(Relations.GenericDataAccessLogEntityUsingSsmId);
					break;
				case "VESSpecificAttributes":
					toReturn.Add(Relations.VESSpecificAttributeEntityUsingSsmId);
					break;
			default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if any of the fields which are mapped to a perspective are changed.</summary>
		/// <param name="propertyName">Name of one of the properties which is mapped in one or more perspectives. If string.Empty, all perspectives are checked</param>
		/// <returns>True if the field with the property name specified or if an empty string is specified, if any of the fields in the perspectives in which the
		/// field is contained is changed</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the result depends only on the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case "":
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			// Assigning the same module again is a no-op; otherwise the old module is fully
			// detached, with its foreign key reset, before the new one is wired.
			if(_module!=relatedEntity)
			{		
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", StaticSecSubModuleRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[0] );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field, of this entity, to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				case "DocAttachments":
					this.DocAttachments.Add((DocAttachmentEntity)relatedEntity);
					break;
				case "DocCategorySecRoleMappings":
					this.DocCategorySecRoleMappings.Add((DocCategorySecRoleMappingEntity)relatedEntity);
					break;
				case "DocCategorySecSubModuleMappings":
					this.DocCategorySecSubModuleMappings.Add((DocCategorySecSubModuleMappingEntity)relatedEntity);
					break;
				case "MocSpecificAttributes":
					this.MocSpecificAttributes.Add((MocSpecificAttributeEntity)relatedEntity);
					break;
				case "GenericDataAccessLogs":
					this.GenericDataAccessLogs.Add((GenericDataAccessLogEntity)relatedEntity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Disassociates the related entity which is mapped on the field with the name specified. It doesn't update the field containing the foreign key.</summary>
		/// <param name="relatedEntity">Entity to disassociate from this entity</param>
		/// <param name="fieldName">Field name which is mapped onto a related entity's field which is to be disassociated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity that a related entity is removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Module":
					DesetupSyncModule(false, true);
					break;
				case "DocAttachments":
					base.PerformRelatedEntityRemoval(this.DocAttachments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocCategorySecRoleMappings":
					base.PerformRelatedEntityRemoval(this.DocCategorySecRoleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocCategorySecSubModuleMappings":
					base.PerformRelatedEntityRemoval(this.DocCategorySecSubModuleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.MocSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GenericDataAccessLogs":
					base.PerformRelatedEntityRemoval(this.GenericDataAccessLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.VESSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which are depending on this entity. (e.g. OrderDetails for an Order). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on.  (e.g. this Order depends on the Customer referenced).
		/// These entities will have to be persisted before this entity during a
		/// recursive save</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Module is the only entity this one depends on, so a recursive save writes it first;
			// the collections are not listed as depending entities, so they are not saved after
			// this one by that route.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_module!=null)
			{
				toReturn.Add(_module);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive search and prefetch functionality</summary>
		/// <returns>List with EntityCollectionBase instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties here creates any collection that is still null, so the
			// returned list never holds nulls.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DocAttachments);
			toReturn.Add(this.DocCategorySecRoleMappings);
			toReturn.Add(this.DocCategorySecSubModuleMappings);
			toReturn.Add(this.MocSpecificAttributes);
			toReturn.Add(this.GenericDataAccessLogs);
			toReturn.Add(this.VESSpecificAttributes);
			return toReturn;
		}

		/// <summary> Getter method for the fields custom properties, used for DataBinding due omitting the FieldCustomPropertyAttribute from the field properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Populates the objectInfo with member data of this object.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or absent collection, or any collection of an entity marked for
				// deletion, is written as null, so after deserialization these members may be null
				// and are recreated lazily by their properties.
				info.AddValue("_docAttachments", ((_docAttachments!=null) && (_docAttachments.Count>0) && !this.MarkedForDeletion)?_docAttachments:null);
				info.AddValue("_docCategorySecRoleMappings", ((_docCategorySecRoleMappings!=null) && (_docCategorySecRoleMappings.Count>0) && !this.MarkedForDeletion)?_docCategorySecRoleMappings:null);
				info.AddValue("_docCategorySecSubModuleMappings", ((_docCategorySecSubModuleMappings!=null) && (_docCategorySecSubModuleMappings.Count>0) && !this.MarkedForDeletion)?_docCategorySecSubModuleMappings:null);
				info.AddValue("_mocSpecificAttributes", ((_mocSpecificAttributes!=null) && (_mocSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_mocSpecificAttributes:null);
				info.AddValue("_genericDataAccessLogs", ((_genericDataAccessLogs!=null) && (_genericDataAccessLogs.Count>0) && !this.MarkedForDeletion)?_genericDataAccessLogs:null);
				info.AddValue("_vESSpecificAttributes", ((_vESSpecificAttributes!=null) && (_vESSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_vESSpecificAttributes:null);
				// A module on an entity marked for deletion is dropped from the stream.
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities being referenced by this entity object.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecSubModuleRelations().GetAllRelations();
		}

		/// <summary> Creates a predicate bucket to fetch the related entities of type 'DocAttachmentEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoDocAttachments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current SsmId; for a new entity before save that can be null,
			// which then matches no stored child rows through an equality comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocAttachmentFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entities of type 'DocCategorySecRoleMappingEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoDocCategorySecRoleMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategorySecRoleMappingFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entities of type 'DocCategorySecSubModuleMappingEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoDocCategorySecSubModuleMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategorySecSubModuleMappingFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entities of type 'MocSpecificAttributeEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMocSpecificAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocSpecificAttributeFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entities of type 'GenericDataAccessLogEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoGenericDataAccessLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GenericDataAccessLogFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entities of type 'VESSpecificAttributeEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's SsmId</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVESSpecificAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESSpecificAttributeFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));

			return bucket;
		}
		/// <summary> Creates a predicate bucket to fetch the related entity of type 'ModuleEntity' of this entity.</summary>
		/// <returns>Predicate bucket which filters on this entity's ModuleIdentifier</returns>
        public virtual IRelationPredicateBucket GetRelationInfoModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}

		
	
		/// <summary> Creates a new IEntityFactory2 object which is the 'Factory' object for this type Entity which produces entity objects of this type. </summary>
		/// <returns>Requested IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue: _docAttachments</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are enqueued in a fixed order and dequeued in the same order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; adding
			// or reordering one requires changing all three together.
			collectionsQueue.Enqueue(_docAttachments);
			collectionsQueue.Enqueue(_docCategorySecRoleMappings);
			collectionsQueue.Enqueue(_docCategorySecSubModuleMappings);
			collectionsQueue.Enqueue(_mocSpecificAttributes);
			collectionsQueue.Enqueue(_genericDataAccessLogs);
			collectionsQueue.Enqueue(_vESSpecificAttributes);
		}
		
		/// <summary> Gets from the queue the member entity collections with the PersistenceInfo object specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_docAttachments = (EntityCollection<DocAttachmentEntity>)collectionsQueue.Dequeue();
			_docCategorySecRoleMappings = (EntityCollection<DocCategorySecRoleMappingEntity>)collectionsQueue.Dequeue();
			_docCategorySecSubModuleMappings = (EntityCollection<DocCategorySecSubModuleMappingEntity>)collectionsQueue.Dequeue();
			_mocSpecificAttributes = (EntityCollection<MocSpecificAttributeEntity>)collectionsQueue.Dequeue();
			_genericDataAccessLogs = (EntityCollection<GenericDataAccessLogEntity>)collectionsQueue.Dequeue();
			_vESSpecificAttributes = (EntityCollection<VESSpecificAttributeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member entity collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even if it holds no entities.
			toReturn |= (_docAttachments != null);
			toReturn |= (_docCategorySecRoleMappings != null);
			toReturn |= (_docCategorySecSubModuleMappings != null);
			toReturn |= (_mocSpecificAttributes != null);
			toReturn |= (_genericDataAccessLogs != null);
			toReturn |= (_vESSpecificAttributes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same order; a false
			// flag leaves that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocAttachmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocCategorySecRoleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecRoleMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocCategorySecSubModuleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecSubModuleMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GenericDataAccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GenericDataAccessLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory))) : null);
		}

		/// <summary>Gets the related entities for the internal list.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Module", _module);
			toReturn.Add("DocAttachments", _docAttachments);
			toReturn.Add("DocCategorySecRoleMappings", _docCategorySecRoleMappings);
			toReturn.Add("DocCategorySecSubModuleMappings", _docCategorySecSubModuleMappings);
			toReturn.Add("MocSpecificAttributes", _mocSpecificAttributes);
			toReturn.Add("GenericDataAccessLogs", _genericDataAccessLogs);
			toReturn.Add("VESSpecificAttributes", _vESSpecificAttributes);
			return toReturn;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields object to set in the Entity.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets an empty per-field dictionary; the entity-level dictionary also
			// stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmVesselQuery", fieldHashtable);
		}
		#endregion

		#region Custom Entity Type Custom Property Hashtable Getter
		/// <summary>Getter method for the entity custom properties, used for DataBinding due omitting the EntityCustomPropertyAttribute from the Properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom Property Hashtable mode handling
		/// <summary>Gets the custom properties hashtable of the currently active type (all think / typed views)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the fields custom properties hashtable of the currently active type (all think / typed views)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion
		
		#region Delegates headers

		/// <summary> Desetups the sync logic for member _module</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the other entity that the current entity was unset</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call because the call needs the current
			// module to unsubscribe and signal it.
			base.PerformDesetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", StaticSecSubModuleRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "SecSubModules", resetFKFields, new int[] { (int)SecSubModuleFieldIndex.ModuleIdentifier } );
			_module = null;
		}
		#endregion	

	
		/// <summary> Returns a new relations object with the relations of this entity.</summary>
		public static SecSubModuleRelations Relations
		{
			get	{ return new SecSubModuleRelations(); }
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocAttachments
		{
			get
			{
				// Each access builds a fresh path element; only the relation and names are set,
				// with no filter, sort or limit, so callers add those themselves.
				return new PrefetchPathElement2(new EntityCollection<DocAttachmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory))), (IEntityRelation)GetRelationsForField("DocAttachments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, 0, null, null, null, null, "DocAttachments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocCategorySecRoleMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DocCategorySecRoleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecRoleMappingEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategorySecRoleMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecRoleMappingEntity, 0, null, null, null, null, "DocCategorySecRoleMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocCategorySecSubModuleMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DocCategorySecSubModuleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecSubModuleMappingEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategorySecSubModuleMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecSubModuleMappingEntity, 0, null, null, null, null, "DocCategorySecSubModuleMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocSpecificAttributes
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("MocSpecificAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity, 0, null, null, null, null, "MocSpecificAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGenericDataAccessLogs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<GenericDataAccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GenericDataAccessLogEntityFactory))), (IEntityRelation)GetRelationsForField("GenericDataAccessLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity, 0, null, null, null, null, "GenericDataAccessLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESSpecificAttributes
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<VESSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("VESSpecificAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, 0, null, null, null, null, "VESSpecificAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 object which represents the navigator from this entity to a related entity</summary>
		/// <remarks>Only the Path which is sticked purely on this type is set, the custom sort expression and the filter for the target entity are not set.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathModule
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The ModuleIdentifier property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.ModuleIdentifier, value); }		}

		/// <summary>The Rowguid property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SecSubModuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.Rowguid, value); }		}

		/// <summary>The SsmCreatedBy property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String SsmCreatedBy
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.SsmCreatedBy, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmCreatedBy, value); }		}

		/// <summary>The SsmCreatedOn property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.DateTime SsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecSubModuleFieldIndex.SsmCreatedOn, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmCreatedOn, value); }		}

		/// <summary>The SsmDeleted property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.Boolean SsmDeleted
		{
			get { return (System.Boolean)GetValue((int)SecSubModuleFieldIndex.SsmDeleted, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmDeleted, value); }		}

		/// <summary>The SsmId property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String SsmId
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.SsmId, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmId, value); }		}

		/// <summary>The SsmName property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String SsmName
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.SsmName, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmName, value); }		}

		/// <summary>The SsmType property of the Entity SecSubModule<br/><br/></summary>
		public virtual Nullable<System.Int32> SsmType
		{
			// SsmType is read without the default-value substitution used by the other fields, so
			// a database null comes back as null.
			get { return (Nullable<System.Int32>)GetValue((int)SecSubModuleFieldIndex.SsmType, false); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmType, value); }		}

		/// <summary>The SsmUpdatedBy property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String SsmUpdatedBy
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.SsmUpdatedBy, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmUpdatedBy, value); }		}

		/// <summary>The SsmUpdatedOn property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.DateTime SsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SecSubModuleFieldIndex.SsmUpdatedOn, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmUpdatedOn, value); }		}

		/// <summary>The SsmVesselQuery property of the Entity SecSubModule<br/><br/></summary>
		public virtual System.String SsmVesselQuery
		{
			get { return (System.String)GetValue((int)SecSubModuleFieldIndex.SsmVesselQuery, true); }
			set	{ SetValue((int)SecSubModuleFieldIndex.SsmVesselQuery, value); }		}

		/// <summary>Gets / sets the related entity of type 'DocAttachmentEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(DocAttachmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity> DocAttachments
		{
			get { return GetOrCreateEntityCollection<DocAttachmentEntity, DocAttachmentEntityFactory>("SecSubModule", true, false, ref _docAttachments); }
		}

		/// <summary>Gets / sets the related entity of type 'DocCategorySecRoleMappingEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(DocCategorySecRoleMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecRoleMappingEntity> DocCategorySecRoleMappings
		{
			get { return GetOrCreateEntityCollection<DocCategorySecRoleMappingEntity, DocCategorySecRoleMappingEntityFactory>("SecSubModule", true, false, ref _docCategorySecRoleMappings); }
		}

		/// <summary>Gets / sets the related entity of type 'DocCategorySecSubModuleMappingEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(DocCategorySecSubModuleMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocCategorySecSubModuleMappingEntity> DocCategorySecSubModuleMappings
		{
			get { return GetOrCreateEntityCollection<DocCategorySecSubModuleMappingEntity, DocCategorySecSubModuleMappingEntityFactory>("SecSubModule", true, false, ref _docCategorySecSubModuleMappings); }
		}

		/// <summary>Gets / sets the related entity of type 'MocSpecificAttributeEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(MocSpecificAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity> MocSpecificAttributes
		{
			get { return GetOrCreateEntityCollection<MocSpecificAttributeEntity, MocSpecificAttributeEntityFactory>("SecSubModule", true, false, ref _mocSpecificAttributes); }
		}

		/// <summary>Gets / sets the related entity of type 'GenericDataAccessLogEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(GenericDataAccessLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GenericDataAccessLogEntity> GenericDataAccessLogs
		{
			get { return GetOrCreateEntityCollection<GenericDataAccessLogEntity, GenericDataAccessLogEntityFactory>("SecSubModule", true, false, ref _genericDataAccessLogs); }
		}

		/// <summary>Gets / sets the related entity of type 'VESSpecificAttributeEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(VESSpecificAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity> VESSpecificAttributes
		{
			get { return GetOrCreateEntityCollection<VESSpecificAttributeEntity, VESSpecificAttributeEntityFactory>("SecSubModule", true, false, ref _vESSpecificAttributes); }
		}

		/// <summary>Gets / sets related entity of type 'ModuleEntity'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ModuleEntity Module
		{
			get { return _module; }
			set
			{
				// During deserialization the relation is wired directly, avoiding the navigator
				// logic that would signal the other side and touch foreign keys while the graph is
				// only half built.
				if(this.IsDeserializing)
				{
					SetupSyncModule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SecSubModules", "Module", _module, true);
				}
			}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return LLBLGenProIsInHierarchyOfType != SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return(int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity; }
		}

		/// <summary> Method which allows Entities to hook in the OnInitialized event, required by the designtime templates and typed view templates. Should not be Overriden in Entity sub classes, use
		/// OnInitialize instead</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public	event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Setter raises ValidationChanged only when the value actually flips, so repeated
		/// validations with the same outcome are silent.
		/// </summary>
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
		/// Runs every rule in _validationRules. A rule reports a problem by returning a non-empty
		/// string, which is recorded as the error for the field named by the rule key and raises a
		/// change notification for that property. A rule returning null or empty adds nothing but
		/// does not clear an earlier error on that field.
		/// </summary>
		public bool ValidateThis()
		{
            //applies all rules
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
                
            }
				
			// Validity is taken from all recorded field errors, not just those set by this pass,
			// so errors set earlier, for example through SetRelatedEntityFieldError, also make the
			// entity invalid. No rules and no errors gives true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		
		
		
		public bool ByPassAutoAuditing { get; set; }

		 
		/// <summary>
		/// Fills audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, whatever its prefix. Created fields are stamped only
		/// while the entity is new; updated fields are stamped on every save, including the first,
		/// so a new row gets the same user in both places and two close timestamps.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each call, so a save
			// outside a configured container fails here before any field is touched. Setting
			// ByPassAutoAuditing skips this lookup entirely.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				//standard audit fields
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of overwriting it, so
						// a value set by the caller survives when no current user is known.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;

						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC, is stored, so stored values
						// depend on the server's time zone.
						Fields[fieldname].CurrentValue = System.DateTime.Now;

					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = System.DateTime.Now;
				}

			}
		}

		
		/// <summary>
		/// Save hook order matters: audit fields are filled first, then validation runs, then the
		/// key is generated. Validation therefore sees the stamped audit values, but not the
		/// generated primary key, so a rule on SsmId must allow null for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is true the caller owns all four audit fields; nothing here
			// fills them.
			if ( !ByPassAutoAuditing )
			{
				//set audit fields where this have been done
				SetAuditFields();
			}
			
			//when saving an entity, very ase to verify if the entity is up tp specification.
			if (!ValidateThis())
			{
				// All field errors are joined, each on its own line, into one exception message,
				// and the entity is passed along so the caller can inspect it. Throwing here
				// aborts the save, so neither the key generation below nor the database write
				// happens.
				StringBuilder errorBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}
				}
				// Validation failure always throws; there is no path that saves an entity whose
				// ValidateThis returned false.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(),this);
			}			

			// generate primary key
			//	only if concrete evrato generator
			// ------------------
			if ( IsNew )
			{
				// -- only for purely single PK tables
				// ------------------------------------
				if( PrimaryKeyFields.Count == 1)
				{
					// -- PK is type string
					// -------------------
					if ( PrimaryKeyFields[0].DataType == typeof(string))
					{
						// -- entity PK value is null (not set)
						// -----------------------------------
						if ( PrimaryKeyFields[0].CurrentValue == null)
						{
							// get primary key service
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator svckeygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// apply standard EvraTo logic
							if ( svckeygen.IsEvraToStandardIdentifier( this ) )
							{
								// A key is generated only when the entity is new, has exactly one
								// primary key field, that field is a string, it is still null, and
								// the generator accepts this entity. An explicit key, such as one
								// passed to the SsmId constructor, is never replaced; an empty
								// string counts as set and is kept.
								string genkey = svckeygen.GeneratePrimaryKey( this );
								PrimaryKeyFields[0].CurrentValue = genkey;
							}
						}
					}
				}
			}
			
		}


	
		/// <summary>
		/// Records an error for a field from outside the rule list and notifies listeners for that
		/// field. The error stays recorded, so the next ValidateThis and the next save will treat
		/// the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
