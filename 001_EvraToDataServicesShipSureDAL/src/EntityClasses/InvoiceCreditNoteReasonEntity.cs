using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceCreditNoteReason'.<br/><br/></summary>
	[Serializable]
	public class InvoiceCreditNoteReasonEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity> _invoiceTemporaryCreditNoteReasonMappings;
		private InvoiceReasonCategoryEntity _invoiceReasonCategory;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceReasonCategory</summary>
			public static readonly string InvoiceReasonCategory = "InvoiceReasonCategory";
			/// <summary>Member name InvoiceHeaderTemporaries</summary>
			public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
			/// <summary>Member name InvoiceTemporaryCreditNoteReasonMappings</summary>
			public static readonly string InvoiceTemporaryCreditNoteReasonMappings = "InvoiceTemporaryCreditNoteReasonMappings";
		}
		static InvoiceCreditNoteReasonEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public InvoiceCreditNoteReasonEntity():base("InvoiceCreditNoteReasonEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceCreditNoteReasonEntity(IEntityFields2 fields):base("InvoiceCreditNoteReasonEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceCreditNoteReasonEntity</param>
		public InvoiceCreditNoteReasonEntity(IValidator validator):base("InvoiceCreditNoteReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>CTor</summary>
		public InvoiceCreditNoteReasonEntity(System.String icnId):base("InvoiceCreditNoteReasonEntity")
		{
			InitClassEmpty(null, null);
			IcnId = icnId;
		}

		/// <summary>CTor</summary>
		public InvoiceCreditNoteReasonEntity(System.String icnId, IValidator validator):base("InvoiceCreditNoteReasonEntity")
		{
			InitClassEmpty(validator, null);
			IcnId = icnId;
		}
		
		/// <summary> CTor</summary>
		/// <remarks>Required for Deserialization-ctor</remarks>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceCreditNoteReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EntityCollection<InvoiceHeaderTemporaryEntity>));
				_invoiceTemporaryCreditNoteReasonMappings = (EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity>)info.GetValue("_invoiceTemporaryCreditNoteReasonMappings", typeof(EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity>));
				_invoiceReasonCategory = (InvoiceReasonCategoryEntity)info.GetValue("_invoiceReasonCategory", typeof(InvoiceReasonCategoryEntity));
				if(_invoiceReasonCategory!=null)
				{
					_invoiceReasonCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endif


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		/// <remarks>As this method is called from a point in code which isn't threadsafe, it shouldn't perform any thread-unsafe operations.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceCreditNoteReasonFieldIndex)fieldIndex)
			{
				case InvoiceCreditNoteReasonFieldIndex.IrcId:
					DesetupSyncInvoiceReasonCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceReasonCategory":
					InvoiceReasonCategory = (InvoiceReasonCategoryEntity)entity;
					break;
				case "InvoiceHeaderTemporaries":
					InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "InvoiceTemporaryCreditNoteReasonMappings":
					InvoiceTemporaryCreditNoteReasonMappings.Add((InvoiceTemporaryCreditNoteReasonMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which aren't recursive (so not specified in this entity (self referencing)). The relations defined
		/// in the related entity targeting to this entity aren't feasible to traverse and are therefore not part of the returned set.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the feasible relations which aren't recursive</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which aren't recursive (so not specified in this entity (self referencing)). The relations defined
		/// in the related entity targeting to this entity aren't feasible to traverse and are therefore not part of the returned set.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the feasible relations which aren't recursive</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceReasonCategory":
					toReturn.Add(Relations.InvoiceReasonCategoryEntityUsingIrcId);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvReasonId);
					break;
				case "InvoiceTemporaryCreditNoteReasonMappings":
					toReturn.Add(Relations.InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property which has been changed.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which maps the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceReasonCategory":
					SetupSyncInvoiceReasonCategory(relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "InvoiceTemporaryCreditNoteReasonMappings":
					InvoiceTemporaryCreditNoteReasonMappings.Add((InvoiceTemporaryCreditNoteReasonMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which maps the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will maintain the correct status for the other end of the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceReasonCategory":
					DesetupSyncInvoiceReasonCategory(false, true);
					break;
				case "InvoiceHeaderTemporaries":
					PerformRelatedEntityRemoval(InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryCreditNoteReasonMappings":
					PerformRelatedEntityRemoval(InvoiceTemporaryCreditNoteReasonMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity depends on through a relation marked as 'depending relation'. (e.g. if this entity
		/// contains a field of a related entity as FK, it's required for this related entity to be saved first.) The dependencies are NOT followed recursively.
		/// This means that if a entity returned in this list also has dependencies, the dependencies of that entity are not included. This method should not be
		/// used for saving entity graphs, but can be used to determine whether entities are dirty because their dependencies have been saved</summary>
		/// <returns> List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity through a relation marked as 'depending relation'. (e.g. when this entity
		/// contains a FK field, for which a the entities which are targeted are depending on this entity). The dependencies are NOT followed recursively.
		/// This means that if a entity returned in this list also has entities depending on it, these entities are not included. This method should not be used
		/// for saving entity graphs, but can be used to determine whether entities are dirty because their dependencies have been saved</summary>
		/// <returns>List of entities depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceReasonCategory!=null)
			{
				toReturn.Add(_invoiceReasonCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections stored as member variables in this entity, for recursive graph traversing</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InvoiceHeaderTemporaries);
			toReturn.Add(InvoiceTemporaryCreditNoteReasonMappings);
			return toReturn;
		}

#if !CF
		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && (_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null);
				info.AddValue("_invoiceTemporaryCreditNoteReasonMappings", ((_invoiceTemporaryCreditNoteReasonMappings!=null) && (_invoiceTemporaryCreditNoteReasonMappings.Count>0) && !this.MarkedForDeletion)?_invoiceTemporaryCreditNoteReasonMappings:null);
				info.AddValue("_invoiceReasonCategory", (!this.MarkedForDeletion?_invoiceReasonCategory:null));
			}

			base.GetObjectData(info, context);
		}
		#endif
		
		/// <summary>Gets all relations of this entity, whether or not they're recursive</summary>
		/// <returns>All relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceCreditNoteReasonRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'InvoiceHeaderTemporaries' using a relation of type '1:n'</summary>
		/// <returns>A set of filter predicates representing the relation of type '1:n'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvReasonId, null, ComparisonOperator.Equal, this.IcnId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvoiceTemporaryCreditNoteReasonMappings' using a relation of type '1:n'</summary>
		/// <returns>A set of filter predicates representing the relation of type '1:n'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryCreditNoteReasonMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryCreditNoteReasonMappingFields.IcnId, null, ComparisonOperator.Equal, this.IcnId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InvoiceReasonCategory' using a relation of type 'm:1'</summary>
		/// <returns>A set of filter predicates representing the relation of type 'm:1'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceReasonCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceReasonCategoryFields.IrcId, null, ComparisonOperator.Equal, this.IrcId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object to produce entities of this entity's type.</summary>
		/// <returns>The factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCreditNoteReasonEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_invoiceTemporaryCreditNoteReasonMappings);
		}
	
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			_invoiceTemporaryCreditNoteReasonMappings = (EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._invoiceHeaderTemporaries != null;
			toReturn |= this._invoiceTemporaryCreditNoteReasonMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryCreditNoteReasonMappingEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets all related data objects, stored in member variables of this entity. The name of the members is the key, the related objects collection is the value.
		/// </summary>
		/// <returns>A dictionary with per member variables of type EntityCollection, a collection to access these member variables</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceReasonCategory", _invoiceReasonCategory);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("InvoiceTemporaryCreditNoteReasonMappings", _invoiceTemporaryCreditNoteReasonMappings);
			return toReturn;
		}
				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes all hashtables for the purpose of quickly supplying custom properties based on fieldname.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Reason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _invoiceReasonCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceReasonCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceReasonCategory, new PropertyChangedEventHandler( OnInvoiceReasonCategoryPropertyChanged ), "InvoiceReasonCategory", StaticInvoiceCreditNoteReasonRelations.InvoiceReasonCategoryEntityUsingIrcIdStatic, true, signalRelatedEntity, "InvoiceCreditNoteReasons", resetFKFields, new int[] { (int)InvoiceCreditNoteReasonFieldIndex.IrcId } );
			_invoiceReasonCategory = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceReasonCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceReasonCategory(IEntityCore relatedEntity)
		{
			if(_invoiceReasonCategory!=relatedEntity)
			{		
				DesetupSyncInvoiceReasonCategory(true, true);
				_invoiceReasonCategory = (InvoiceReasonCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceReasonCategory, new PropertyChangedEventHandler( OnInvoiceReasonCategoryPropertyChanged ), "InvoiceReasonCategory", StaticInvoiceCreditNoteReasonRelations.InvoiceReasonCategoryEntityUsingIrcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type 'InvoiceReasonCategory'</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnInvoiceReasonCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceCreditNoteReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceCreditNoteReasonRelations Relations
		{
			get	{ return new InvoiceCreditNoteReasonRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <returns>Dictionary with the custom properties of this entity type.</returns>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Returns prefetch path element for target property 'InvoiceHeaderTemporaries' using relation 'InvoiceHeaderTemporaryEntityUsingInvReasonId'</summary>
		/// <returns>Relation prefetch path</returns>
		/// <remarks>Should be used for prefetch path definition like DataAccessAdapter.FetchEntityCollection(new EntityCollection&lt;SomeEntity&gt;(), new IncludeFieldsList(), new RelationPredicateBucket(), filterToUse, SomeEntity.PrefetchPathSomeRelation)</remarks>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element for target property 'InvoiceTemporaryCreditNoteReasonMappings' using relation 'InvoiceTemporaryCreditNoteReasonMappingEntityUsingIcnId'</summary>
		/// <returns>Relation prefetch path</returns>
		/// <remarks>Should be used for prefetch path definition like DataAccessAdapter.FetchEntityCollection(new EntityCollection&lt;SomeEntity&gt;(), new IncludeFieldsList(), new RelationPredicateBucket(), filterToUse, SomeEntity.PrefetchPathSomeRelation)</remarks>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryCreditNoteReasonMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryCreditNoteReasonMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryCreditNoteReasonMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, 0, null, null, null, null, "InvoiceTemporaryCreditNoteReasonMappings", RelationType.OneToMany);}
		}

		/// <summary>Returns prefetch path element for target property 'InvoiceReasonCategory' using relation 'InvoiceReasonCategoryEntityUsingIrcId'</summary>
		/// <returns>Relation prefetch path</returns>
		/// <remarks>Should be used for prefetch path definition like DataAccessAdapter.FetchEntityCollection(new EntityCollection&lt;SomeEntity&gt;(), new IncludeFieldsList(), new RelationPredicateBucket(), filterToUse, SomeEntity.PrefetchPathSomeRelation)</remarks>
		public static IPrefetchPathElement2 PrefetchPathInvoiceReasonCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceReasonCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceReasonCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceReasonCategoryEntity, 0, null, null, null, null, "InvoiceReasonCategory", RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Dictionary used to get custom properties in the entity (based on type)</summary>
		#if !CF
		[Browsable(false)]
		[XmlIgnore]
		#endif
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceCreditNoteReasonEntity.CustomProperties; } }
		
		/// <summary>Dictionary used to get field custom properties in the entity (based on type)</summary>
		/// <returns>Dictionary with per field a custom property hashtable.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>Dictionary used to get field custom properties in the entity (based on type)</summary>
		#if !CF
		[Browsable(false)]
		[XmlIgnore]
		#endif
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceCreditNoteReasonEntity.FieldsCustomProperties;}}
		#endregion
		
			/// <summary>The IcnId property of the Entity InvoiceCreditNoteReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "invoice_credit_note_reason"."icn_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IcnId
		{
			get { return (System.String)GetValue((int)InvoiceCreditNoteReasonFieldIndex.IcnId, true); }
			set	{ SetValue((int)InvoiceCreditNoteReasonFieldIndex.IcnId, value); }
		}

		/// <summary>The IrcId property of the Entity InvoiceCreditNoteReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "invoice_credit_note_reason"."irc_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String IrcId
		{
			get { return (System.String)GetValue((int)InvoiceCreditNoteReasonFieldIndex.IrcId, true); }
			set	{ SetValue((int)InvoiceCreditNoteReasonFieldIndex.IrcId, value); }
		}

		/// <summary>The Reason property of the Entity InvoiceCreditNoteReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "invoice_credit_note_reason"."reason".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)InvoiceCreditNoteReasonFieldIndex.Reason, true); }
			set	{ SetValue((int)InvoiceCreditNoteReasonFieldIndex.Reason, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceCreditNoteReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "invoice_credit_note_reason"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): Uuid, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceCreditNoteReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceCreditNoteReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, InvoiceHeaderTemporaryEntityFactory>("InvoiceCreditNoteReason", true, false, ref _invoiceHeaderTemporaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceTemporaryCreditNoteReasonMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(InvoiceTemporaryCreditNoteReasonMappingEntity))]
		public virtual EntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity> InvoiceTemporaryCreditNoteReasonMappings
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryCreditNoteReasonMappingEntity, InvoiceTemporaryCreditNoteReasonMappingEntityFactory>("InvoiceCreditNoteReason", true, false, ref _invoiceTemporaryCreditNoteReasonMappings); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceReasonCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceReasonCategoryEntity InvoiceReasonCategory
		{
			get	{ return _invoiceReasonCategory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceReasonCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceCreditNoteReasons", "InvoiceReasonCategory", _invoiceReasonCategory, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. As it's a protected method, it can be only called by this class Hierarchical Inheritance doesn't and won't support GetHierarchyType</summary>
		/// <return>InheritanceHierarchyType.None</return>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceCreditNoteReasonEntity; } }

		/// <summary>Executes actions after the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Occurs when validation state changes</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Indicates whether the current object is valid, if the validation rules are fullfilled</summary>
		public bool IsValidEntity {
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
		
		/// <summary>Validates the current entity</summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var entityFieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (entityFieldName.EndsWith("CreatedBy"))
					{
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

					if (entityFieldName.EndsWith("CreatedOn"))
					{
						Fields[entityFieldName].CurrentValue = DateTime.Now;
					}
				}

				if (entityFieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
                        Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}

				if (entityFieldName.EndsWith("UpdatedOn"))
				{
					Fields[entityFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Toggles whether to perform the auto-stamping of CreatedOn, CreatedBy, UpdatedOn,
		/// UpdatedBy fields prior to save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Executes actions before the entity is saved</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errorStr = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						errorStr.Append(Environment.NewLine);
						errorStr.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
																	  "Please review the following errors - " + Environment.NewLine +
																	  errorStr.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the error on field.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
