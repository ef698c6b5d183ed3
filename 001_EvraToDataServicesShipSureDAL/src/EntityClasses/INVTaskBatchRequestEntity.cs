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
	/// <summary>Entity class which represents the entity 'INVTaskBatchRequest'.</summary>
	[Serializable]
	public class INVTaskBatchRequestEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity> _iNVBatchSalesInvoiceIssueDetails;
		private AcccompanyEntity _acccompany;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static INVTaskBatchRequestEntity()
		{
			SetupCustomPropertyHashtables();
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public INVTaskBatchRequestEntity()
			: base("INVTaskBatchRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="INVTaskBatchRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public INVTaskBatchRequestEntity(IEntityFields2 fields)
			: base("INVTaskBatchRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="INVTaskBatchRequestEntity"/> class using a predefined validator.</summary>
		/// <param name="validator">The custom validator object for this INVTaskBatchRequestEntity</param>
		public INVTaskBatchRequestEntity(IValidator validator)
			: base("INVTaskBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="INVTaskBatchRequestEntity"/> class.</summary>
		/// <param name="tbrId">PK value for INVTaskBatchRequest which data should be fetched into this INVTaskBatchRequest object</param>
		public INVTaskBatchRequestEntity(System.String tbrId)
			: base("INVTaskBatchRequestEntity")
		{
			InitClassEmpty(null, null);
			this.TbrId = tbrId;
		}

		/// <summary>Initializes a new instance of the <see cref="INVTaskBatchRequestEntity"/> class using a predefined validator.</summary>
		/// <param name="tbrId">PK value for INVTaskBatchRequest which data should be fetched into this INVTaskBatchRequest object</param>
		/// <param name="validator">The custom validator object for this INVTaskBatchRequestEntity</param>
		public INVTaskBatchRequestEntity(System.String tbrId, IValidator validator)
			: base("INVTaskBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.TbrId = tbrId;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected INVTaskBatchRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_iNVBatchSalesInvoiceIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>)info.GetValue("_iNVBatchSalesInvoiceIssueDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}
		

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((INVTaskBatchRequestFieldIndex)fieldIndex)
			{
				case INVTaskBatchRequestFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				case INVTaskBatchRequestFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity to this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					this.INVBatchSalesInvoiceIssueDetails.Add((INVBatchSalesInvoiceIssueDetailsEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the corresponding entity for a certain entityfield. If there is no relation, or the fieldname isn't known, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>Set of relations from a source entity field to a target entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the corresponding entity for a certain entityfield. If there is no relation, or the fieldname isn't known, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>Set of relations from a source entity field to a target entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(INVTaskBatchRequestEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "InvoiceBatchStatusMaster":
					toReturn.Add(INVTaskBatchRequestEntity.Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					toReturn.Add(INVTaskBatchRequestEntity.Relations.INVBatchSalesInvoiceIssueDetailsEntityUsingTbrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if for the property with the name specified a relation is known, which is a relation with an end point of this entity and a start point of the entity which the property with the name specified references.</summary>
		/// <param name="propertyName">Name of the property the relation must be checked of.</param>
		/// <returns>True if the relation has more than 1 type of end entity possible, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return(numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity property.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					this.INVBatchSalesInvoiceIssueDetails.Add((INVBatchSalesInvoiceIssueDetailsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified which is pointing to the entity specified. If the property is a single property, the 'toBeRemoved' parameter isn't used.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity property.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					base.PerformRelatedEntityRemoval(INVBatchSalesInvoiceIssueDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a relation to, if available. The returned entities are all entities which directly it has a relation to.</summary>
		/// <returns>A List with entity objects directly related to this entity in an 1:n relation, nor 1:1</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, if available. The returned entities are all entities which directly it has a relation to.</summary>
		/// <returns>A List with entity objects directly related to this entity in an 1:1 or m:1 relation</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The returned collections are all EntityCollection(Of T) instances.</summary>
		/// <returns>A List with the entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.INVBatchSalesInvoiceIssueDetails);

			return toReturn;
		}

#if !CF
		
		/// <summary>Called during deserialization, to set the object back to the state it was in when serialization happened. Produces a fast clone of the object, without any related entities which are not directly coupled to this entity. May only be called on a deserialized object, not on a new object.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_iNVBatchSalesInvoiceIssueDetails", ((_iNVBatchSalesInvoiceIssueDetails!=null) && (_iNVBatchSalesInvoiceIssueDetails.Count>0) && !this.MarkedForDeletion)?_iNVBatchSalesInvoiceIssueDetails:null);
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_invoiceBatchStatusMaster", (!this.MarkedForDeletion?_invoiceBatchStatusMaster:null));
			}

			base.GetObjectData(info, context);
		}
		
#endif
		
		/// <summary>Gets all relations of this entityType with other entity types. Useful for usage in services like Dataservices, insight in model structure etc.</summary>
		/// <returns>All IEntityRelation objects for this entityType.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new INVTaskBatchRequestRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'INVBatchSalesInvoiceIssueDetails' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoINVBatchSalesInvoiceIssueDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(INVBatchSalesInvoiceIssueDetailsFields.TbrId, null, ComparisonOperator.Equal, this.TbrId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceBatchStatusMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(INVTaskBatchRequestEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._iNVBatchSalesInvoiceIssueDetails);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._iNVBatchSalesInvoiceIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._iNVBatchSalesInvoiceIssueDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVBatchSalesInvoiceIssueDetailsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			toReturn.Add("INVBatchSalesInvoiceIssueDetails", _iNVBatchSalesInvoiceIssueDetails);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrCreatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbrUpdatedOn", fieldHashtable);
		}
		#endregion

		#region Included code

		#endregion
		#region NestedClasses

		#region Combined SetupSync(One2One relations)
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVTaskBatchRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "INVTaskBatchRequests", resetFKFields, new int[] { (int)INVTaskBatchRequestFieldIndex.CoyId } );
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			if(_acccompany==relatedEntity)
			{
				return;
			}
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVTaskBatchRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from the member variable _acccompany</summary>
		/// <remarks>This handler will be executed on the thread which changed the property on the related Entity and can hence raise unexpected exceptions. Usually it is more expected to receive the related entity event (AcccompanyPropertyChanged) instead.</remarks>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVTaskBatchRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "INVTaskBatchRequests", resetFKFields, new int[] { (int)INVTaskBatchRequestFieldIndex.BsmId } );
			_invoiceBatchStatusMaster = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			if(_invoiceBatchStatusMaster==relatedEntity)
			{
				return;
			}
			DesetupSyncInvoiceBatchStatusMaster(true, true);
			_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticINVTaskBatchRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from the member variable _invoiceBatchStatusMaster</summary>
		/// <remarks>This handler will be executed on the thread which changed the property on the related Entity and can hence raise unexpected exceptions. Usually it is more expected to receive the related entity event (InvoiceBatchStatusMasterPropertyChanged) instead.</remarks>
		private void OnInvoiceBatchStatusMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion


		/// <summary>Initializes the member collections of this entity</summary>
		/// <remarks>Used internally.</remarks>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();	
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes this class empty</summary>
		/// <param name="validator">The validator object for this INVTaskBatchRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static INVTaskBatchRequestRelations Relations { get { return new INVTaskBatchRequestRelations(); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Hashtable with custom properties</returns>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'INVBatchSalesInvoiceIssueDetails' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathINVBatchSalesInvoiceIssueDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVBatchSalesInvoiceIssueDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("INVBatchSalesInvoiceIssueDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVBatchSalesInvoiceIssueDetailsEntity, 0, null, null, null, null, "INVBatchSalesInvoiceIssueDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceBatchStatusMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", RelationType.ManyToOne); }
		}

		/// <summary>Gets all string fields which have one or more custom properties set. </summary>
		/// <returns>Dictionary of field names (string) which have custom properties and their custom properties (name, value), or an empty collection if no fields with custom properties are present</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties	{ get { return _fieldsCustomProperties;	} }
                                            
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Hashtable with custom properties</returns>
        [Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
                                            
		/// <summary>Gets all string fields which have one or more custom properties set. </summary>
		/// <returns>Dictionary of field names (string) which have custom properties and their custom properties (name, value), or an empty collection if no fields with custom properties are present</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;	} }

		/// <summary> The BsmId property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."BsmId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.BsmId, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.BsmId, value); }
		}

		/// <summary> The CoyId property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."CoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.CoyId, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.CoyId, value); }
		}

		/// <summary> The Rowguid property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)INVTaskBatchRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.Rowguid, value); }
		}

		/// <summary> The TaskId property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TaskId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TaskId
		{
			get { return (System.Guid)GetValue((int)INVTaskBatchRequestFieldIndex.TaskId, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TaskId, value); }
		}

		/// <summary> The TbrCategory property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrCategory".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TbrCategory
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.TbrCategory, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrCategory, value); }
		}

		/// <summary> The TbrCreatedBy property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrCreatedBy
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedBy, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedBy, value); }
		}

		/// <summary> The TbrCreatedOn property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TbrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedOn, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedOn, value); }
		}

		/// <summary> The TbrCreatedOnUtc property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrCreatedOnUTC".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		 public virtual System.Nullable<System.DateTime> TbrCreatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedOnUtc, false); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrCreatedOnUtc, value); }
		}

		/// <summary> The TbrDescription property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TbrDescription
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.TbrDescription, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrDescription, value); }
		}

		/// <summary> The TbrId property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TbrId
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.TbrId, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrId, value); }
		}

		/// <summary> The TbrUpdatedBy property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TbrUpdatedBy
		{
			get { return (System.String)GetValue((int)INVTaskBatchRequestFieldIndex.TbrUpdatedBy, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrUpdatedBy, value); }
		}

		/// <summary> The TbrUpdatedOn property of the Entity INVTaskBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVTaskBatchRequest"."TbrUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TbrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)INVTaskBatchRequestFieldIndex.TbrUpdatedOn, true); }
			set	{ SetValue((int)INVTaskBatchRequestFieldIndex.TbrUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'INVBatchSalesInvoiceIssueDetailsEntity' which has to be handled as a collection. <br/><br/></summary>
		/// <remarks>Mapped on  referenced entity: "INVBatchSalesInvoiceIssueDetailsEntity", navigator field name: "INVBatchSalesInvoiceIssueDetails".</remarks>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.INVBatchSalesInvoiceIssueDetailsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity> INVBatchSalesInvoiceIssueDetails 
		{ 
			get
			{
				return GetOrCreateEntityCollection<INVBatchSalesInvoiceIssueDetailsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.INVBatchSalesInvoiceIssueDetailsEntityFactory>("INVTaskBatchRequest", true, false, ref _iNVBatchSalesInvoiceIssueDetails);
			}
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be handled as an entity. <br/><br/></summary>
		/// <remarks>Mapped on  referenced entity: "AcccompanyEntity", navigator field name: "Acccompany"</remarks>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "INVTaskBatchRequests", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be handled as an entity. <br/><br/></summary>
		/// <remarks>Mapped on  referenced entity: "InvoiceBatchStatusMasterEntity", navigator field name: "InvoiceBatchStatusMaster"</remarks>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get { return _invoiceBatchStatusMaster; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "INVTaskBatchRequests", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}

		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the TargetPerEntityType enum.</summary>
		/// <returns>True if this entity is a subType of the entity represented by the enum value</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Determines whether this entity is a subType</summary>
		/// <returns>True if this entity is a subtype</returns>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <returns>TargetPerEntityType value for entity type in enum</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity; } }

		#endregion

		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var result in _validationRules)
            {
                var response = result.Value.Invoke();

                if (!string.IsNullOrEmpty(response))
                {
                    SetEntityFieldError(result.Key, response, false);
                    OnPropertyChanged(result.Key);
                }
            }

            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if(!ByPassAutoAuditing)
                SetAuditFields();

            if (ValidateThis() == false)
            {
                StringBuilder errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(entry.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }



            if (this.IsNew)
            {
                switch (PrimaryKeyFields.Count)
                {
                    case 1 when PrimaryKeyFields[0].DataType == typeof(System.String):
                        {
                            // Generate new primary key. Only supports a single primary key that is a string.   
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                    PrimaryKeyFields[0].CurrentValue = id;
                                }
                            }
                            break;
                        }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			public static readonly string INVBatchSalesInvoiceIssueDetails = "INVBatchSalesInvoiceIssueDetails";
		}
    }
}
