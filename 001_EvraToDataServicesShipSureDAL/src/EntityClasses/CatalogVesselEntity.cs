using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogVessel'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CatalogVesselEntity : CommonEntityBase
	{
		private CatalogHeaderEntity _catalogHeader;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Member names class, used as a shortcut to the actual member names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CatalogHeader</summary>
			public static readonly string CatalogHeader = "CatalogHeader";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#region Class Constructors

		/// <summary>
		/// The custom-property tables are static and shared by all instances, so they are built
		/// once per type.
		/// </summary>
		static CatalogVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CatalogVesselEntity()
			: base("CatalogVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Constructor which initializes the entity with the passed in fields object to enhance testability.
		/// </summary>
		/// <param name="fields">The fields object to set the IFieldValueContainer reference from.</param>
		public CatalogVesselEntity(IEntityFields2 fields)
			: base("CatalogVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Constructor to create a new entity using a custom validator.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public CatalogVesselEntity(IValidator validator)
			: base("CatalogVesselEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Constructor for creating a new entity.
		/// </summary>
		/// <param name="cvId">PK value for CatalogVessel which data should be fetched into this CatalogVessel object</param>

		public CatalogVesselEntity(System.String cvId)
			: base("CatalogVesselEntity")
		{
			InitClassEmpty(null, null);
			this.CvId = cvId;
		}

		/// <summary>
		/// Constructor for creating a new entity.
		/// </summary>
		/// <param name="cvId">PK value for CatalogVessel which data should be fetched into this CatalogVessel object</param>
		/// <param name="validator">The custom validator object for this CatalogVesselEntity</param>

		public CatalogVesselEntity(System.String cvId, IValidator validator)
			: base("CatalogVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.CvId = cvId;
		}
		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for this constructor path, so the rules
			// dictionary is created here to keep it non-null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both branches must use the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
				if(_catalogHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities are restored by hand.
					_catalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after the related entities are restored so the fix-up sees them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the relation with the object referenced by the FK and will mark
		/// this object as dirty.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to, so the
			// navigator can never disagree with CatId or VesId. The field value itself is kept,
			// which is why the FK fields are not reset here.
			switch((CatalogVesselFieldIndex)fieldIndex)
			{
				case CatalogVesselFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				case CatalogVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which apply for field fieldName. The field has to be a field which is used in a relation as
		/// embedded element.</summary>
		/// <param name="fieldName">Name of the field to return the relations for.</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which apply for field fieldName. The field has to be a field which is used in a relation as
		/// embedded element. (static method)</summary>
		/// <param name="fieldName">Name of the field to return the relations for.</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CatalogHeader":
					toReturn.Add(CatalogVesselEntity.Relations.CatalogHeaderEntityUsingCatId);
					break;
				case "Vessel":
					toReturn.Add(CatalogVesselEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapping the relation to check for</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundInstances = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes from the base class.
					return ((numberOfFoundInstances > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets a related entity to this entity, using a relationship which is defined through the fieldName specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which contains the relation info.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets a related entity from this entity, using a relationship which is defined through the fieldName specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which contains the relation info.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relations of the related entity to remove the entity there.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogHeader":
					// Called from the other side of the relation, so it does not signal back
					// again, which avoids a loop, and it clears CatId.
					DesetupSyncCatalogHeader(false, true);
					break;
				case "Vessel":
					// Same as above for the vessel: no signal back, and VesId is cleared.
					DesetupSyncVessel(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity is a depending entity in a referential constraint (so has a FK field defined)</summary>
		/// <returns>List with referenced entities, so entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity in a referential constraint (so via an 1:1 or 1:n relation), so entities which are dependent on this entity</summary>
		/// <returns>List with entities referencing this entity, so entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The catalog header and vessel are returned here because they must be saved before
			// this record, whose foreign keys depend on their keys.
			if(_catalogHeader!=null)
			{
				toReturn.Add(_catalogHeader);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Returns all related member EntityCollections </summary>
		/// <returns>List with member entity collections as IEntityCollection2 objects which have to be serialized.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not written when this entity is marked for deletion, so the
				// deserialized copy comes back with null navigators.
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written after the related entities; the deserialization constructor
			// reads them by name, so order between the two is not what links them.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogVesselRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be
		/// fetched using the selfservicing.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches on the current CatId value; a null CatId gives a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
				/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be
		/// fetched using the selfservicing.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogVesselEntityFactory));
		}

		/// <summary>Adds this entity's contained EntityCollections to collectionsQueue which have to be recursively scanned for dirty entities to save.
		/// Use only when the entity will not be deleted because of the recursive nature of the function.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the EntityCollections contained in this entity have populated elements.</summary>
		/// <returns>true if one of the collections contains any entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections()
				;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates a dictionary of related entities</summary>
		/// <returns> dictionary of related entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogHeader", _catalogHeader);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table; the keys must match the field names used by the
			// framework lookups.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string,string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _catalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler(OnCatalogHeaderPropertyChanged), "CatalogHeader", StaticCatalogVesselRelations.CatalogHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogVessels", resetFKFields, new int[] { (int)CatalogVesselFieldIndex.CatId } );
			// Cleared after the framework call because that call needs the old reference to unhook
			// its property-changed handler.
			_catalogHeader = null;
		}
				
		/// <summary>Setups the sync logic for member _catalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCatalogHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; a different instance first detaches
			// the old one and resets CatId, then attaches the new one, which sets CatId from it.
			if(_catalogHeader != relatedEntity)
			{
				DesetupSyncCatalogHeader(true, true);
				_catalogHeader = (CatalogHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_catalogHeader, new PropertyChangedEventHandler(OnCatalogHeaderPropertyChanged), "CatalogHeader", StaticCatalogVesselRelations.CatalogHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance is updated (property changed on the entity).</summary>
		/// <param name="sender">The entity on which the property changed occured</param>
		/// <param name="e">The propertychange event's arguments</param>
		private void OnCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCatalogVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CatalogVessels", resetFKFields, new int[] { (int)CatalogVesselFieldIndex.VesId } );
			_vessel = null;
		}
				
		/// <summary>Setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same rule as the catalog header: the old vessel is detached and VesId reset before
			// the new one is attached.
			if(_vessel != relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCatalogVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity instance is updated (property changed on the entity).</summary>
		/// <param name="sender">The entity on which the property changed occured</param>
		/// <param name="e">The propertychange event's arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty. Performs validator and custom field initialization as well</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">The fields to use. If null, it will cause CreateFields() to be called, if a new instance of IEntityFields2 has to be created.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields lets tests inject a prepared set; null creates the normal fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, since dependency
			// injection may rely on them.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CatalogVesselRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CatalogVesselRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Get the CatalogHeader relation object, which could be used to setup prefetch paths</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Get the Vessel relation object, which could be used to setup prefetch paths</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogVesselEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogVesselEntity.FieldsCustomProperties;}
		}

		/// <summary> The CatId property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogVesselFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.CatId, value); }
		}
		/// <summary> The CreatedBy property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogVesselFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.CreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogVesselFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.CreatedOn, value); }
		}
		/// <summary> The CvId property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.String CvId
		{
			get { return (System.String)GetValue((int)CatalogVesselFieldIndex.CvId, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.CvId, value); }
		}
		/// <summary> The IsDeleted property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogVesselFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.IsDeleted, value); }
		}
		/// <summary> The Rowguid property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.Rowguid, value); }
		}
		/// <summary> The UpdatedBy property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogVesselFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.UpdatedBy, value); }
		}
		/// <summary> The UpdatedOn property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogVesselFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.UpdatedOn, value); }
		}
		/// <summary> The VesId property of the Entity CatalogVessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CatalogVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)CatalogVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the related entity of type 'CatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set
			{
				// During deserialization the sync is set up directly so that the related entity's
				// collection is not signalled while its graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogHeader(value);
				}
				else
				{
					// Outside deserialization this goes through the framework so the vessel-side
					// CatalogVessels collection is kept in step with this navigator.
					SetSingleRelatedEntityNavigator(value, "CatalogVessels", "CatalogHeader", _catalogHeader, true);
				}
			}
		}
		/// <summary>Gets / sets the related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CatalogVessels", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary> CatalogVesselEntity has no custom type / subtype pair.<br/><br/></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the int value of the EntityType for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogVesselEntity; }
		}

		#endregion

		#region Custom Entity Specific Code 

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records the field errors found.</summary>
		/// <returns>true if the entity has no field errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name; a rule returning null or an empty string counts as
			// passed. This loop only adds errors and never removes any.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every error recorded against the entity, including those added
			// through SetRelatedEntityFieldError, not only the rules run here.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created / updated audit fields from the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist before any save that does not bypass
			// auditing.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Matching is by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, not only the four with those exact names.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity; Updated
				// fields are stamped on every save, including the first, so a new record gets
				// matching created and updated values.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the existing By value is kept rather
						// than overwritten with null, while the On timestamp is still set.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Ordering matters here: audit fields are stamped before validation so rules see the
			// final CreatedBy/UpdatedBy values, and the key is generated only after validation
			// passes, so a record that fails validation never consumes a generated key.
			base.OnBeforeEntitySave();
			// Callers that set ByPassAutoAuditing keep whatever audit values they assigned, for
			// example when copying records whose history must be preserved.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws, which aborts the save; every field error recorded on the
			// entity is listed in the message, one per line, not only the errors from this run.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is still null. A
			// composite key, a non-string key or a key already set by the caller is left
			// untouched.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies; when it returns
							// false the key stays null and the save goes ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this does not recompute IsValidEntity; the change shows up at
			// the next validation.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
