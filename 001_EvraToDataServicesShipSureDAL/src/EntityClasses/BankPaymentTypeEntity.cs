using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BankPaymentType'.<br/><br/></summary>
	[Serializable]
	public class BankPaymentTypeEntity : CommonEntityBase
	{
		private PaymentTypeEntity _paymentType;
		private BankDetailEntity _bankDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Boolean _isValid;

		#region Static CTor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BankPaymentTypeEntity()
		{
			// The field property tables are built once per AppDomain, before any instance exists.
			// Their keys must match the field names exactly.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		#endregion
		
		
		/// <summary>Initializes a new instance of the <see cref="BankPaymentTypeEntity"/> class.</summary>
		public BankPaymentTypeEntity():base("BankPaymentTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BankPaymentTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BankPaymentTypeEntity(IEntityFields2 fields):base("BankPaymentTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BankPaymentTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BankPaymentTypeEntity</param>
		public BankPaymentTypeEntity(IValidator validator):base("BankPaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="BankPaymentTypeEntity"/> class.</summary>
		/// <param name="badId">PK value for BankPaymentType which data should be fetched into this BankPaymentType object</param>
		public BankPaymentTypeEntity(System.String badId):base("BankPaymentTypeEntity")
		{
			InitClassEmpty(null, null);
			BadId = badId;
		}

		/// <summary> Initializes a new instance of the <see cref="BankPaymentTypeEntity"/> class.</summary>
		/// <param name="badId">PK value for BankPaymentType which data should be fetched into this BankPaymentType object</param>
		/// <param name="validator">The custom validator object for this BankPaymentTypeEntity</param>
		public BankPaymentTypeEntity(System.String badId, IValidator validator):base("BankPaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
			BadId = badId;
		}

		/// <summary>Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BankPaymentTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string,Func<string>>();
			// This must mirror GetObjectData. In Fast mode the related entities were never
			// written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_paymentType = (PaymentTypeEntity)info.GetValue("_paymentType", typeof(PaymentTypeEntity));
				if(_paymentType!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored with the related entity itself.
					_paymentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_bankDetail = (BankDetailEntity)info.GetValue("_bankDetail", typeof(BankDetailEntity));
				if(_bankDetail!=null)
				{
					_bankDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs last, after both related references are back in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BankPaymentTypeFieldIndex)fieldIndex)
			{
				// A change to a foreign key field drops the matching related object, so the object
				// never disagrees with the key. The FK value just set is kept, because
				// resetFKFields is false.
				case BankPaymentTypeFieldIndex.BadId:
					DesetupSyncBankDetail(true, false);
					break;
				case BankPaymentTypeFieldIndex.IptId:
					DesetupSyncPaymentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PaymentType":
					this.PaymentType = (PaymentTypeEntity)entity;
					break;
				case "BankDetail":
					this.BankDetail = (BankDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified. The field has to be a field which represents a relation. </summary> 
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PaymentType":
					toReturn.Add(Relations.PaymentTypeEntityUsingIptId);
					break;
				case "BankDetail":
					toReturn.Add(Relations.BankDetailEntityUsingBadId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null,
		/// it') will return a boolean indicating if the relation's opposite's related side is singular (so, the relation itself is
		/// 1:1 or m:1</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here, so the answer for null comes from the
					// base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PaymentType":
					SetupSyncPaymentType(relatedEntity);
					break;
				case "BankDetail":
					SetupSyncBankDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PaymentType":
					DesetupSyncPaymentType(false, true);
					break;
				case "BankDetail":
					DesetupSyncBankDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List of all EntityRelation objects that this entity requires to be present for persistence. This method is used for transactional saves.</summary>
		/// <remarks>Only relations of the type 'BankPaymentType' can be used as dependent relations on entities in an EntityUnitOfWork scenario.</remarks>
		/// <returns>A list of all EntityRelation objects the entity depends on for persistence.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is an empty list, so a transactional save never waits on another entity being
			// persisted first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a List of all EntityRelation objects which point to this entity and are marked as dependent relations. This method is used for transactional deletes.</summary>
		/// <remarks>Only relations of the type 'BankPaymentType' can be used as dependent relations on entities in an EntityUnitOfWork scenario.</remarks>
		/// <returns>A list of all EntityRelation objects which are marked as dependent and point to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents count as dependents for unit-of-work deletes. Only references already
			// loaded are included, so an unloaded parent is left out of the list.
			if(_paymentType!=null)
			{
				toReturn.Add(_paymentType);
			}
			if(_bankDetail!=null)
			{
				toReturn.Add(_bankDetail);
			}
				
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive operations, like Fetch, Save and Delete.</summary>
		/// <returns>A list with references to all the EntityCollection member variables of this entity type (including inherited members)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes required object properties</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are written only outside Fast serialization mode. An entity
				// marked for deletion writes null for both, so the graph it carries does not
				// travel with it. The key names must match the ones read in the deserialization
				// constructor.
				info.AddValue("_paymentType", (!this.MarkedForDeletion?_paymentType:null));
				info.AddValue("_bankDetail", (!this.MarkedForDeletion?_bankDetail:null));
			}
			base.GetObjectData(info, context);
		
		}

		/// <summary>Produces a list of Entity Relations this entity type supports, with the entity relations supported per entity type. Used by the Dataaccessadapter to do path eager fetches</summary>
		/// <returns>List with EntityRelations that this entity type supports</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BankPaymentTypeRelations().GetAllRelations();
		}
		/// <summary>Relates the key fields PaymentType.IptId to the foreign key fields of this type, using relation BankPaymentType.PaymentTypeEntityUsingIptId </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPaymentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current IptId value. If IptId is null, the fetch matches on a
			// null key instead of the linked row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PaymentTypeFields.IptId, null, ComparisonOperator.Equal, this.IptId));
			return bucket;
		}

		/// <summary>Relates the key fields BankDetail.BadId to the foreign key fields of this type, using relation BankPaymentType.BankDetailEntityUsingBadId </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from this row's BadId, not from the BankDetail reference, so it
			// follows the key even when no related object is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}

		/// <summary>Creates a new related data class</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentTypeEntityFactory));
		}
		#region Member Entity Collections
		/// <summary>Adds the member collections queue. These are all queued as they're always required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Saves the entity's member collections queued for save, if the save isn't recursive. They're all required. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		///  Determines whether the entity has populated member collections. This method is used for recursive operations.
		/// </summary>
		/// <returns><see langword="true" /> if this instance has populated member collections; otherwise, <see langword="false" />.</returns>
		protected override bool  HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dictionary with all related data, contained in this. As this entity holds session-only data as well, this container is used to store
		/// related data into in projections.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PaymentType", _paymentType);
			toReturn.Add("BankDetail", _bankDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		#region Custom Methods

		/// <summary>Removes the sync logic for member _paymentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clearing the reference happens after the framework call, because that call still
			// needs the old instance to unhook its PropertyChanged handler.
			this.PerformDesetupSyncRelatedEntity( _paymentType, new PropertyChangedEventHandler( OnPaymentTypePropertyChanged ), "PaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankPaymentTypeRelations.PaymentTypeEntityUsingIptIdStatic, true, signalRelatedEntity, "BankPaymentTypes", resetFKFields, new int[] { (int)BankPaymentTypeFieldIndex.IptId } );		
			_paymentType = null;
		}
		
		/// <summary>setups the sync logic for member _paymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPaymentType(IEntityCore relatedEntity)
		{
			// Re-setting the same PaymentType instance does nothing. A different instance first
			// detaches the old one, signalling it and resetting IptId, and then attaches the new
			// one.
			if(_paymentType!=relatedEntity)
			{		
				DesetupSyncPaymentType(true, true);
				_paymentType = (PaymentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _paymentType, new PropertyChangedEventHandler( OnPaymentTypePropertyChanged ), "PaymentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankPaymentTypeRelations.PaymentTypeEntityUsingIptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties with a Set Accessor of the related entity of type 'PaymentType'. These events are raised by the related entity itself.</summary>
		/// <param name="sender">The object which raised this event</param>
		/// <param name="e">PropertyChanged event data, which also contains the property name of the property raising this event</param>
		private void OnPaymentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _bankDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBankDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse member named here is the singular "BankPaymentType", matching the
			// one-to-one link set from the BankDetail setter.
			this.PerformDesetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankPaymentTypeRelations.BankDetailEntityUsingBadIdStatic, true, signalRelatedEntity, "BankPaymentType", false, new int[] { (int)BankPaymentTypeFieldIndex.BadId } );		
			_bankDetail = null;
		}
		
		/// <summary>setups the sync logic for member _bankDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBankDetail(IEntityCore relatedEntity)
		{
			// Same pattern as PaymentType. A different instance detaches the current BankDetail
			// before the new one is attached.
			if(_bankDetail!=relatedEntity)
			{		
				DesetupSyncBankDetail(true, true);
				_bankDetail = (BankDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBankPaymentTypeRelations.BankDetailEntityUsingBadIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties with a Set Accessor of the related entity of type 'BankDetail'. These events are raised by the related entity itself.</summary>
		/// <param name="sender">The object which raised this event</param>
		/// <param name="e">PropertyChanged event data, which also contains the property name of the property raising this event</param>
		private void OnBankDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BankPaymentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields reuses them, for example from a factory. Passing null builds a fresh
			// set. The validator is applied only after the fields exist.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion
		



		#region Custom Entity code
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>Special Property.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		/// <remarks>Special property.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;} }
				

		/// <summary>
		/// Returns the value of the TypeDefinition of the MappedField mapped by the represented enum.
		/// </summary>
		/// <remarks>Special Property.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentTypeEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Related entity names - used by AuditEntityLog to get related entity names
		/// </summary>
		public static class MemberNames
		{

			/// <summary>
			/// Member name PaymentType
			/// </summary>
			public static readonly string PaymentType="PaymentType";

			/// <summary>
			/// Member name BankDetail
			/// </summary>
			public static readonly string BankDetail="BankDetail";
		}

		/// <summary>Gets the relations of this entity type</summary>
		public static BankPaymentTypeRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances returned by this property.
			get	{ return new BankPaymentTypeRelations(); }
		}
		
		/// <summary>
		/// Gets the custom properties hashtable for this type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
		  get { return BankPaymentTypeEntity._customProperties; }
		}

		/// <summary>Returns prefetch path to PaymentType which targets a m:1 relation</summary>
		public static IPrefetchPathElement2 PrefetchPathPaymentType
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for
			// "PaymentType". Renaming that case would make this throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PaymentTypeEntityFactory)))),(IEntityRelation)GetRelationsForField("PaymentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, 0, null, null, null, null, "PaymentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path to BankDetail which targets a 1:1 relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBankDetail
		{
			// This relies on the "BankDetail" case yielding exactly one relation, just as the
			// PaymentType path does.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BankDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("BankDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>
		/// Gets the custom properties hashtable of this instance
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
		  get { return BankPaymentTypeEntity.CustomProperties; }
		}
		
		/// <summary>
		/// Gets the fields custom properties hashtable
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
		  get { return BankPaymentTypeEntity._fieldsCustomProperties; }
		}

		/// <summary>
		/// Gets the fields custom properties hashtable of this instance
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
		  get { return BankPaymentTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The BadId property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.String BadId
		{
			get { return (System.String)GetValue((int)BankPaymentTypeFieldIndex.BadId, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.BadId, value); }		}

		/// <summary>The BptId property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)BankPaymentTypeFieldIndex.BptId, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.BptId, value); }		}

		/// <summary>The BptUpdatedBy property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.String BptUpdatedBy
		{
			get { return (System.String)GetValue((int)BankPaymentTypeFieldIndex.BptUpdatedBy, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.BptUpdatedBy, value); }		}

		/// <summary>The BptUpdatedOn property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.DateTime BptUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)BankPaymentTypeFieldIndex.BptUpdatedOn, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.BptUpdatedOn, value); }		}

		/// <summary>The IptId property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.String IptId
		{
			get { return (System.String)GetValue((int)BankPaymentTypeFieldIndex.IptId, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.IptId, value); }		}

		/// <summary>The Rowguid property of the Entity BankPaymentType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BankPaymentTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)BankPaymentTypeFieldIndex.Rowguid, value); }		}

		/// <summary> Gets / sets related entity of type 'PaymentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PaymentTypeEntity PaymentType
		{
			get { return _paymentType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPaymentType(value);
				}
				else
				{
					// The name "BankPaymentTypes" is the collection on PaymentType that holds this
					// row. It must match the name used in DesetupSyncPaymentType.
					SetSingleRelatedEntityNavigator(value, "BankPaymentTypes", "PaymentType", _paymentType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BankDetailEntity BankDetail
		{
			get { return _bankDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBankDetail(value);
					// During deserialization the reverse link is restored directly, because the
					// normal navigator path cannot be used while the object graph is only partly
					// built.
					CallSetRelatedEntityDuringDeserialization(value, "BankPaymentType");
				}
				else
				{
					if(value==null)
					{
						// The previous reference is captured before desync clears it.
						// PropertyChanged is raised only if a related entity was really removed,
						// so setting null twice gives one notification.
						bool previousValueWasNotNull = _bankDetail != null;
						DesetupSyncBankDetail(true, true);
						if(previousValueWasNotNull)
						{
							OnPropertyChanged("BankDetail");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op, which avoids repeating the
						// sync and change notification.
						if(_bankDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "BankPaymentType");
							SetupSyncBankDetail(value);
						}
					}
				}
			}
		}
				
						
		/// <summary>Occurs when the object validation changes</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Returns the object valid state</summary>
		public bool IsValidEntity
		{
            get
            {
                // This holds only the result of the last ValidateThis call or assignment. It
                // starts false until validation has run.
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the state actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
		}
		
		/// <summary>Implements the actual validation on the current data</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// The keys are copied to a list first, so a rule may add to or remove from
			// _validationRules while the loop runs without breaking the enumeration. With no rules
			// registered, the loop does nothing.
			var keys = _validationRules.Keys.ToList();
            foreach (var fieldId in keys)
			{
				var result = _validationRules[fieldId]();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are recorded per field, and only a rule returning a non-empty string
					// counts as a failure. A null or empty result leaves that field's existing
					// error as it is.
					SetEntityFieldError(fieldId, result, false);
					OnPropertyChanged(fieldId);
				}
			}

            // The result reflects every error present on the entity, including errors set earlier
            // through SetRelatedEntityFieldError, not only errors from this pass. A null error map
            // counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets to audit fields for the even for creating or updating.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist before any save, even when no audit
			// field gets written.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. Here BptUpdatedBy and
			// BptUpdatedOn match "UpdatedBy" and "UpdatedOn". No field of this entity ends in
			// "CreatedBy" or "CreatedOn", so the new-row branch sets nothing here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy is stamped on inserts as well as on updates. When the current user has
				// a null UserId, the field keeps whatever value it already held.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
					
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates that any default auto Auditing should be done here and we (the app. design) are taking responsibility
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// OnBeforeEntitySave overrides base to perform work once we have the entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit stamping runs first, so validation sees the final
			// UpdatedBy and UpdatedOn values. Validation comes next, so an invalid row never takes
			// a generated key. Key generation runs last and only for new rows.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves the caller responsible for filling the
			// audit fields. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();

				if ((this.DataErrorInfoErrorsPerField != null))
				{
					foreach (var result in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(result.Value);
					}
				}

				// Every field error collected above is joined into one message, one error per
				// line, and thrown, so the save stops before any key is generated. The audit
				// fields have already been stamped on this instance by then, and those values stay
				// on it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine +errors, this);
			}

			// if entity is new (not yet saved to db), then check the primary key for entities with a single field only.
			if (IsNew)
			{
				// For a new row BptId is always assigned by the key generator, whatever value it
				// held before. The generic single-key check below then only acts if the key field
				// is still null after this call.
				GenerateCustomPrimaryKey();

				// This applies only to entities whose primary key is exactly one string field. A
				// composite key, or a non-string key, is left untouched.
				if ((PrimaryKeyFields.Count == 1))
				{
                    if ((PrimaryKeyFields[0].DataType == typeof(System.String)))
					{
                        if (PrimaryKeyFields[0].CurrentValue == null)
						{
                            var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
							// The generator is asked first whether this entity uses its identifier
							// scheme. If it does not, a null key stays null and is passed on to
							// the save.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var value = keyGen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Generates the custom primary key. 
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
            var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

            // now generate
            BptId = keyGen.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here stay on the entity and make the next ValidateThis, and so the next
			// save, fail until they are cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
