using System;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceDetailTemporaryGLTransactionRechargeMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class InvoiceDetailTemporaryGLTransactionRechargeMappingEntity : CommonEntityBase
	{
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed.
		/// </summary>
		static InvoiceDetailTemporaryGLTransactionRechargeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntity():base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(IEntityFields2 fields):base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceDetailTemporaryGLTransactionRechargeMappingEntity</param>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(IValidator validator):base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="gltId">PK value for InvoiceDetailTemporaryGLTransactionRechargeMapping which data should be fetched into this InvoiceDetailTemporaryGLTransactionRechargeMapping object</param>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(System.String gltId):base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing is fetched until an adapter fills the entity.
			this.GltId = gltId;
		}

		/// <summary> CTor</summary>
		/// <param name="gltId">PK value for InvoiceDetailTemporaryGLTransactionRechargeMapping which data should be fetched into this InvoiceDetailTemporaryGLTransactionRechargeMapping object</param>
		/// <param name="validator">The custom validator object for this InvoiceDetailTemporaryGLTransactionRechargeMappingEntity</param>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(System.String gltId, IValidator validator):base("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.GltId = gltId;
		}
		#endregion
		/// <summary> Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InvoiceDetailTemporaryGLTransactionRechargeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rules dictionary
			// is created here to keep ValidateThis from reading null.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			// This must mirror GetObjectData: the member is read only when it was written, that
			// is, when the optimization is not Fast.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				if (_generalLedgerTransaction!=null)
				{
					// The handler is hooked on the restored related entity so that, when it saves,
					// this entity can take up its new key values.
					_generalLedgerTransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This can be the related entity has been changed, or the related entity has been saved and the PK/FK fields are set. The method will look into the entity fields mapped as PK/FK to this related entity and sets them to the value of this related entity.</summary>
		/// <param name="fieldIndex">Index of the FK which field has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex)fieldIndex)
			{
				case InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.GltId:
					// A direct change to GltId breaks the link to the loaded
					// GeneralLedgerTransaction without resetting the FK. Resetting it would undo
					// the value just assigned.
					DesetupSyncGeneralLedgerTransaction(true, false);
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
				case "GeneralLedgerTransaction":
					this.GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a RelationCollection with the relations this entity has to other entities given the fieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relation collection for the foreign key usage of this entity with this other entity field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a RelationCollection with the relations this entity has to other entities given the fieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relation collection for the foreign key usage of this entity with this other entity field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
            RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingGltId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it'll check
		/// if the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any relation marked as one-way.</param>
		/// <returns>Returns true if the relation is one way, false otherwise. If propertyname is null, it returns true if the entity has any relation set as one sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					SetupSyncGeneralLedgerTransaction(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset the property from.</param>
		/// <param name="fieldName">Name of the field of which related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "GeneralLedgerTransaction":
					// Unset comes from the related side, so that side is not signalled back, which
					// avoids a loop, but the FK field is reset.
					DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, if they're available in memory currently. It doesn't execute any database query, it only returns what's available in memory
		/// at the moment this method is called.</summary>
		/// <returns>List with the related entities.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets all directly related data to this entity, if they're available in memory currently. It doesn't execute any database query, it only returns what's available in memory
		/// at the moment this method is called.</summary>
		/// <returns>List with the related entities.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The related transaction is returned as something this entity depends on, so in a
			// recursive save it is saved first and its GltId flows into this row.
			if(_generalLedgerTransaction!=null)
			{
				toReturn.Add(_generalLedgerTransaction);
			}
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related transaction, so
				// the deleted entity does not carry the graph along. Fast optimization skips the
				// member entirely, and the constructor reads it only under the same condition;
				// both sides must match.
				info.AddValue("_generalLedgerTransaction", (!this.MarkedForDeletion?_generalLedgerTransaction:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: InvdetailRowguid .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCInvdetailRowguid()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter matches the current, possibly unsaved, InvdetailRowguid value, so it can
			// be used to look for an existing row before inserting a duplicate.
			filter.Add(InvoiceDetailTemporaryGLTransactionRechargeMappingFields.InvdetailRowguid == this.Fields.GetCurrentValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.InvdetailRowguid));
			return filter;
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDetailTemporaryGLTransactionRechargeMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'GeneralLedgerTransaction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This compares against the local GltId; when GltId is null the predicate has nothing
			// to match, so no transaction can be returned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary> Gets the EntityFactory for the entity of type 'InvoiceDetailTemporaryGLTransactionRechargeMappingEntity'</summary>
		/// <returns>the EntityFactory to instantiate new entity objects and typed collections</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryGLTransactionRechargeMappingEntityFactory));
		}

		/// <summary> Fills the Queue with all direct related entity collections (so the 1:n and m:n related entities). This method is well suited
		/// for deep saves.</summary>
		/// <param name="collectionsQueue">Queue which will be filled with direct related entity collections. Get's cleared before the fill action.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Fills the Queue with all direct entity collections (so the 1:n and m:n related entities) which are marked dirty, for this entity and all
		/// child entities. This method is well suited for deep saves.</summary>
		/// <param name="collectionsQueue">Queue which will be filled with direct entity collections. Get's cleared before the fill action.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns true if this entity has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return 				false ||
				base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Fills the Queue with member entity collections which have to be processed using the new prefetch path save.</summary>
		/// <param name="collectionsQueue">Queue which will be filled with member entity collections. Get's cleared before the fill action.</param>
		/// <param name="requiredQueue">Queue which get's filled with booleans, which toghether with the collections in collectionsQueue
		/// indicate whether the collection indicated with the boolean in requiredQueue has to be processed. If true, save has to go to full recursive save,
		/// if false, the collection has to be processed and that's it.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, if they're available in memory currently. It doesn't execute any database query, it only returns what's available in memory
		/// at the moment this method is called.</summary>
		/// <returns>Dictionary with per object type the object(s) requested.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The key is added even when the related entity is null, so callers always find the
			// GeneralLedgerTransaction entry.
			toReturn.Add("GeneralLedgerTransaction", _generalLedgerTransaction);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the custom properties and fieldname-to-custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names,
			// because the base class looks up custom properties by name.
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvdetailRowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_generalLedgerTransaction, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionPropertyChanged), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryGLTransactionRechargeMappingRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, signalRelatedEntity, "InvoiceDetailTemporaryGLTransactionRechargeMapping", false, new int[] { (int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.GltId } );		
			// The field is cleared only after the base desync has used it to detach the handler,
			// so this order must be kept.
			_generalLedgerTransaction = null;
		}

		/// <summary>setups the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransaction(IEntityCore relatedEntity)
		{
			// Desync of the previous entity signals it and resets the FK fields before the new one
			// is attached. Without that, the old entity's change handler would stay hooked and the
			// old GltId would remain.
			if(_generalLedgerTransaction!=relatedEntity)
			{
				DesetupSyncGeneralLedgerTransaction(true, true);
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_generalLedgerTransaction, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionPropertyChanged), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryGLTransactionRechargeMappingRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which were sent up by child entities</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">The EventArgs instance which contain the event data</param>
		private void OnGeneralLedgerTransactionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDetailTemporaryGLTransactionRechargeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given, without a copy, so no new field set
			// is created for this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the singleton of the RelationFactory to produce relations to other entities</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDetailTemporaryGLTransactionRechargeMappingRelations Relations
		{
			// A new relations object is returned on every access, not a shared instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDetailTemporaryGLTransactionRechargeMappingRelations(); }
		}
		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Gets a Prefetch Path element, which will load the related GeneralLedgerTransaction(s) related to this type using the relation specified. To specify
		/// more prefetch paths to prefetch, use the AddToPrefetchPath() method.</summary>
		/// <returns>IPrefetchPathElement2 instance, ready to be used for prefetching related entities.</returns>
		/// <remarks>Do not use path edges to walk back into an already prefetch walked path, as that can have circular references. You can only descend the path, never in
		/// the opposite direction.</remarks>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{
			// This is a many-to-one path built from the first, and only, relation returned for
			// GeneralLedgerTransaction; the 258 matches LLBLGenProEntityTypeValue of this entity.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		#region Custom Property Hashtable Setup
		/// <summary> Returns the custom properties hashtable which is specific per type, not per instance. Is used inside the base class for dynamically retrieving the custom property hashtable</summary>
		/// <remarks>this.CustomProperties can't be used, because it's an instance property and not appropriate for static collection retrieval</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceDetailTemporaryGLTransactionRechargeMappingEntity.CustomProperties;}}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Returns the custom properties hashtable per field which is specific per type, not per instance. Is used inside the base class for dynamically retrieving the custom property hashtable</summary>
		/// <remarks>this.FieldsCustomProperties can't be used, because it's an instance property and not appropriate for static collection retrieval</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceDetailTemporaryGLTransactionRechargeMappingEntity.FieldsCustomProperties;}}
		#endregion

		#region Class Property Declarations
		/// <summary> The GltId property of the Entity InvoiceDetailTemporaryGLTransactionRechargeMapping<br/><br/></summary>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.GltId, true); }
			set	{ SetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.GltId, value); }
		}

		/// <summary> The InvdetailRowguid property of the Entity InvoiceDetailTemporaryGLTransactionRechargeMapping<br/><br/></summary>
		public virtual System.Guid InvdetailRowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.InvdetailRowguid, true); }
			set	{ SetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.InvdetailRowguid, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceDetailTemporaryGLTransactionRechargeMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDetailTemporaryGLTransactionRechargeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get
			{
				return _generalLedgerTransaction;
			}
			set
			{
				// During deserialization only the local sync is set up and the framework is told
				// about the pairing. The other side is not signalled here, because it may not be
				// fully rebuilt yet.
				if(IsDeserializing)
				{
					SetupSyncGeneralLedgerTransaction(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceDetailTemporaryGLTransactionRechargeMapping");
				}
				else
				{
					if(value==null)
					{
						// The flag is taken before desync clears the field, so a change notice is
						// raised only when a related entity was actually removed. Setting null
						// twice raises it once.
						bool performDesetupRelatedEntityLogic = (_generalLedgerTransaction != null);
						DesetupSyncGeneralLedgerTransaction(true, true);
						if(performDesetupRelatedEntityLogic)
						{
							OnPropertyChanged("GeneralLedgerTransaction");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op. For a different instance,
						// the related entity is linked back first, and then the local sync
						// replaces the old link and resets GltId from the new one.
						if(_generalLedgerTransaction!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceDetailTemporaryGLTransactionRechargeMapping");
							SetupSyncGeneralLedgerTransaction(value);
						}
					}
				}
			}
		}
	

		/// <summary> Gets the type of the hierarchy this entity is in. It will return the enum value otherwise for inheritance. As this entity
		/// represents a stand-alone entity, it will always return InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns a boolean indicating if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the value of the TypeDefault field of this entity. If IsInHierarchyOfType is InheritanceHierarchyType.None, this
		/// method returns -1</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryGLTransactionRechargeMappingEntity; } }



		/// <summary>Called when a new entity is constructed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region Validation
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
            if (_isValid != value)
             {
					_isValid = value;
					// The event fires only when the flag really flips, so listeners are not
					// notified again when a repeat validation gives the same result.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// A rule reports success by returning null or an empty string; any other text
				// becomes the error for the field named by the rule's key. The rules dictionary is
				// empty unless something adds to it, and in that case only errors already on
				// record decide the result.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when no field error is recorded at all. Errors left
			// by earlier calls or set through SetRelatedEntityFieldError also make it invalid,
			// because this method only adds errors and never clears them.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity; 
		}
		#endregion

		#region Handling Primary keys
			private void SetAuditFields()
			{
            // The service is resolved through the global service locator, so a locator with no
            // IContextUserService registered makes the save fail here.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

				// Audit columns are found by name suffix, so any field whose name ends in
				// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Created values are set
				// only while the entity is new, while Updated values are refreshed on every
				// audited save.
				foreach (string fieldName in this.Fields.GetFieldNames())
				{
					if (this.IsNew) {
						if (fieldName.EndsWith("CreatedBy")) {
							// The user id is written only when it is not null, so an unknown user
							// leaves any existing value in place. The current user is looked up
							// again for every matching field.
							if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
						if (fieldName.EndsWith("CreatedOn")) {
							// Local server time is used, not UTC, and each field calls
							// DateTime.Now on its own, so two stamps in one save can differ
							// slightly.
							this.Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy")) {
						if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("UpdatedOn")) {
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			}

			public bool ByPassAutoAuditing { get; set; }

			protected override void OnBeforeEntitySave()
			{
				// The base handler runs first, so anything it changes is in place before auditing,
				// validation and key generation.
				base.OnBeforeEntitySave();

				// When ByPassAutoAuditing is true the caller keeps whatever audit values it has
				// set, and none are overwritten here.
				if (!ByPassAutoAuditing) SetAuditFields();

				// Validation runs after the audit fields are filled, so rules that read audit
				// values see the values about to be written. Any rule error, or any field error
				// already recorded by SetRelatedEntityFieldError, makes the save throw instead of
				// writing.
				if (!ValidateThis())
				{
					var reason = new StringBuilder();
					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var entityDataError in DataErrorInfoErrorsPerField)
						{
							reason.Append(Environment.NewLine);
							reason.Append(entityDataError.Value);
						}
					}
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + reason.ToString(), this);
				}

            // A primary key is generated only for a new entity with a single string key that is
            // still null, so a caller-supplied GltId is kept. The generator is asked first whether
            // this entity uses the standard identifier scheme; if not, the key stays null and the
            // save goes ahead with it.
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
            {
               var reserviceEntityPkRequestNoQueue = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
               if (reserviceEntityPkRequestNoQueue.IsEvraToStandardIdentifier(this))
               {
                  var newPkString = reserviceEntityPkRequestNoQueue.GeneratePrimaryKey(this);
                  PrimaryKeyFields[0].CurrentValue = newPkString;
               }
            }
			}
			#endregion


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without clearing the other fields' errors, and it makes the
			// next ValidateThis, and therefore the next save, fail until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Member names class which is used by the fieldname-to-custom properties hashtable</summary>
		public static class MemberNames
		{
			/// <summary>Member name GeneralLedgerTransaction</summary>
			public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
		}
	}
}
