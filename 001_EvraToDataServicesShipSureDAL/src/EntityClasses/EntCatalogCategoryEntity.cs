using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntCatalogCategory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntCatalogCategoryEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntCatalogHeaderEntity _entCatalogHeader;
		private ENTPURCHPARTICULAREntity _eNTPURCHPARTICULAR;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid = false;
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		#endregion

		
		/// <summary>
		/// The static tables are built once per type, before any instance exists, and are shared by
		/// all instances. The static constructor runs this exactly once.
		/// </summary>
		static EntCatalogCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EntCatalogCategoryEntity():base("EntCatalogCategoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntCatalogCategoryEntity(IEntityFields2 fields):base("EntCatalogCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogCategoryEntity</param>
		public EntCatalogCategoryEntity(IValidator validator):base("EntCatalogCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="eccId">PK value for EntCatalogCategory which data should be fetched into this EntCatalogCategory object</param>
		public EntCatalogCategoryEntity(System.String eccId):base("EntCatalogCategoryEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched by this constructor itself.
			this.EccId = eccId;
		}

		/// <summary> CTor</summary>
		/// <param name="eccId">PK value for EntCatalogCategory which data should be fetched into this EntCatalogCategory object</param>
		/// <param name="validator">The custom validator object for this EntCatalogCategoryEntity</param>
		public EntCatalogCategoryEntity(System.String eccId, IValidator validator):base("EntCatalogCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.EccId = eccId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					// The AfterSave handlers are attached again because event subscriptions are
					// not serialized. Without them, saving a related header after deserialization
					// would not refresh this entity's foreign key.
					_entCatalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)info.GetValue("_eNTPURCHPARTICULAR", typeof(ENTPURCHPARTICULAREntity));
				if(_eNTPURCHPARTICULAR!=null)
				{
					_eNTPURCHPARTICULAR.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related entities have been restored, so the base
				// class sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing EchId or EppId directly drops the in-memory related entity, so the
			// navigator never points at a row other than the one the foreign key names. The
			// foreign key is not reset here, because the new value must stay.
			switch((EntCatalogCategoryFieldIndex)fieldIndex)
			{
				case EntCatalogCategoryFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				case EntCatalogCategoryFieldIndex.EppId:
					DesetupSyncENTPURCHPARTICULAR(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty per-field table. The keys must equal the property names,
			// because lookups are done by name.
			_fieldsCustomProperties.Add("EccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EccDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Performs de-setup of objects related to this entity. It will also desetup the objects this entity is related to.</summary>
		/// <param name="signalRelatedEntity">If set to true, the object will call the methods in the related entities to signal this entity is undergoing the desetup, otherwise it will not.</param>
		/// <param name="resetFKFields">if set to true it also resets the FK fields pointing to the related entities.</param>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogCategoryRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntCatalogCategories", resetFKFields, new int[] { (int)EntCatalogCategoryFieldIndex.EchId } );
			_entCatalogHeader = null;
		}
		
		/// <summary> setups the sync logic for member _entCatalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EntityType</param>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This avoids detaching and re-attaching,
			// which would reset the foreign key field.
			if(_entCatalogHeader!=relatedEntity)
			{		
				// The old header is detached first, with signalling and foreign key reset, before
				// the new one is attached and its key is synced in.
				DesetupSyncEntCatalogHeader(true, true);
				_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogCategoryRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities to resp. signal when an property on a synced entity changed.</summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments. Ignored by this event handler.</param>
		private void OnEntCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Performs de-setup of objects related to this entity. It will also desetup the objects this entity is related to.</summary>
		/// <param name="signalRelatedEntity">If set to true, the object will call the methods in the related entities to signal this entity is undergoing the desetup, otherwise it will not.</param>
		/// <param name="resetFKFields">if set to true it also resets the FK fields pointing to the related entities.</param>
		private void DesetupSyncENTPURCHPARTICULAR(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogCategoryRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, signalRelatedEntity, "EntCatalogCategories", resetFKFields, new int[] { (int)EntCatalogCategoryFieldIndex.EppId } );
			_eNTPURCHPARTICULAR = null;
		}
		
		/// <summary> setups the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EntityType</param>
		private void SetupSyncENTPURCHPARTICULAR(IEntityCore relatedEntity)
		{
			// Same as the header: re-setting the same particular does nothing, and a different one
			// first detaches the current one and resets EppId.
			if(_eNTPURCHPARTICULAR!=relatedEntity)
			{		
				DesetupSyncENTPURCHPARTICULAR(true, true);
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogCategoryRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities to resp. signal when an property on a synced entity changed.</summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments. Ignored by this event handler.</param>
		private void OnENTPURCHPARTICULARPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the completion hook may read them. Passing null fields creates a fresh empty set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntCatalogCategoryRelations Relations
		{
			// A new relations object is built on every access, so cache it when it is used in a
			// loop.
			get	{ return new EntCatalogCategoryRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "EntCatalogHeader". Renaming the case string there breaks this property with an
			// out-of-range error.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EntityType.EntCatalogCategoryEntity, (int)EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHPARTICULAR' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULAR
		{
			// Same as above for "ENTPURCHPARTICULAR": the name must match the case in
			// GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULAR")[0], (int)EntityType.EntCatalogCategoryEntity, (int)EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULAR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets / sets related entity of type 'EntCatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get { return _entCatalogHeader; }
			set
			{
				// During deserialization the navigator is wired directly, bypassing the base
				// navigator logic. That logic would signal related entities that are still being
				// rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the base class keeps both sides consistent. It also
					// removes this category from the old header's EntCatalogCategories and adds it
					// to the new one.
					base.SetSingleRelatedEntityNavigator(value, "EntCatalogCategories", "EntCatalogHeader", _entCatalogHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHPARTICULAREntity ENTPURCHPARTICULAR
		{
			get { return _eNTPURCHPARTICULAR; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncENTPURCHPARTICULAR(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "EntCatalogCategories", "ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR, true);
				}
			}
		}

		/// <summary> Gets or sets the EccCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.String EccCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogCategoryFieldIndex.EccCreatedBy, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccCreatedBy, value); }
		}

		/// <summary> Gets or sets the EccCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.DateTime EccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogCategoryFieldIndex.EccCreatedOn, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccCreatedOn, value); }
		}

		/// <summary> Gets or sets the EccDeleted field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_Deleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.Boolean EccDeleted
		{
			get { return (System.Boolean)GetValue((int)EntCatalogCategoryFieldIndex.EccDeleted, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccDeleted, value); }
		}

		/// <summary> Gets or sets the EccId field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, True</remarks>
		public virtual System.String EccId
		{
			get { return (System.String)GetValue((int)EntCatalogCategoryFieldIndex.EccId, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccId, value); }
		}

		/// <summary> Gets or sets the EccUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.String EccUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogCategoryFieldIndex.EccUpdatedBy, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccUpdatedBy, value); }
		}

		/// <summary> Gets or sets the EccUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECC_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.DateTime EccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogCategoryFieldIndex.EccUpdatedOn, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EccUpdatedOn, value); }
		}

		/// <summary> Gets or sets the EchId field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."ECH_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.</remarks>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogCategoryFieldIndex.EchId, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EchId, value); }
		}

		/// <summary> Gets or sets the EppId field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."EPP_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.</remarks>
		public virtual System.String EppId
		{
			get { return (System.String)GetValue((int)EntCatalogCategoryFieldIndex.EppId, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.EppId, value); }
		}

		/// <summary> Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "ENT_CatalogCategory"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): , </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogCategoryFieldIndex.Rowguid, true); }
			set { SetValue((int)EntCatalogCategoryFieldIndex.Rowguid, value); }
		}

	#endregion

		#region Custom Methods and Properties

		#region Relations property helper methods

		/// <summary> Gets a predicate expression which should be used for a filter specific to performing a prefetch using this property (<see cref="EntCatalogCategoryEntity.PrefetchPathEntCatalogHeader"/>) and optionally other prefetch paths, if the property returns other prefetch paths too using <see cref="GetRelationsForField"/>. </summary>
		/// <returns>Null if no filter predicate is required, otherwise a valid predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the header's EchId with this entity's current EchId. A null
			// EchId yields a predicate that matches no header rows under SQL null comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogHeaderFields.EchId, null, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which should be used for a filter specific to performing a prefetch using this property (<see cref="EntCatalogCategoryEntity.PrefetchPathENTPURCHPARTICULAR"/>) and optionally other prefetch paths, if the property returns other prefetch paths too using <see cref="GetRelationsForField"/>. </summary>
		/// <returns>Null if no filter predicate is required, otherwise a valid predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULAR()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the particular by this entity's current EppId. The same null caveat applies
			// as for the header filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EppId, null, ComparisonOperator.Equal, this.EppId));
			return bucket;
		}
		#endregion
		


		#endregion

		#region Custom Entity base code	
		
		
		/// <summary> Creates a new empty EntityFactory object, ready to create EntCatalogCategoryEntity objects.</summary>
		/// <returns>A new EntityFactory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no one-to-many collections, so only the base class can report
			// populated collections.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, with null when the related entity is not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			toReturn.Add("ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Gets the inheritance hierarchy type of this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Gets a value indicating if this instance is a subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType { get { return (false || false || false || false); } }
		/// <summary> Gets the entity type value of this Entity instance without causing virtual method invocation. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EntityType.EntCatalogCategoryEntity; } }

		/// <summary> Will perform the dependency injection on this object. </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one way relations. </summary>
		/// <param name="propertyName">Name of the property which mapped onto the relation to check, or null to check if the entity has any
		/// one way relations at all</param>
		/// <returns>True if the relation is a one way relation, false otherwise. If propertyname is null, it will return true if the entity has
		/// at least one one-way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here; only the base class can make this
					// true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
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
				// These names must match MemberNames and the strings used in GetRelationsForField
				// and GetRelatedData. All of them are compared as plain strings.
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
				case "ENTPURCHPARTICULAR":
					this.ENTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)entity;
					break;
				default:
					// Names not handled here are passed on so that partial or derived code can map
					// further navigators.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, referred by the fieldname specified. If the fieldname is null or String.Empty, it
		/// will retrieve the relations of this entity which don't belong to a field (so areones way, RelationCollection properties)</summary>
		/// <param name="fieldName">Name of the field to get the relations for, which should be marked with 'MappedBy'.</param>
		/// <returns>RelationCollection with the relations of this entity for the field specified</returns>
		/// <remarks>Field name is equal to property name of the property in this class.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EntCatalogCategoryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations of this entity, referred by the property name specified. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown or null field name returns an empty collection rather than throwing.
			// Callers that index into the result must handle that case.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntCatalogHeader":
					toReturn.Add(Relations.EntCatalogHeaderEntityUsingEchId);
					break;
				case "ENTPURCHPARTICULAR":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEppId);
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				case "ENTPURCHPARTICULAR":
					SetupSyncENTPURCHPARTICULAR(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					// When the related side initiates the unset, it is not signalled back; this
					// prevents the two entities notifying each other in a loop. EchId is still
					// reset.
					DesetupSyncEntCatalogHeader(false, true);
					break;
				case "ENTPURCHPARTICULAR":
					DesetupSyncENTPURCHPARTICULAR(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Header and particular are returned here so that a recursive save persists them
			// first. Their keys then exist before this row's EchId and EppId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			if(_eNTPURCHPARTICULAR!=null)
			{
				toReturn.Add(_eNTPURCHPARTICULAR);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only outside Fast mode, mirroring the deserialization
			// constructor. Both sides must test the same condition or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deleting a category does not drag its header and particular along.
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
				info.AddValue("_eNTPURCHPARTICULAR", (!this.MarkedForDeletion?_eNTPURCHPARTICULAR:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntCatalogCategoryRelations().GetAllRelations();
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return EntCatalogCategoryEntity.CustomProperties; } }

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EntCatalogCategoryEntity.FieldsCustomProperties; } }
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		

		#region Custom Entity behavior code
		#region Validation methods
		/// <summary>Occurs when the entity validation status changes, the bool value marks the entity as being valid or not. Only use with databinding.</summary>
		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome do not raise ValidationChanged again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returns null or empty for success and an error text
		/// otherwise. Failing rules record a field error and raise PropertyChanged for that field
		/// so bound controls refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// Passing rules do not clear an error recorded earlier for their field. The result
			// therefore reflects every error still held in DataErrorInfoErrorsPerField, not only
			// this run.
			foreach (var kvp in _validationRules)
			{
				var validationerror = kvp.Value();
				if (!string.IsNullOrEmpty(validationerror))
				{
					SetEntityFieldError(kvp.Key, validationerror, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// With no rules registered and no errors recorded, the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region User attribute saving

		/// <summary>
		/// Sets the audit fields using automatically retrieved credentials from the registered IContextUserService.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so an
			// IContextUserService must be registered before any entity of this type is saved.
			// Otherwise resolution fails before any field is touched.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			// Audit fields are found by name suffix rather than by field index, so any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. Here that
			// means EccCreatedBy, EccCreatedOn, EccUpdatedBy and EccUpdatedOn. Renaming one of
			// these fields silently stops it being stamped.
			foreach (var fieldName in fieldNames)
			{
				// Creation fields are stamped only while the entity is new, so an update of an
				// existing row keeps its original creator and creation time. Update fields are
				// stamped on every save, including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is left as
						// it is rather than being cleared, so a value set by the caller survives.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated times
						// from one save can differ by the few ticks between the two calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Disables the updating of audit fields using automatically retrieved credentials from the registered IContextUserService.
		/// </summary>
		public bool ByPassAutoAuditing{get;set;}
		/// <summary>
		/// Order matters here. Audit fields are filled first so that validation rules see them.
		/// Validation runs before any key is generated, so an invalid entity throws without ever
		/// consuming a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets the caller supply the audit values itself.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws, and the save is abandoned. The message joins every field
			// error currently recorded, one per line. This includes errors set earlier through
			// SetRelatedEntityFieldError, not only those from the rules.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A caller-supplied EccId is kept. An empty string
			// is not null, so it also suppresses generation.
			if(IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its standard
							// identifier scheme. When it says no, the key stays null and is left
							// for the database or the caller to supply.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								string newid = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}
				}
			}
		}
		
		#endregion
		
		#region Fieldvalidation error management
		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example one found on a
		/// related entity. The error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#endregion


		#region Nested Classes

		/// <summary>
		/// These names are the relation property names used by the string-based switches in this
		/// class, so they must stay in step with them.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string EntCatalogHeader = "EntCatalogHeader";
			public static readonly string ENTPURCHPARTICULAR = "ENTPURCHPARTICULAR";
		}
		#endregion
		#endregion
	}
}
