///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetGlobalAssumptionsDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetGlobalAssumptionsDetEntity : CommonEntityBase
	{
		private BudgetGlobalAssumptionsHdrEntity _budgetGlobalAssumptionsHdr;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Statics

		/// <summary>
		/// Runs once per type before first use, so the custom-property tables exist before any
		/// instance or static accessor reads them.
		/// </summary>
		static BudgetGlobalAssumptionsDetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		#region Custom Entity Attributes
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules
			= new System.Collections.Generic.Dictionary<string, System.Func<string>>();
	
			#endregion


		/// <summary> CTor</summary>
		public BudgetGlobalAssumptionsDetEntity():base("BudgetGlobalAssumptionsDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheritors have to pass a fields object to this base ctor.</remarks>
		public BudgetGlobalAssumptionsDetEntity(IEntityFields2 fields):base("BudgetGlobalAssumptionsDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetGlobalAssumptionsDetEntity</param>
		public BudgetGlobalAssumptionsDetEntity(IValidator validator):base("BudgetGlobalAssumptionsDetEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="gldId">PK value for BudgetGlobalAssumptionsDet which data should be fetched into this BudgetGlobalAssumptionsDet object</param>
		public BudgetGlobalAssumptionsDetEntity(System.String gldId):base("BudgetGlobalAssumptionsDetEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key value. No data is read in this constructor.
			GldId = gldId;
		}

		/// <summary> CTor</summary>
		/// <param name="gldId">PK value for BudgetGlobalAssumptionsDet which data should be fetched into this BudgetGlobalAssumptionsDet object</param>
		/// <param name="validator">The custom validator object for this BudgetGlobalAssumptionsDetEntity</param>
		public BudgetGlobalAssumptionsDetEntity(System.String gldId, IValidator validator):base("BudgetGlobalAssumptionsDetEntity")
		{
			InitClassEmpty(validator, null);
			GldId = gldId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetGlobalAssumptionsDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationConstructor
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are restored only outside Fast mode, mirroring GetObjectData.
				// The AfterSave subscription does not survive serialization, so it is attached
				// again here.
				_budgetGlobalAssumptionsHdr = (BudgetGlobalAssumptionsHdrEntity)info.GetValue("_budgetGlobalAssumptionsHdr", typeof(BudgetGlobalAssumptionsHdrEntity));
				if(_budgetGlobalAssumptionsHdr!=null)
				{
					_budgetGlobalAssumptionsHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs after the header is restored, so it sees the related entity in
				// place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field is changed. This method will subscribe to related entities which are referenced via FKs and remove the subscription to the once which aren't referenced anymore.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((BudgetGlobalAssumptionsDetFieldIndex)fieldIndex)
			{
				// Changing the FK value detaches the cached header without signalling it and keeps
				// the new GlhId. Resetting the FK here would overwrite the value just assigned.
				case BudgetGlobalAssumptionsDetFieldIndex.GlhId:
					DesetupSyncBudgetGlobalAssumptionsHdr(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property based on the name of the property. It will create the mapping between this entity and the related entity
		/// </summary>
		/// <param name="propertyName">Name of the property which navigator has to be set.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Only the header navigator is handled here. Other names go to the extension hook.
				case "BudgetGlobalAssumptionsHdr":
					BudgetGlobalAssumptionsHdr = (BudgetGlobalAssumptionsHdrEntity)entity;
					break;
			default:
				OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}

		/// <summary> Gets the relations the field specified by the fieldname has, which aren't 1:1 mapped onto the field (so excluding PK-FK fieldmappings)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the field specified by the fieldname has, which aren't 1:1 mapped onto the field (so excluding PK-FK fieldmappings)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsHdr":
					toReturn.Add(Relations.BudgetGlobalAssumptionsHdrEntityUsingGlhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation with the property name specified indicated is a one way relation between two entity instances. If so, it will return true, otherwise it will return false.</summary>
		/// <param name="propertyName">Name of the relation to test</param>
		/// <returns>True if it's a one way relation between two entity instances, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The local count is always zero here, so the answer comes from the base
					// class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to NULL, or removes from the relation if it's a 1:n relation.</summary>
		/// <param name="relatedEntity">Entity which is the current related entity of this entity. </param>
		/// <param name="fieldName">Name of the field of which fieldname is pointing to the focus of the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsHdr":
					SetupSyncBudgetGlobalAssumptionsHdr(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property. If the relation is 1:n or 1:1, the property is set to null. If the relation is m:n, the related entity is removed from the collection.</summary>
		/// <param name="relatedEntity">Entity which is the current related entity of this entity. </param>
		/// <param name="fieldName">Name of the field of which fieldname is pointing to the focus of the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetGlobalAssumptionsHdr":
					// Unsetting from the header side resets the FK fields as well, so the row no
					// longer points at the removed header. The header is not signalled back, since
					// it started the change.
					DesetupSyncBudgetGlobalAssumptionsHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity via depending relations (so via relations where the entity this entity depends on is the pk side). </summary>
		/// <returns>List of entities this entity has depending relations with</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this row, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity via dependent relations (so via relations where the entity this entity depends on is the fk side). </summary>
		/// <returns>List of entities this entity has dependent relations with</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header is reported as a dependent entity, so a recursive save writes it before
			// this row and the FK value exists.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetGlobalAssumptionsHdr!=null)
			{
				toReturn.Add(_budgetGlobalAssumptionsHdr);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity via hidden relations (n:1 relations in which this entity is the 'many' side). </summary>
		/// <returns>List of entities this entity has hidden relations with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the related entities which are not in a dependent relation with this entity. In the framework this are those entities in m:1 and m:n relations with this entity.</summary>
		/// <param name="info">Serialization info to write related entity properties to </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A header is not serialized for an entity marked for deletion; null is written in
				// its place. The Fast optimization mode writes no header at all, matching the
				// deserialization constructor.
				info.AddValue("_budgetGlobalAssumptionsHdr", (!this.MarkedForDeletion?_budgetGlobalAssumptionsHdr:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a list of all entities referenced by this entity via FK's. (so via relations where this entity is related in the FK role). </summary>
		/// <returns>A list of all related entities with this entity as a foreign key in a relation.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetGlobalAssumptionsDetRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetGlobalAssumptionsHdr' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetGlobalAssumptionsHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares the header key with this entity's current GlhId. It follows
			// whatever GlhId holds at call time, not the cached header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetGlobalAssumptionsHdrFields.GlhId, null, ComparisonOperator.Equal, this.GlhId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalAssumptionsDetEntityFactory));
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
			bool toReturn = false;
			// The local flag is always false, so the answer comes from the base class. The entity
			// owns no member collections of its own.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The header is always listed under its navigator name, even when null.
			toReturn.Add("BudgetGlobalAssumptionsHdr", _budgetGlobalAssumptionsHdr);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything injected is ready
			// when the hook runs.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table is created per mapped field name. A renamed or added field needs its
			// entry here too, or a lookup by that name finds nothing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldEffectiveFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldKeyValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GldUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _budgetGlobalAssumptionsHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetGlobalAssumptionsHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared only after the framework has used it to unsubscribe.
			// Clearing it first would leave the old handler attached.
			this.PerformDesetupSyncRelatedEntity( _budgetGlobalAssumptionsHdr, new PropertyChangedEventHandler( OnBudgetGlobalAssumptionsHdrPropertyChanged ), "BudgetGlobalAssumptionsHdr", StaticBudgetGlobalAssumptionsDetRelations.BudgetGlobalAssumptionsHdrEntityUsingGlhIdStatic, true, signalRelatedEntity, "BudgetGlobalAssumptionsDets", resetFKFields, new int[] { (int)BudgetGlobalAssumptionsDetFieldIndex.GlhId } );
			_budgetGlobalAssumptionsHdr = null;
		}

		/// <summary> setups the sync logic for member _budgetGlobalAssumptionsHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetGlobalAssumptionsHdr(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids a round of unsubscribe
			// and resubscribe.
			if(_budgetGlobalAssumptionsHdr!=relatedEntity)
			{
				// The old header is detached with its FK reset before the new one is attached. The
				// event handlers and the header's detail collection then never hold both headers.
				DesetupSyncBudgetGlobalAssumptionsHdr(true, true);
				_budgetGlobalAssumptionsHdr = (BudgetGlobalAssumptionsHdrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetGlobalAssumptionsHdr, new PropertyChangedEventHandler( OnBudgetGlobalAssumptionsHdrPropertyChanged ), "BudgetGlobalAssumptionsHdr", StaticBudgetGlobalAssumptionsDetRelations.BudgetGlobalAssumptionsHdrEntityUsingGlhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetGlobalAssumptionsHdrPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetGlobalAssumptionsDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created. Passing one lets inheritors
			// supply their own field layout.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves only the rule dictionary and the base checks.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity Methods



		#endregion


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetGlobalAssumptionsDetRelations Relations
		{
			// Each access builds a new relations object, so callers do not share or mutate a
			// common instance.
			get	{ return new BudgetGlobalAssumptionsDetRelations(); }
		}
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Returns an IPrefetchPathElement2 object which will result in fetching this entity with this object's related entity properties.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetGlobalAssumptionsHdr
		{
			// Index 0 depends on GetRelationsForField adding exactly one relation for this name.
			// The prefetch is many-to-one, so each detail loads at most one header.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalAssumptionsHdrEntityFactory)))), (IEntityRelation)GetRelationsForField("BudgetGlobalAssumptionsHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsHdrEntity, 0, null, null, null, null, "BudgetGlobalAssumptionsHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets or sets the custom properties hashtable per field for this entity type. The hashtable is accessed by property name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets the custom properties for the passed in field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets or sets the custom properties hashtable (value) per fieldname (key) for this entity type. The hashtable is accessed by property name.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The GldCreatedBy property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String GldCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedBy, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedBy, value); }
		}

		/// <summary> The GldCreatedOn property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> GldCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedOn, false); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldCreatedOn, value); }
		}

		/// <summary> The GldEffectiveFrom property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldEffectiveFrom".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> GldEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldEffectiveFrom, false); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldEffectiveFrom, value); }
		}

		/// <summary> The GldId property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String GldId
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldId, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldId, value); }
		}

		/// <summary> The GldKeyValue property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldKeyValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String GldKeyValue
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldKeyValue, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldKeyValue, value); }
		}

		/// <summary> The GldUpdatedBy property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String GldUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedBy, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedBy, value); }
		}

		/// <summary> The GldUpdatedOn property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GldUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> GldUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedOn, false); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GldUpdatedOn, value); }
		}

		/// <summary> The GlhId property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."GlhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String GlhId
		{
			get { return (System.String)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GlhId, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.GlhId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetGlobalAssumptionsDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetGlobalAssumptionsDet"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetGlobalAssumptionsDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetGlobalAssumptionsDetFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetGlobalAssumptionsHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]		
		public virtual BudgetGlobalAssumptionsHdrEntity BudgetGlobalAssumptionsHdr
		{
			get { return _budgetGlobalAssumptionsHdr; }
			set
			{
				// During deserialization the sync is set up directly. The navigator path would
				// signal the header and touch the FK fields while the object graph is still being
				// rebuilt.
				if(IsDeserializing)
				{
					SetupSyncBudgetGlobalAssumptionsHdr(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It
					// updates GlhId and the header's detail collection named here.
					SetSingleRelatedEntityNavigator(value, "BudgetGlobalAssumptionsDets", "BudgetGlobalAssumptionsHdr", _budgetGlobalAssumptionsHdr, true); 
				}

			}
		}

		#region Custom Entity Code


		/// <summary>For entities that are in an inheritance hierarchy: returns the type of the entity in the hierarchy, which can be one of the values of EvraTo.DataServices.ShipSure.DAL.InheritanceHierarchyType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>For entities that are in an inheritance hierarchy: returns true if the entity is a subtype, false if it is either a supertype or an entity which is not in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in. Not all entities have to be in a hierarchy, in which case the value is always InheritanceHierarchyType.None</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalAssumptionsDetEntity; } }

		/// <summary>This function is called after the entity is fully initialized. Override this function to provide additional
		/// initialization logic.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event that is fired when the validation status has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity has no validation errors.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					// The event fires only when the value actually changes, so revalidating an
					// already valid entity raises nothing.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the data of the entity.</summary>
		/// <returns>True if the validation succeeds without errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and each non-empty message is stored against the
			// rule's key as a field name. A rule that returns null or an empty string adds
			// nothing, and it does not clear an error already stored for that field.
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// The result counts every field error held by the entity, not just those from the
			// rules run here. An error registered through SetRelatedEntityFieldError, or left from
			// an earlier pass, keeps the entity invalid even when every rule now passes. With no
			// rules and no stored errors, the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField != null) ? !DataErrorInfoErrorsPerField.Any() : true;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolution goes through the global service locator, so a save fails if no
			// IContextUserService is registered.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are stamped only on insert. UpdatedBy and UpdatedOn are
				// stamped on every save, inserts included, so a new row gets both pairs. The match
				// is on the field-name suffix, so any field ending this way is stamped,
				// GldCreatedBy among them.
				if (this.IsNew && fieldname.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the field keeps whatever value it
					// already had instead of being set to null.
					if (userContext.GetCurrentUser().UserId != null)
					{
						// The user service is resolved once per save, but the current user is read
						// again for each matching field.
						Fields[fieldname].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && fieldname.EndsWith("CreatedOn"))
				{
					// Each stamp makes its own DateTime.Now call in local time. On an insert,
					// CreatedOn and UpdatedOn can therefore differ by a few ticks.
					Fields[fieldname].CurrentValue = System.DateTime.Now;				
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = System.DateTime.Now;
       			}
			}
		}

		/// <summary>Gets or sets whether this entity is using auto audit fields</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Occurs before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller supply its own audit values. Nothing here
			// checks that they are filled.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the user and time just written.
			// It also runs before key generation, so a rejected insert never asks the generator
			// for an id.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				// The message lists each stored field error on its own line after the fixed text.
				// The entity is attached to the exception so callers can inspect its errors.
				throw new ORMEntityValidationException
					("An attempt to save invalid data was identified. Please review the following errors - "
										+ Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A preset key, including an empty string, is kept
			// as it is. Composite or non-string keys are left to the database or the caller.
			if (this.IsNew)
			{
				//If the PK is string based, then we can generate the PK client side
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves with preset keys do not need it registered.
							var primarykeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator may decline this entity, and the key then stays null
							// for the save to deal with.
							if (primarykeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primarykeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary> 
		/// Register the EvraTo validation results <br/>
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored with the same call ValidateThis uses. It therefore counts toward
			// IsValidEntity and blocks the next save until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#region Included code

		#endregion

		#region User Custom Code

		#endregion
		#region "Nested Types"

		#region Nested Type: Member Names

		/// <summary>
		/// Class definition holding property names.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetGlobalAssumptionsHdr.</summary>
			public static readonly string BudgetGlobalAssumptionsHdr = "BudgetGlobalAssumptionsHdr";
		}

		#endregion

		#endregion

		#endregion
	}
}
