using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNRechargeRecoverySupportingDoc'.<br/><br/></summary>
	[Serializable]
	public class FNRechargeRecoverySupportingDocEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static FNRechargeRecoverySupportingDocEntity()
		{
			// Runs once per type, so every instance shares the same custom property tables.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	




		/// <summary> Initializes a new instance of the <see cref="FNRechargeRecoverySupportingDocEntity"/> class.</summary>
		public FNRechargeRecoverySupportingDocEntity():base("FNRechargeRecoverySupportingDocEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNRechargeRecoverySupportingDocEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNRechargeRecoverySupportingDocEntity(IEntityFields2 fields):base("FNRechargeRecoverySupportingDocEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNRechargeRecoverySupportingDocEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNRechargeRecoverySupportingDocEntity</param>
		public FNRechargeRecoverySupportingDocEntity(IValidator validator):base("FNRechargeRecoverySupportingDocEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FNRechargeRecoverySupportingDocEntity"/> class.</summary>
		/// <param name="rsdId">PK value for FNRechargeRecoverySupportingDoc which data should be fetched into this FNRechargeRecoverySupportingDoc object</param>
		public FNRechargeRecoverySupportingDocEntity(System.String rsdId):base("FNRechargeRecoverySupportingDocEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. No data is fetched here, so the remaining fields stay empty
			// until an adapter fills them.
			RsdId = rsdId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNRechargeRecoverySupportingDocEntity"/> class.</summary>
		/// <param name="rsdId">PK value for FNRechargeRecoverySupportingDoc which data should be fetched into this FNRechargeRecoverySupportingDoc object</param>
		/// <param name="validator">The custom validator object for this FNRechargeRecoverySupportingDocEntity</param>
		public FNRechargeRecoverySupportingDocEntity(System.String rsdId, IValidator validator):base("FNRechargeRecoverySupportingDocEntity")
		{
			InitClassEmpty(validator, null);
			RsdId = rsdId;
		}

		/// <summary> The Xml Serialization constructor.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNRechargeRecoverySupportingDocEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization optimization, the related invoice header is not read back
			// here, and FixupDeserialization is not called from this constructor. This mirrors
			// GetObjectData, which writes the header only when the mode is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					// The AfterSave handler does not survive serialization, so it is wired up
					// again on the restored header.
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function makes sure the referenced object (if any) is de-sync'ed or nulled as well, if needed</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNRechargeRecoverySupportingDocFieldIndex)fieldIndex)
			{
				// Changing RsdInvId directly detaches the cached header object and signals it, but
				// the FK is not reset here, so the newly assigned id is kept.
				case FNRechargeRecoverySupportingDocFieldIndex.RsdInvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has defined. If the entity has no relations defined, it will create a empty relationcollection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation Collection object containing all the relations which apply for the property passed in in Fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation Collection object containing all the relations which apply for the property passed in in Fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingRsdInvId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// 	     will check up till which level the entity tree is obsolete.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations, so fieldIndex stays -1 and the answer always comes
			// from the base class.
			int fieldIndex = -1;
			switch(propertyName)
			{
				default:
					break;
			}

			return ((fieldIndex > -1) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of this Entity to set the related entity to.</param>
		protected override	void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of this Entity to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Unsetting the relation resets the RsdInvId FK field and does not signal back
					// to the header side.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list with depending related entities, that is to say: entities of which fields are needed to save this entity. For example,
		/// for an OrderEntity this method returns the customer it points to (by returning an instance of CustomerEntity), which field(s)
		/// are in the depending related entities list, so they're saved before the order is saved.</summary>
		/// <returns>Collection with IEntity2 objects which represent the entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with dependent related entities, that is to say: entities of which one or more fields are needed to save that entity first. For example,
		/// for a CustomerEntity this method returns a collection with OrderEntity objects, which have a CustomerEntity in the property 'Customer'.</summary>
		/// <returns>Collection with IEntity2 objects which represent entities this entity depends on. Some of these related entities need to saved before this entity
		///           can be saved. This method returns those entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The invoice header, when loaded, is saved before this record, because this record's
			// RsdInvId depends on it.
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity, which have 1:n or 1:1 (n:1) relations where the other
		/// side is a dependent entity, meaning: those entities cannot be saved if the current entity isn't saved first.</summary>
		/// <returns>Collection with IEntityCollection2 objects which represent entities which have a dependent relation on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null header, so the deleted record
				// does not carry its invoice graph across.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, to be re-created on an entity clone</summary>
		/// <returns>List with all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNRechargeRecoverySupportingDocRelations().GetAllRelations();
		}



	
		/// <summary>Gets the relation info specific for the InvoiceHeaderTemporaryEntity instance pointed to by the 
		/// InvoiceHeaderTemporary property of this entity. For PK side of 1:1 relations, this method will return relation
		/// information which it needs to be able to update/insert into the referencing FK field.</summary>
		/// <returns>IRelationPredicateBucket with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the header whose InvId equals this record's RsdInvId. A null
			// RsdInvId makes the predicate compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.RsdInvId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for FNRechargeRecoverySupportingDocEntity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNRechargeRecoverySupportingDocEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue (m_collectionsQueue), so they will be scanned and processed with the recursive save framework routines.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Process the member collections queue. collections which are in the queue will be traced, and their member collections will be traced as well as well as their member entities' depending and dependent relations.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entitycollections</summary>
		/// <returns>
		/// 	<br/><br/>True if the member entity collection isn't null and has more than 0 entities in it
		/// 	<br/><br/>False if the member entity collection is null or the member entity collection has 0 entities
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

/// <summary>Create a list of member entitycollections which are directly referenced by this entity, and reachable through CLR references by this entity. For
		/// 		 example, if this entity has a FK to another entity, than the one which it references is omitted. Only outgoing references are followed.</summary>
		/// <param name="collectionsQueue">queue with all member collections, found by traversing the graph emerged from this entity</param>
		/// <param name="requiredQueue">queue with booleans which indicate whether the entity is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a dictionary of related entities, contained in this entity.</summary>
		/// <returns>
		/// 	<br/><br/>Dictionary containing related entities (value) which are mapped to fieldnames (key).
		/// </returns>
		protected override Dictionary<string,object> GetRelatedData()
		{	
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is always added, even when the header is null, so consumers see the key
			// with a null value.
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty table. The key set must match the entity's field
			// names, because callers look fields up by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdEttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdIndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdInvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdIsIncludeOnInvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RsdUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNRechargeRecoverySupportingDocRelations.InvoiceHeaderTemporaryEntityUsingRsdInvIdStatic, true, signalRelatedEntity, "FNRechargeRecoverySupportingDocs", resetFKFields, new int[] { (int)FNRechargeRecoverySupportingDocFieldIndex.RsdInvId } );		
			_invoiceHeaderTemporary = null;
		}
		
		/// <summary> setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already attached does nothing. Any other value first
			// detaches the old header and resets the FK, then attaches the new one. Null ends up
			// detached with no header attached.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNRechargeRecoverySupportingDocRelations.InvoiceHeaderTemporaryEntityUsingRsdInvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of the referenced _invoiceHeaderTemporary is changed. The event is propagated through this entity, so event subscribers
		/// don't have to formally subscribe to all navigators hooked up onto this entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInvoiceHeaderTemporaryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNRechargeRecoverySupportingDocEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null, a fresh field set is created, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();





			OnInitialized();
		}


		/// <summary>Gets the singleton instance of the FNRechargeRecoverySupportingDocRelations relations class.</summary>
		public static FNRechargeRecoverySupportingDocRelations Relations { get {return new FNRechargeRecoverySupportingDocRelations();}	}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path for InvoiceHeaderTemporaryEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for
			// "InvoiceHeaderTemporary". Any other name gives an empty collection and would fail
			// here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNRechargeRecoverySupportingDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#region Custom Entity code
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override  Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNRechargeRecoverySupportingDocEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the entity type's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets a value indicating what kind of Field Custom Properties this entity has.</summary>
		[Browsable(false), XmlIgnore]
		protected override  Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNRechargeRecoverySupportingDocEntity.FieldsCustomProperties; }
		}

public virtual System.String DocumentDescription
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.DocumentDescription, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.DocumentDescription, value);}
		}

		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.Rowguid, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.Rowguid, value);}
		}

		public virtual System.String RsdCreatedBy
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedBy, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedBy, value);}
		}

		public virtual System.Nullable<System.DateTime> RsdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedOn, false); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedOn, value);}
		}

		public virtual System.String RsdEttId
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdEttId, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdEttId, value);}
		}

		public virtual System.String RsdId
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdId, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdId, value);}
		}

		public virtual System.String RsdIndId
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdIndId, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdIndId, value);}
		}

		public virtual System.String RsdInvId
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdInvId, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdInvId, value);}
		}

		public virtual System.Boolean RsdIsIncludeOnInvoice
		{
			get { return (System.Boolean)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdIsIncludeOnInvoice, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdIsIncludeOnInvoice, value);}
		}

		public virtual System.String RsdUpdatedBy
		{
			get { return (System.String)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedBy, true); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedBy, value);}
		}

		public virtual System.Nullable<System.DateTime> RsdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)this.GetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedOn, false); }			
			set	{ this.SetValue((int)FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedOn, value);}
		}

		/// <summary>Gets or sets the InvoiceHeaderTemporary single-valued property of this entity which maps to a OneToOne/ManyToOne/1:1 related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set
			{
				// During deserialization the sync is wired up directly. The navigator path, which
				// updates the other side's FNRechargeRecoverySupportingDocs collection, is used
				// only at runtime.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "FNRechargeRecoverySupportingDocs", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true);
				}
			}
		}

		/// <summary>Gets a value indicating what kind of hierarchy type this entity was defined with
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether or not this entity is a subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets a value indicating the type of the entity, required by designer binding
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNRechargeRecoverySupportingDocEntity; }
		}

		#endregion

		#region Included code
		protected override void OnInitialized()
		{
			base.OnInitialized();
        }



	 
 public event System.EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when validity actually flips. Setting the same
                // value twice raises the event once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        public bool ValidateThis()
        {

            // Rules only add errors; nothing here clears an error. A field error set on an earlier
            // save stays until other code clears it.
            foreach (var a in _validationRules)
            {

                var validationresult = a.Value.Invoke();

                if (!string.IsNullOrEmpty(validationresult))
                {
                    // The rule key must be a field name, because it is used both as the error slot
                    // and as the name in the property-changed notification.
                    this.SetEntityFieldError(a.Key, validationresult, false);
                    OnPropertyChanged(a.Key);

                }
            }

            // Validity is taken from every recorded field error, not only from the rules above. An
            // error set through SetRelatedEntityFieldError or by the framework also makes the
            // entity invalid.
            IsValidEntity=this.DataErrorInfoErrorsPerField==null || this.DataErrorInfoErrorsPerField.Count==0;

            return IsValidEntity;;

        }

        /// <summary>
        /// Fields are matched by name suffix, not by field index. Any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so a renamed audit column stops
        /// being stamped without any error.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fld in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new. Updated stamps are
                // written on every save, including the first insert, so a new record gets matching
                // created and updated values.
                if (this.IsNew)
                {

                    if (fld.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already had. It is not cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {

                            Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;

                        }

                    }
                    if (fld.EndsWith("CreatedOn"))
                    {

                        // DateTime.Now is local server time, not UTC.
                        Fields[fld].CurrentValue = DateTime.Now;

                    }
                }
                if (fld.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {

                        Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    }
                }
                if (fld.EndsWith("UpdatedOn"))
                {

                    Fields[fld].CurrentValue = DateTime.Now;

                }
            }

        }

       public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Base handling runs first, then audit stamping, then validation, then key generation.
        /// Reordering these changes what validation sees and when keys are used up.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips the created and updated stamps, so any values the
            // caller put in those fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {

                SetAuditFields();

            }

            // Validation runs after the audit stamps are written, so audit fields already hold
            // their values when rules check them. It runs before key generation, so an invalid new
            // record throws without spending a generated key. A failure throws
            // ORMEntityValidationException and the save does not go ahead.
            if (!ValidateThis())
            {
                var errors=new StringBuilder();

                // Each error goes on its own line after the fixed lead-in. For example, two field
                // errors "A" and "B" produce the lead-in, then "A", then "B", each on a new line.
                if (DataErrorInfoErrorsPerField!=null)
                {
                    foreach (var a in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(a.Value);

                    }
                }


                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+errors.ToString(), this);

            }
            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, it is still null, and the generator
            // accepts the entity as a standard identifier. In every other case the key is left as
            // it is. An empty string is not null, so it is kept as the key.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {


                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }

                    }
                }
            }


        }

	   /// <summary> sets the field in the entity to an error state, and ensures we are updating the correct entity regardless of if its in the context of a related entity or the base entity</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            {
                this.SetEntityFieldError(fieldname, result, false);
                this.OnPropertyChanged(fieldname);
            }
           
        }


        /// <summary>Member names class to help with UI data binding, ensuring that strongly typed member names are used for the member name</summary>
        public static class MemberNames
		{
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
		#endregion
	}
}
