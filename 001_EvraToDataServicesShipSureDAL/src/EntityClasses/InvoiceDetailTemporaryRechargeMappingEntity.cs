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
	/// <summary>Entity class which represents the entity 'InvoiceDetailTemporaryRechargeMapping'.<br/><br/></summary>
	[System.Serializable]
	public class InvoiceDetailTemporaryRechargeMappingEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity _invoiceDetailRecharge;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		static InvoiceDetailTemporaryRechargeMappingEntity()
		{
			// The per-field custom property tables are built once per type, before any instance
			// exists. The getters below return these shared dictionaries.
			SetupCustomPropertyHashtables();
		}

		// define the Dictionary which will contain all the validation rules
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailTemporaryRechargeMappingEntity"/> class.</summary>
		public InvoiceDetailTemporaryRechargeMappingEntity():base("InvoiceDetailTemporaryRechargeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailTemporaryRechargeMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceDetailTemporaryRechargeMappingEntity(IEntityFields2 fields):base("InvoiceDetailTemporaryRechargeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailTemporaryRechargeMappingEntity"/> class.</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public InvoiceDetailTemporaryRechargeMappingEntity(IValidator validator):base("InvoiceDetailTemporaryRechargeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailTemporaryRechargeMappingEntity"/> class.</summary>
		/// <param name="idrId">PK value for InvoiceDetailTemporaryRechargeMapping which data should be fetched into this InvoiceDetailTemporaryRechargeMapping object.</param>
		public InvoiceDetailTemporaryRechargeMappingEntity(System.String idrId):base("InvoiceDetailTemporaryRechargeMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. Nothing is fetched from the database until an adapter
			// fills the entity.
			this.IdrId = idrId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceDetailTemporaryRechargeMappingEntity"/> class.</summary>
		/// <param name="idrId">PK value for InvoiceDetailTemporaryRechargeMapping which data should be fetched into this InvoiceDetailTemporaryRechargeMapping object.</param>
		/// <param name="validator">The custom validator object for this InvoiceDetailTemporaryRechargeMappingEntity</param>
		public InvoiceDetailTemporaryRechargeMappingEntity(System.String idrId, IValidator validator):base("InvoiceDetailTemporaryRechargeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.IdrId = idrId;
		}
		/// <summary>Private constructor, for (request-) cloning support.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with the object data.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" />.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceDetailTemporaryRechargeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// define the Dictionary which will contain all the validation rules
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast optimization mode the related entity is not written by GetObjectData. It is
			// therefore neither read back here nor re-hooked.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceDetailRecharge = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity)info.GetValue("_invoiceDetailRecharge", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity));
				if(_invoiceDetailRecharge!=null)
				{
					// Re-attach the save handler that was lost during serialization, so that
					// saving the related entity still syncs back to this one.
					_invoiceDetailRecharge.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalActionsBeforeReturn
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function makes sure the right desync actions are performed when a
		/// FK field value is changed (which could result in a new related entity being referenced).</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange_0
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((InvoiceDetailTemporaryRechargeMappingFieldIndex)fieldIndex)
			{
				// Changing IdrId can point at a different recharge record. The cached related
				// entity is dropped, and it is told about it, so it is not used with the wrong
				// key.
				case InvoiceDetailTemporaryRechargeMappingFieldIndex.IdrId:
					DesetupSyncInvoiceDetailRecharge(true, false);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange_DoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange_AfterDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange_End
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceDetailRecharge":
					this.InvoiceDetailRecharge = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty_DoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty_AfterDoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations this entity has, for the purpose of fetching related data.</summary>
		/// <returns>RelationCollection with the relations this entity has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Every field name is resolved through the static table. Unknown names give an empty
			// collection, not an error.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all RelationCollections this entity has, for the purpose of fetching related data.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations, if type is 'fieldname'.</param>
		/// <returns>ArrayList with RelationCollection instances, which represent the relations available for the entity specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceDetailRecharge":
					// This is the single relation from IdrId to the recharge record. The prefetch
					// path reads index 0 of this collection.
					toReturn.Add(InvoiceDetailTemporaryRechargeMappingEntity.Relations.InvoiceDetailRechargeEntityUsingIdrId);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField_DoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any single-sided relation</param>
		/// <returns>True if the relation is single sided / one way (so no bi-directional relation at the opposite side), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations_StartOneWayRelationCheck
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					return base.CheckOneWayRelations(propertyName);
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations_AfterOneWayRelationChecks
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceDetailRecharge":
					SetupSyncInvoiceDetailRecharge(relatedEntity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity_DoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceDetailRecharge":
					// Here the related side started the unset, so it is not signalled back. This
					// prevents the two sides calling each other endlessly.
					DesetupSyncInvoiceDetailRecharge(false, true);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity_DoDefault
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets a collection of all entities referenced by this entity.</summary>
		/// <returns>A collection of all entities referenced this entity, except virtual entities.</returns>
		/// <remarks>Used by the meta-data driven UI Tools.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This mapping depends on no other loaded entity, so the list is empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referencing this entity.</summary>
		/// <returns>A collection of all entities referencing this entity, except virtual entities.</returns>
		/// <remarks>Used by the meta-data driven UI Tools.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_invoiceDetailRecharge!=null)
			{
				toReturn.Add(_invoiceDetailRecharge);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a collection of all entity-collections this entity has.</summary>
		/// <returns>A collection of all entity-collections this entity has.</returns>
		/// <remarks>Used by the meta-data driven services.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with the object data.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" />.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This branch must match the one in the deserialization constructor, or reading the
			// stream back will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// save the entities related to this entity which are in a m:1 relation,
				// unless they're marked for deletion.
				info.AddValue("_invoiceDetailRecharge", (!this.MarkedForDeletion?_invoiceDetailRecharge:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity, whether or not they're directly usable. </summary>
		/// <returns>A list of all relations.</returns>
		/// <remarks>Developers can use this function for their own purposes.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDetailTemporaryRechargeMappingRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch
		/// the related entity of type 'InvoiceDetailRecharge' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharge()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the recharge record whose IdrId equals this mapping's IdrId. If
			// IdrId is null, the comparison is made against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailRechargeFields.IdrId, null, ComparisonOperator.Equal, this.IdrId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryRechargeMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue, used for recursive prefetch path collecting</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue_ExamineCurrentCollectionsForInclusion
			// __LLBLGENPRO_USER_CODE_REGION_END

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue_AddNecessaryElementsToQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has n 0..1 relations and those relations have been fetched. </summary>
		/// <returns> true if contains populated 0..1 relations, false otherwise.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the n : 0..1 collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. Bit is set if corresponding vector element is required to be fetched.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue_CheckCurrentCollectionsForInclusion
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is added even when no entity is loaded, so callers get a null value rather
			// than a missing key.
			toReturn.Add("InvoiceDetailRecharge", _invoiceDetailRecharge);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Load() methods</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty table. Field lookups then return an empty dictionary rather
			// than failing on a missing key.
			_fieldsCustomProperties.Add("IdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvdetailRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _invoiceDetailRecharge</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used; the FK fields pointing to the related entity are never reset</param>
		private void DesetupSyncInvoiceDetailRecharge(bool signalRelatedEntity, bool resetFKFields)
		{
			// IdrId is the foreign key field tied to this relation. The FK value is kept when the
			// related entity is removed.
			base.PerformDesetupSyncRelatedEntity( _invoiceDetailRecharge, new PropertyChangedEventHandler( OnInvoiceDetailRechargePropertyChanged ), "InvoiceDetailRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRechargeMappingRelations.InvoiceDetailRechargeEntityUsingIdrIdStatic, true, signalRelatedEntity, "InvoiceDetailTemporaryRechargeMapping", false, new int[] { (int)InvoiceDetailTemporaryRechargeMappingFieldIndex.IdrId } );
			// The field is cleared after the framework call, because that call still needs the old
			// instance to unsubscribe its events.
			_invoiceDetailRecharge = null;
		}

		/// <summary>setups the sync logic for member _invoiceDetailRecharge</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetailRecharge(IEntityCore relatedEntity)
		{
			// A reference check keeps the same instance from being torn down and set up again. Any
			// previous entity is unhooked before the new one is stored.
			if(_invoiceDetailRecharge!=relatedEntity)
			{		
				DesetupSyncInvoiceDetailRecharge(true, true);
				_invoiceDetailRecharge = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceDetailRecharge, new PropertyChangedEventHandler( OnInvoiceDetailRechargePropertyChanged ), "InvoiceDetailRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailTemporaryRechargeMappingRelations.InvoiceDetailRechargeEntityUsingIdrIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events on related entities Changed to detect changes in fields of this entity which are mapped onto related entity fields</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event args</param>
		private void OnInvoiceDetailRechargePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the recharge entity maps onto a field of this entity, so every change
			// is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDetailTemporaryRechargeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gets a fresh empty field set, so the entity always has fields
			// once construction is done.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// InitClassMembers runs dependency injection before OnInitialized, so injected members
			// are available in the initialized handler.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations this entity has defined.</summary>
		public static InvoiceDetailTemporaryRechargeMappingRelations Relations { get { return new InvoiceDetailTemporaryRechargeMappingRelations(); } }
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}





		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetailRecharge' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailRecharge
		{
			get
			{
				// A fresh collection and element are built on every access, so callers can change
				// the returned path without affecting each other.
				IEntityCollection2 relatedEntityCollection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory)));
				// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathInvoiceDetailRecharge_CreateCollection
			
				// __LLBLGENPRO_USER_CODE_REGION_END
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2((IEntityCollection2)relatedEntityCollection,(IEntityRelation)GetRelationsForField("InvoiceDetailRecharge")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryRechargeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity, 0, null, null, null, null, "InvoiceDetailRecharge", (RelationType) 1 );
				// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathInvoiceDetailRecharge_AdditionalConfiguration
			
				// __LLBLGENPRO_USER_CODE_REGION_END
				return prefetchPathElement;
			}
		}

	
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <returns>Dictionary with custom properties, empty collection otherwise.</returns>
		/// <remarks>Used by SD.LLBLGen.Pro.ORMSupportClasses.Set</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceDetailTemporaryRechargeMappingEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for this entity type per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the field with the fieldname specified</summary>
		/// <returns>Dictionary with custom properties for this field, empty collection otherwise.</returns>
		/// <remarks>Used by SD.LLBLGen.Pro.ORMSupportClasses.Set</remarks>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}



		/// <summary> Represents the field IdrId in the InvoiceDetailTemporaryRechargeMapping table.<br/><br/></summary>
		public virtual System.String IdrId
		{
			get { return(System.String)GetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.IdrId, true);}
			set	{ SetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.IdrId, value);}
		}
		/// <summary> Represents the field InvdetailRowguid in the InvoiceDetailTemporaryRechargeMapping table.<br/><br/></summary>
		public virtual System.Guid InvdetailRowguid
		{
			get { return(System.Guid)GetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.InvdetailRowguid, true);}
			set	{ SetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.InvdetailRowguid, value);}
		}
		/// <summary> Represents the field Rowguid in the InvoiceDetailTemporaryRechargeMapping table.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return(System.Guid)GetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.Rowguid, true);}
			set	{ SetValue((int)InvoiceDetailTemporaryRechargeMappingFieldIndex.Rowguid, value);}
		}




		/// <summary> Gets / sets related entity of type 'InvoiceDetailRechargeEntity' which has a 1:1 relation to this entity (via the IdrId field).<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity InvoiceDetailRecharge
		{
			get
			{
				return _invoiceDetailRecharge;
			}
			set
			{
				// During deserialization the link is restored without calling back into the other
				// side. CallSetRelatedEntityDuringDeserialization handles the reverse link
				// instead.
				if(IsDeserializing)
				{
					SetupSyncInvoiceDetailRecharge(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "InvoiceDetailTemporaryRechargeMapping");
				}
				else
				{
					if(value==null)
					{
						// Remember whether there was a link before it is cleared. A change event
						// is raised only when something was actually removed, so setting null
						// twice stays silent.
						bool alreadyHasRelatedEntity = _invoiceDetailRecharge != null;
						DesetupSyncInvoiceDetailRecharge(true, true);
						if(alreadyHasRelatedEntity)
						{
							OnPropertyChanged("InvoiceDetailRecharge");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op, which avoids
						// re-subscribing events on every set.
						if(_invoiceDetailRecharge!=value)
						{
							// The related entity is told first so that both ends of the 1:1
							// relation point at each other. The local sync setup then follows.
							value.SetRelatedEntity(this, "InvoiceDetailTemporaryRechargeMapping");
							SetupSyncInvoiceDetailRecharge(value);
						}
					}
				}
			}
		}		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the entity, as a number.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryRechargeMappingEntity;} }
		#region Custom Entity code
	
		/// <summary>Existing code behind initialized handler. This method is in fact the code behind constructor which is called after all other code for construction is executed, so it can be seen as a regular constructor as well.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get 
			{ 
				return _isValid; 
			}
			set
			{
				// The event fires only when validity actually changes, so repeated validations
				// with the same result stay silent.
				if (_isValid != value)
				{
					// call the event
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// An empty rule set means no errors are added here. The result then depends only on
			// errors already stored on the entity.
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				string res = entry.Value();
				if (!string.IsNullOrEmpty(res))
				{
					// The last argument is false, so this sets the error without raising its own
					// change event. OnPropertyChanged below then tells bound views that this field
					// now has an error.
					this.SetEntityFieldError(entry.Key, res, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// Validity is read from all field errors on the entity, not only from the rules run
			// above. An error set earlier through SetRelatedEntityFieldError therefore also makes
			// the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. This entity's own fields are IdrId,
			// InvdetailRowguid and Rowguid, so nothing here matches unless the field set is
			// extended.
			foreach(var fn in this.Fields.GetFieldNames())
			{
				// Created stamps are written only on the first save. Updated stamps are written on
				// every save, including the first.
				if (this.IsNew)
				{
					if (fn.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value unchanged rather than
						// writing null.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fn].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fn.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[fn].CurrentValue = DateTime.Now;
					}
				}
				if (fn.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fn].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fn.EndsWith("UpdatedOn"))
				{
					this.Fields[fn].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Runs just before the Save() methods begin - move most ORMEntityValidationException check here </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips the stamping so a caller can supply the audit
			// values itself. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the audit values that are about
			// to be written. A failed check throws here, so nothing reaches the database.
			if (!ValidateThis())
			{
				var fieldErrors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						fieldErrors.Append(Environment.NewLine);
						fieldErrors.Append(fieldError.Value);
					}
				}
				// Each field error is put on its own line after the fixed heading. With no
				// per-field errors, the heading is the whole message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fieldErrors.ToString(), this); 
			}
			
			// generate unique identifier before save
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field, of
				// type string, that is still null. A composite key, a non-string key or a key the
				// caller already set is left as it is.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on without one.
							if (pg.IsEvraToStandardIdentifier(this))
							{
								var pk = pg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors found elsewhere for a related entity are stored on this entity. They count
			// against it in the next ValidateThis, and the change event refreshes bound views.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		#region Class Member Declarations

		public static class MemberNames
		{	/// <summary>Member name InvoiceDetailRecharge</summary>
			public static readonly string @InvoiceDetailRecharge = "InvoiceDetailRecharge";

		}
		#endregion	
	}
}
