using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENT_PurchOrderTracking'.<br/><br/></summary>
	[Serializable]
	public partial class ENTPurchOrderTrackingEntity : CommonEntityBase
		
	{
		/// <summary>
		/// Navigator for the parent purchase order, matched on CoyId plus EpoOrderNo. It is null
		/// until a fetch, prefetch or caller assigns it.
		/// </summary>
		private ENTPurchOrderEntity _eNTPurchOrder;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Holds the last result of ValidateThis. Changing it through IsValidEntity raises
		/// ValidationChanged.
		/// </summary>
		private bool _isValid;
		
		#region Custom Methods

		/// <summary>
		/// Stamps this record as tracked now for the given company and order. Setting CoyId and
		/// EpoOrderNo goes through SetValue, so it can drop an already attached ENTPurchOrder whose
		/// keys differ.
		/// </summary>
		public void SetOrderTrackingDetail(string accountingCompanyId, string orderNumber)
		{
			// Resolved from the service locator on every call, so a locator must be configured
			// before this runs or the call throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var user = userService.GetCurrentUser();
			// When there is no current user, EtkTrackedBy keeps whatever value it had. It is
			// neither cleared nor left unset on purpose.
			if (user != null)
			{
				this.EtkTrackedBy = user.UserId;
			}
			this.CoyId = accountingCompanyId;
			this.EpoOrderNo = orderNumber;
			// Uses local server time (DateTime.Now), not UTC, the same clock as the audit stamps
			// in SetAuditFields.
			this.EtkTrackedOn = DateTime.Now;
		}
		#endregion




	
		
		/// <summary>
		/// Builds the shared custom-property tables once per AppDomain, before any instance or
		/// static accessor uses them.
		/// </summary>
		static ENTPurchOrderTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPurchOrderTrackingEntity"/> class.</summary>
		public ENTPurchOrderTrackingEntity():base("ENTPurchOrderTrackingEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPurchOrderTrackingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTPurchOrderTrackingEntity(IEntityFields2 fields):base("ENTPurchOrderTrackingEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPurchOrderTrackingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTPurchOrderTrackingEntity</param>
		public ENTPurchOrderTrackingEntity(IValidator validator):base("ENTPurchOrderTrackingEntity")
		{
			InitClassEmpty(validator, null);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPurchOrderTrackingEntity"/> class.</summary>
		/// <param name="etkId">PK value for ENTPurchOrderTracking which data should be fetched into this ENTPurchOrderTracking object</param>
		public ENTPurchOrderTrackingEntity(System.String etkId):base("ENTPurchOrderTrackingEntity")
		{
			InitClassEmpty(null, null);
			// Only fills the key field and does not fetch anything. The caller must still fetch
			// through an adapter to load the row.
			this.EtkId = etkId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="ENTPurchOrderTrackingEntity"/> class.</summary>
		/// <param name="etkId">PK value for ENTPurchOrderTracking which data should be fetched into this ENTPurchOrderTracking object</param>
		/// <param name="validator">The custom validator object for this ENTPurchOrderTrackingEntity</param>
		public ENTPurchOrderTrackingEntity(System.String etkId, IValidator validator):base("ENTPurchOrderTrackingEntity")
		{
			InitClassEmpty(validator, null);
			this.EtkId = etkId;
		}

		/// <summary> Private constructor, for (de)serialization.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2245:DoNotAssignStaticMembersFromInstanceMethods", Justification="Deserialization of singleton field")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPurchOrderTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This readonly field's initializer does not run on this path, so it is created here.
			// Without this line ValidateThis would hit a null dictionary after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast mode the related entity was never written by GetObjectData, so reading it
			// here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(_eNTPurchOrder!=null)
				{
					// Re-attaches the save handler, because event subscriptions are not
					// serialized.
					_eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must come after the related entity is restored, since it fixes up field info
				// over the whole deserialized graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			
			}
		}


		/// <summary> Performs the desync setup when a FK field has been set. For internal use only, don't call from your code</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing either half of the composite foreign key breaks the link to the loaded
			// purchase order. The order is told to drop this record, but the FK values the caller
			// just set are kept.
			switch((ENTPurchOrderTrackingFieldIndex)fieldIndex)
			{
				case ENTPurchOrderTrackingFieldIndex.CoyId:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case ENTPurchOrderTrackingFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which are of the type which relates to the referenced fieldname.</summary>
		/// <param name="fieldName">Name of the field of which the returned relations have to be equal in type. Using this method on complete relations is wrong.</param>
		/// <returns>Relations which are present on this entity and are of the type as referenced by the fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Has only one relation, so the field-of-type lookup and the field lookup give the
			// same result.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which relate to the referenced fieldname.</summary>
		/// <param name="fieldName">Name of the field the set of returned relations should relate to</param>
		/// <returns>Relations which relate to the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPurchOrder":
					// A composite join on CoyId and EpoOrderNo. Both must match for the order to
					// be found.
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
			}
			// An unknown field name returns an empty collection, not null.
			return toReturn;
		}

		/// <summary>Returns whether the entity has one-way relations, i.e. relations where the current entity is the referencing entity</summary>
		/// <param name="propertyName">Property of the entity for which the relations have to be checked</param>
		/// <returns>True if the current entity has one-way relations</returns>
		/// <remarks>When a entity isn't referenced by any other entities, this method should return false.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, i.e. the entity set for the member field fieldName.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets a 1:1 (related) entity, which is set as a back reference to this entity.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field on which the entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the other entity in a m:1 relation that the unset is performed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		
			switch(fieldName)
			{
				case "ENTPurchOrder":
					// Resets the FK fields but does not call back into the order, because the
					// order started the unset.
					DesetupSyncENTPurchOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations that depending entities have with each other.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the relations that this entity has with depending entities.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			// The purchase order is the PK side, so the framework saves it before this record when
			// a graph is saved recursively.
			if(_eNTPurchOrder!=null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			return toReturn;
		}
		
		/// <summary>Gets all the EntityCollections instances which are situated in this instance and which have an m:n relation with this entity</summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2245:DoNotAssignStaticMembersFromInstanceMethods", Justification="Known")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is written without its order, so the order is not
				// carried along with it.
				info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a collection of all relations in which this entity type is present.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations instance on each call. Nothing is cached.
			return new ENTPurchOrderTrackingRelations().GetAllRelations();
					
		}
		
		/// <summary>Returns a IRelationPredicateBucket instance with the filter which is used to get the related ENTPurchOrderEntity for this entity</summary>
		/// <returns></returns>
		/// <remarks>Useful for prefetch queries for DQE queries. Relation direction is ignored</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			var bucket = new RelationPredicateBucket();

			// Filters on the current key values. If CoyId or EpoOrderNo is unset, the fetch
			// matches a null value and finds no order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));

			return bucket;
		}
		
		/// <summary>Creates the IEntityFactory2 object which produces instances of this entity type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderTrackingEntityFactory));
		}
		
		
		/// <summary>Adds the member collections which are marked as contained, to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets the member collections queue from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		


	
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates and initializes the member entity collections, which are contained, queue by adding them to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of related entities, collected by RelatedData.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtkTrackedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtkTrackedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _eNTPurchOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and removes this record from the order's
			// "ENTPurchOrderTrackings" collection when signalled. The int array lists the FK
			// fields to null when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderTrackingRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "ENTPurchOrderTrackings", resetFKFields, new int[] { (int)ENTPurchOrderTrackingFieldIndex.CoyId, (int)ENTPurchOrderTrackingFieldIndex.EpoOrderNo } );		
			// Cleared after desync so that PerformDesetupSyncRelatedEntity still sees the old
			// instance.
			_eNTPurchOrder = null;
		}

		/// <summary>setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids unhooking and rehooking
			// events, and avoids a recursive loop with the order's collection.
			if(_eNTPurchOrder!=relatedEntity)
			{		
				// Detaches the previous order and clears its FK values before the new one is
				// attached, which then copies its own key values in.
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderTrackingRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entities and cascades the events to itself.</summary>
		private void OnENTPurchOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTPurchOrderTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are, for example by the factory
			// when materializing fetched rows. Otherwise a fresh, empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets a singleton of the Relations class which has convenience properties to access relations for the EntityType it's in</summary>
		public static ENTPurchOrderTrackingRelations Relations
		{
			// Despite the wording of the summary, this returns a new instance on each access.
			get	{ return new ENTPurchOrderTrackingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared static dictionaries. A change made through one entity is seen by every
			// instance of the type.
			get { return _customProperties;}
		}
		

		/// <summary>Gets a prefetch path element, which will load the entity of type 'ENTPurchOrder'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			// GetRelationsForField always returns exactly one relation for "ENTPurchOrder", so
			// index 0 is valid. The numeric arguments are entity-type values used by the
			// framework.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory)))), (IEntityRelation)(GetRelationsForField("ENTPurchOrder")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTPurchOrderTrackingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties of the fieldtype.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties of all the fields of this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTPurchOrderTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary> The CoyId property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."Coy_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderTrackingFieldIndex.CoyId, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.CoyId, value); }
		}

		/// <summary> The EpoOrderNo property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."Epo_OrderNo".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)ENTPurchOrderTrackingFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.EpoOrderNo, value); }
		}

		/// <summary> The EtkId property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."Etk_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String EtkId
		{
			get { return (System.String)GetValue((int)ENTPurchOrderTrackingFieldIndex.EtkId, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.EtkId, value); }
		}

		/// <summary> The EtkTrackedBy property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."Etk_TrackedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.</remarks>
		public virtual System.String EtkTrackedBy
		{
			get { return (System.String)GetValue((int)ENTPurchOrderTrackingFieldIndex.EtkTrackedBy, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.EtkTrackedBy, value); }
		}

		/// <summary> The EtkTrackedOn property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."Etk_TrackedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.</remarks>
		public virtual System.DateTime EtkTrackedOn
		{
			// The column allows NULL, but this getter unboxes to a non-nullable DateTime. The
			// SetValue in SetOrderTrackingDetail avoids that state for records created through it.
			get { return (System.DateTime)GetValue((int)ENTPurchOrderTrackingFieldIndex.EtkTrackedOn, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.EtkTrackedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTPurchOrderTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENT_PurchOrderTracking"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTPurchOrderTrackingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTPurchOrderTrackingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set
			{
				// During deserialization the graph is only partly built, so events are wired
				// directly, without the framework's two-way navigator sync.
				if(this.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					// Also adds this record to, or removes it from, the order's
					// "ENTPurchOrderTrackings" collection, keeping both sides consistent.
					SetSingleRelatedEntityNavigator(value, "ENTPurchOrderTrackings", "ENTPurchOrder", _eNTPurchOrder, true); 
				}
			}
		}
		
		/// <summary>Gets a InheritanceHierarchyType value which indicates if this entity is in an inheritance hierarchy and if so which type of hierarchy</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number. Depends on the implementation of this base class to return these numbers.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderTrackingEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
