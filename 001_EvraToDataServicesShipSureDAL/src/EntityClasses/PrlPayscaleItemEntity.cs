using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPayscaleItem'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PrlPayscaleItemEntity : CommonEntityBase
	{
		private EntityCollection<CrewContractDetailEntity>	_crewContractDetails;
		private EntityCollection<PRLContractPayscaleMapEntity>	_pRLContractPayscaleMaps;
		private EntityCollection<PRLContractPayscaleMapEntity>	_prlcontractPayscaleMaps1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;		
		private bool _isValid;

		/// <summary>
		/// Initializes the <see cref="PrlPayscaleItemEntity"/> class.
		/// </summary>
		static PrlPayscaleItemEntity()
		{
			// The field-property tables are built once per type. Each field gets an empty
			// dictionary, so lookups by field name find an entry rather than failing.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Dictionary that holds additional validation rules.
		/// </summary>
		private readonly Dictionary<String, Func<string>> _validationRules = new Dictionary<String, Func<string>>();

		/// <summary> CTor</summary>
		public PrlPayscaleItemEntity() : base("PrlPayscaleItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlPayscaleItemEntity(IEntityFields2 fields) : base("PrlPayscaleItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlPayscaleItemEntity</param>
		public PrlPayscaleItemEntity(IValidator validator) : base("PrlPayscaleItemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pswId">PK value for PrlPayscaleItem which data should be fetched into this PrlPayscaleItem object</param>
		public PrlPayscaleItemEntity(System.String pswId) : base("PrlPayscaleItemEntity")
		{
			// The key is assigned after initialisation, because InitClassEmpty replaces Fields and
			// would discard an earlier value.
			InitClassEmpty(null, null);
			this.PswId = pswId;
		}

		/// <summary> CTor</summary>
		/// <param name="pswId">PK value for PrlPayscaleItem which data should be fetched into this PrlPayscaleItem object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleItemEntity</param>
		public PrlPayscaleItemEntity(System.String pswId, IValidator validator) : base("PrlPayscaleItemEntity")
		{
			InitClassEmpty(validator, null);
			this.PswId = pswId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The names read here must match the names written in GetObjectData. Under Fast
			// optimization both sides skip these values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EntityCollection<CrewContractDetailEntity>));
				_pRLContractPayscaleMaps = (EntityCollection<PRLContractPayscaleMapEntity>)info.GetValue("_pRLContractPayscaleMaps", typeof(EntityCollection<PRLContractPayscaleMapEntity>));
				_prlcontractPayscaleMaps1 = (EntityCollection<PRLContractPayscaleMapEntity>)info.GetValue("_prlcontractPayscaleMaps1", typeof(EntityCollection<PRLContractPayscaleMapEntity>));
				// Fixup runs after all three collections are restored, so it sees a complete
				// entity.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "PRLContractPayscaleMaps":
					this.PRLContractPayscaleMaps.Add((PRLContractPayscaleMapEntity)entity);
					break;
				case "PrlcontractPayscaleMaps1":
					this.PrlcontractPayscaleMaps1.Add((PRLContractPayscaleMapEntity)entity);
					break;
				// Names not handled here go to the partial hook. SetRelatedEntity below silently
				// ignores unknown names instead.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetails":
					toReturn.Add(Relations.CrewContractDetailEntityUsingPswId);
					break;
				case "PRLContractPayscaleMaps":
					toReturn.Add(Relations.PRLContractPayscaleMapEntityUsingPswId);
					break;
				case "PrlcontractPayscaleMaps1":
					// The third relation joins on PswIdPrintOnly, not PswId, so
					// PrlcontractPayscaleMaps1 holds the maps that point here through that column.
					// PRLContractPayscaleMaps uses PswId instead.
					toReturn.Add(Relations.PRLContractPayscaleMapEntityUsingPswIdPrintOnly);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "PRLContractPayscaleMaps":
					this.PRLContractPayscaleMaps.Add((PRLContractPayscaleMapEntity)relatedEntity);
					break;
				case "PrlcontractPayscaleMaps1":
					this.PrlcontractPayscaleMaps1.Add((PRLContractPayscaleMapEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLContractPayscaleMaps":
					this.PerformRelatedEntityRemoval(this.PRLContractPayscaleMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlcontractPayscaleMaps1":
					this.PerformRelatedEntityRemoval(this.PrlcontractPayscaleMaps1, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both dependency lists are empty because this entity has only one-to-many collections
			// and no many-to-one references.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The collection getters create empty collections on demand, so calling this
			// materialises all three.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractDetails);
			toReturn.Add(this.PRLContractPayscaleMaps);
			toReturn.Add(this.PrlcontractPayscaleMaps1);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the collections are not written here, and the deserialization
			// constructor reads nothing back, so the two methods must stay in step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds entities and this entity is not
				// marked for deletion. Otherwise null is stored, so an empty collection comes back
				// as null after deserialization.
				info.AddValue("_crewContractDetails", ((_crewContractDetails!=null) && (_crewContractDetails.Count>0) && !this.MarkedForDeletion)?_crewContractDetails:null);
				info.AddValue("_pRLContractPayscaleMaps", ((_pRLContractPayscaleMaps!=null) && (_pRLContractPayscaleMaps.Count>0) && !this.MarkedForDeletion)?_pRLContractPayscaleMaps:null);
				info.AddValue("_prlcontractPayscaleMaps1", ((_prlcontractPayscaleMaps1!=null) && (_prlcontractPayscaleMaps1.Count>0) && !this.MarkedForDeletion)?_prlcontractPayscaleMaps1:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPayscaleItemRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Predicates compare against the current PswId. While it is still null, before key
			// generation, they match nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.PswId, null, ComparisonOperator.Equal, this.PswId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLContractPayscaleMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLContractPayscaleMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLContractPayscaleMapFields.PswId, null, ComparisonOperator.Equal, this.PswId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLContractPayscaleMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlcontractPayscaleMaps1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This compares the map's PswIdPrintOnly column with this PswId, matching the third
			// relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLContractPayscaleMapFields.PswIdPrintOnly, null, ComparisonOperator.Equal, this.PswId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first, then the three collections in this order.
			collectionsQueue.Enqueue(this._crewContractDetails);
			collectionsQueue.Enqueue(this._pRLContractPayscaleMaps);
			collectionsQueue.Enqueue(this._prlcontractPayscaleMaps1);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue exactly. Swapping two
			// lines would put the wrong collection into each field, and for a mismatched type the
			// cast throws.
			this._crewContractDetails = (EntityCollection<CrewContractDetailEntity>)collectionsQueue.Dequeue();
			this._pRLContractPayscaleMaps = (EntityCollection<PRLContractPayscaleMapEntity>)collectionsQueue.Dequeue();
			this._prlcontractPayscaleMaps1 = (EntityCollection<PRLContractPayscaleMapEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection as populated when it has been created, even if it holds no
			// entities.
			toReturn |= (this._crewContractDetails != null);
			toReturn |= (this._pRLContractPayscaleMaps != null);
			toReturn |= (this._prlcontractPayscaleMaps1 != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether its collection is created or left
			// null. The flags are taken in the same order as the collections are enqueued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLContractPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLContractPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			toReturn.Add("PRLContractPayscaleMaps", _pRLContractPayscaleMaps);
			toReturn.Add("PrlcontractPayscaleMaps1", _prlcontractPayscaleMaps1);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlPayscaleItemRelations Relations { get { return new PrlPayscaleItemRelations();}}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}


		/// <summary> The prefetch path to prefetch related entities of type 'CrewContractDetail' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			// Index [0] assumes GetRelationsForField returns a relation for this exact name. An
			// unknown name returns an empty collection, and indexing it would throw.
			get { return new PrefetchPathElement2(new EntityCollection<CrewContractDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany );}
		}

		/// <summary> The prefetch path to prefetch related entities of type 'PRLContractPayscaleMap' </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLContractPayscaleMaps
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLContractPayscaleMapEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))),	(IEntityRelation)GetRelationsForField("PRLContractPayscaleMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, 0, null, null, null, null, "PRLContractPayscaleMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany );}
		}

		/// <summary> The prefetch path to prefetch related entities of type 'PRLContractPayscaleMap' </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlcontractPayscaleMaps1
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLContractPayscaleMapEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))),	(IEntityRelation)GetRelationsForField("PrlcontractPayscaleMaps1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, 0, null, null, null, null, "PrlcontractPayscaleMaps1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany );}
		}
		
		/// <summary>Returns the custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>Returns the custom properties per field for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}



		/// <summary> The CreatedBy property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPayscaleItemFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.CreatedOn, value); }
		}
		

		/// <summary> The PhaId property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."Pha_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No.</remarks>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.PhaId, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PhaId, value); }
		}

		/// <summary> The PswActive property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_ACTIVE".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Boolean> PswActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPayscaleItemFieldIndex.PswActive, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswActive, value); }
		}
		

		/// <summary> The PswCol1 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_1".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol1
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol1, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol1, value); }
		}
		

		/// <summary> The PswCol10 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_10".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol10
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol10, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol10, value); }
		}
		

		/// <summary> The PswCol100 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_100".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol100
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol100, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol100, value); }
		}
		

		/// <summary> The PswCol11 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_11".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol11
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol11, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol11, value); }
		}
		

		/// <summary> The PswCol12 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_12".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol12
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol12, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol12, value); }
		}
		

		/// <summary> The PswCol13 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_13".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol13
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol13, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol13, value); }
		}
		

		/// <summary> The PswCol14 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_14".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol14
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol14, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol14, value); }
		}
		

		/// <summary> The PswCol15 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_15".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol15
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol15, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol15, value); }
		}
		

		/// <summary> The PswCol16 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_16".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol16
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol16, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol16, value); }
		}
		

		/// <summary> The PswCol17 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_17".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol17
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol17, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol17, value); }
		}
		

		/// <summary> The PswCol18 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_18".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol18
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol18, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol18, value); }
		}
		

		/// <summary> The PswCol19 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_19".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol19
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol19, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol19, value); }
		}
		

		/// <summary> The PswCol2 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_2".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol2, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol2, value); }
		}
		

		/// <summary> The PswCol20 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_20".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol20
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol20, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol20, value); }
		}
		

		/// <summary> The PswCol21 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_21".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol21
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol21, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol21, value); }
		}
		

		/// <summary> The PswCol22 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_22".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol22
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol22, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol22, value); }
		}
		

		/// <summary> The PswCol23 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_23".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol23
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol23, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol23, value); }
		}
		

		/// <summary> The PswCol24 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_24".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol24
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol24, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol24, value); }
		}
		

		/// <summary> The PswCol25 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_25".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol25
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol25, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol25, value); }
		}
		

		/// <summary> The PswCol26 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_26".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol26
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol26, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol26, value); }
		}
		

		/// <summary> The PswCol27 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_27".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol27
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol27, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol27, value); }
		}
		

		/// <summary> The PswCol28 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_28".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol28
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol28, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol28, value); }
		}
		

		/// <summary> The PswCol29 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_29".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol29
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol29, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol29, value); }
		}
		

		/// <summary> The PswCol3 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_3".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol3, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol3, value); }
		}
		

		/// <summary> The PswCol30 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_30".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol30
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol30, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol30, value); }
		}
		

		/// <summary> The PswCol31 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_31".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol31
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol31, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol31, value); }
		}
		

		/// <summary> The PswCol32 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_32".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol32
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol32, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol32, value); }
		}
		

		/// <summary> The PswCol33 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_33".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol33
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol33, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol33, value); }
		}
		

		/// <summary> The PswCol34 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_34".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol34
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol34, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol34, value); }
		}
		

		/// <summary> The PswCol35 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_35".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol35
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol35, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol35, value); }
		}
		

		/// <summary> The PswCol36 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_36".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol36
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol36, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol36, value); }
		}
		

		/// <summary> The PswCol37 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_37".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol37
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol37, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol37, value); }
		}
		

		/// <summary> The PswCol38 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_38".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol38
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol38, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol38, value); }
		}
		

		/// <summary> The PswCol39 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_39".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol39
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol39, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol39, value); }
		}
		

		/// <summary> The PswCol4 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_4".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol4
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol4, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol4, value); }
		}
		

		/// <summary> The PswCol40 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_40".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol40
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol40, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol40, value); }
		}
		

		/// <summary> The PswCol41 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_41".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol41
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol41, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol41, value); }
		}
		

		/// <summary> The PswCol42 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_42".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol42
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol42, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol42, value); }
		}
		

		/// <summary> The PswCol43 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_43".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol43
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol43, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol43, value); }
		}
		

		/// <summary> The PswCol44 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_44".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol44
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol44, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol44, value); }
		}
		

		/// <summary> The PswCol45 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_45".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol45
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol45, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol45, value); }
		}
		

		/// <summary> The PswCol46 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_46".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol46
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol46, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol46, value); }
		}
		

		/// <summary> The PswCol47 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_47".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol47
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol47, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol47, value); }
		}
		

		/// <summary> The PswCol48 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_48".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol48
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol48, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol48, value); }
		}
		

		/// <summary> The PswCol49 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_49".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol49
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol49, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol49, value); }
		}
		

		/// <summary> The PswCol5 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_5".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol5
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol5, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol5, value); }
		}
		

		/// <summary> The PswCol50 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_50".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol50
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol50, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol50, value); }
		}
		

		/// <summary> The PswCol51 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_51".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol51
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol51, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol51, value); }
		}
		

		/// <summary> The PswCol52 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_52".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol52
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol52, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol52, value); }
		}
		

		/// <summary> The PswCol53 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_53".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol53
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol53, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol53, value); }
		}
		

		/// <summary> The PswCol54 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_54".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol54
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol54, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol54, value); }
		}
		

		/// <summary> The PswCol55 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_55".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol55
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol55, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol55, value); }
		}
		

		/// <summary> The PswCol56 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_56".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol56
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol56, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol56, value); }
		}
		

		/// <summary> The PswCol57 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_57".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol57
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol57, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol57, value); }
		}
		

		/// <summary> The PswCol58 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_58".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol58
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol58, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol58, value); }
		}
		

		/// <summary> The PswCol59 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_59".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol59
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol59, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol59, value); }
		}
		

		/// <summary> The PswCol6 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_6".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol6
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol6, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol6, value); }
		}
		

		/// <summary> The PswCol60 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_60".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol60
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol60, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol60, value); }
		}
		

		/// <summary> The PswCol61 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_61".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol61
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol61, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol61, value); }
		}
		

		/// <summary> The PswCol62 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_62".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol62
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol62, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol62, value); }
		}
		

		/// <summary> The PswCol63 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_63".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol63
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol63, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol63, value); }
		}
		

		/// <summary> The PswCol64 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_64".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol64
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol64, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol64, value); }
		}
		

		/// <summary> The PswCol65 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_65".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol65
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol65, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol65, value); }
		}
		

		/// <summary> The PswCol66 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_66".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol66
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol66, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol66, value); }
		}
		

		/// <summary> The PswCol67 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_67".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol67
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol67, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol67, value); }
		}
		

		/// <summary> The PswCol68 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_68".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol68
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol68, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol68, value); }
		}
		

		/// <summary> The PswCol69 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_69".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol69
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol69, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol69, value); }
		}
		

		/// <summary> The PswCol7 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_7".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol7
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol7, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol7, value); }
		}
		

		/// <summary> The PswCol70 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_70".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol70
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol70, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol70, value); }
		}
		

		/// <summary> The PswCol71 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_71".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol71
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol71, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol71, value); }
		}
		

		/// <summary> The PswCol72 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_72".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol72
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol72, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol72, value); }
		}
		

		/// <summary> The PswCol73 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_73".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol73
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol73, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol73, value); }
		}
		

		/// <summary> The PswCol74 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_74".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol74
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol74, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol74, value); }
		}
		

		/// <summary> The PswCol75 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_75".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol75
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol75, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol75, value); }
		}
		

		/// <summary> The PswCol76 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_76".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol76
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol76, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol76, value); }
		}
		

		/// <summary> The PswCol77 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_77".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol77
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol77, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol77, value); }
		}
		

		/// <summary> The PswCol78 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_78".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol78
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol78, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol78, value); }
		}
		

		/// <summary> The PswCol79 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_79".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol79
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol79, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol79, value); }
		}
		

		/// <summary> The PswCol8 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_8".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol8
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol8, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol8, value); }
		}
		

		/// <summary> The PswCol80 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_80".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol80
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol80, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol80, value); }
		}
		

		/// <summary> The PswCol81 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_81".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol81
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol81, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol81, value); }
		}
		

		/// <summary> The PswCol82 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_82".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol82
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol82, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol82, value); }
		}
		

		/// <summary> The PswCol83 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_83".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol83
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol83, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol83, value); }
		}
		

		/// <summary> The PswCol84 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_84".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol84
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol84, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol84, value); }
		}
		

		/// <summary> The PswCol85 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_85".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol85
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol85, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol85, value); }
		}
		

		/// <summary> The PswCol86 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_86".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol86
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol86, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol86, value); }
		}
		

		/// <summary> The PswCol87 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_87".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol87
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol87, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol87, value); }
		}
		

		/// <summary> The PswCol88 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_88".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol88
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol88, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol88, value); }
		}
		

		/// <summary> The PswCol89 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_89".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol89
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol89, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol89, value); }
		}
		

		/// <summary> The PswCol9 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_9".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol9
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol9, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol9, value); }
		}
		

		/// <summary> The PswCol90 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_90".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol90
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol90, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol90, value); }
		}
		

		/// <summary> The PswCol91 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_91".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol91
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol91, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol91, value); }
		}
		

		/// <summary> The PswCol92 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_92".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol92
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol92, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol92, value); }
		}
		

		/// <summary> The PswCol93 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_93".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol93
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol93, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol93, value); }
		}
		

		/// <summary> The PswCol94 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_94".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol94
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol94, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol94, value); }
		}
		

		/// <summary> The PswCol95 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_95".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol95
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol95, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol95, value); }
		}
		

		/// <summary> The PswCol96 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_96".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol96
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol96, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol96, value); }
		}
		

		/// <summary> The PswCol97 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_97".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol97
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol97, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol97, value); }
		}
		

		/// <summary> The PswCol98 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_98".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol98
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol98, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol98, value); }
		}
		

		/// <summary> The PswCol99 property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COL_99".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.Decimal> PswCol99
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPayscaleItemFieldIndex.PswCol99, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCol99, value); }
		}
		

		/// <summary> The PswCopiedFrom property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_COPIED_FROM".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual System.String PswCopiedFrom
		{
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.PswCopiedFrom, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswCopiedFrom, value); }
		}

		/// <summary> The PswId property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes.</remarks>
		public virtual System.String PswId
		{
			// PswId is a string of up to 32 characters. It is filled in before save only when left
			// null and the generator accepts this entity.
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.PswId, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswId, value); }
		}

		/// <summary> The PswPersonal property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_PERSONAL".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes.</remarks>
		public virtual System.Boolean PswPersonal
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleItemFieldIndex.PswPersonal, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswPersonal, value); }
		}

		/// <summary> The PswYear property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."PSW_YEAR".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes.</remarks>
		public virtual System.Int32 PswYear
		{
			// PswYear is a non-nullable int. An unset field returns the CLR default when read.
			get { return (System.Int32)GetValue((int)PrlPayscaleItemFieldIndex.PswYear, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.PswYear, value); }
		}

		/// <summary> The RnkId property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."Rnk_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.RnkId, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, Yes.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPayscaleItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleItemFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity PrlPayscaleItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleItem"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, Yes.</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPayscaleItemFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)PrlPayscaleItemFieldIndex.UpdatedOn, value); }
		}
		/// <summary>Gets the collection of related entities of type 'CrewContractDetailEntity'.</summary>	
		[TypeContainedAttribute( typeof( CrewContractDetailEntity ) )]
		public virtual EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			// The collection is created lazily on first access and cached in the backing field.
			get { return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("PrlPayscaleItem", true, false, ref _crewContractDetails);	}
		}
		/// <summary>Gets the collection of related entities of type 'PRLContractPayscaleMapEntity'.</summary>	
		[TypeContainedAttribute( typeof( PRLContractPayscaleMapEntity ) )]
		public virtual EntityCollection<PRLContractPayscaleMapEntity> PRLContractPayscaleMaps
		{
			get { return GetOrCreateEntityCollection<PRLContractPayscaleMapEntity, PRLContractPayscaleMapEntityFactory>("PrlPayscaleItem", true, false, ref _pRLContractPayscaleMaps);	}
		}
		/// <summary>Gets the collection of related entities of type 'PRLContractPayscaleMapEntity' related via the print-only pay scale.</summary>	
		[TypeContainedAttribute( typeof( PRLContractPayscaleMapEntity ) )]
		public virtual EntityCollection<PRLContractPayscaleMapEntity> PrlcontractPayscaleMaps1
		{
			// The related-entity name PrlPayscaleItem1 separates this collection from
			// PRLContractPayscaleMaps. Both collections hold the same entity type.
			get { return GetOrCreateEntityCollection<PRLContractPayscaleMapEntity, PRLContractPayscaleMapEntityFactory>("PrlPayscaleItem1", true, false, ref _prlcontractPayscaleMaps1);	}
		}			
		
		/// <summary>Gets the inheritance hierarchy type of this entity, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns false as this type doesn't have a supertype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity; } }



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the hook sees
			// injected members.
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary> Sets the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol100", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol11", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol12", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol13", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol14", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol15", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol16", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol17", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol18", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol19", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol21", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol22", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol23", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol25", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol26", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol27", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol28", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol29", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol30", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol31", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol32", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol33", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol34", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol35", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol36", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol37", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol38", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol39", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol40", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol41", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol42", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol43", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol44", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol45", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol46", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol47", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol48", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol49", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol50", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol51", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol52", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol53", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol54", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol55", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol56", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol57", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol58", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol59", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol60", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol61", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol62", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol63", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol64", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol65", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol66", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol67", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol68", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol69", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol70", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol71", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol72", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol73", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol74", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol75", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol76", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol77", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol78", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol79", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol80", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol81", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol82", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol83", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol84", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol85", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol86", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol87", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol88", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol89", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol9", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol90", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol91", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol92", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol93", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol94", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol95", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol96", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol97", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol98", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCol99", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswCopiedFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswPersonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPayscaleItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are. Otherwise a fresh field set is created, which is
			// the case for a new entity.
			Fields = fields ?? CreateFields();
			// A null validator is allowed here.
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity, as exposed by <see cref="IsValidEntity"/>, changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///  Indicates whether the current entity is valid according to run-time data validation rules, if any exist.
		/// </summary>
		public bool IsValidEntity
		{
			// This starts false until ValidateThis runs, so a freshly created entity reports
			// invalid.
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validation with
				// the same result raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// Trigger the event
					if (ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}	 
				}
			}
		}

		/// <summary>
		/// Identifies and runs external data validation rules for the current entity's members based on a 
		/// name-to-rule mapping table.
		/// </summary>
		/// <returns>True if validation succeeded, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one fails, so all failing fields collect errors
			// together. The key of each rule is used as the field name for the error.
			foreach (KeyValuePair<String, Func<string>> entry in _validationRules)
			{
				// execute the rule
				string result = entry.Value();
		
				// validation failed
				if (!String.IsNullOrEmpty(result))
				{
					// An empty or null string from a rule means pass. Any other text becomes the
					// error message for that field.
					this.SetEntityFieldError(entry.Key, result, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					OnPropertyChanged(entry.Key);
				}
			}

			// if there are no invalid properties, this entity is valid entirely.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Auto audit fields populated
		/// </summary>
		private void SetAuditFields()
		{
			// The user context is resolved from the service locator on each save. A missing
			// IContextUserService registration makes every audited save throw.
			var currentUserContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Matching is by field-name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the four audit columns.
			foreach (string field in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so an update keeps the original
				// creator and creation time. The Updated fields below are stamped on every save,
				// including the first, so a new row starts with matching created and updated
				// values.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, CreatedBy is left as it was rather than
						// overwritten with null.
						if (currentUserContext.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = currentUserContext.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The column is DateTime with
						// precision 3, so the stored value keeps milliseconds.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					// When there is no user id, UpdatedBy keeps its previous value, so an
					// anonymous save leaves the last named editor in place while UpdatedOn still
					// moves forward.
					if (currentUserContext.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = currentUserContext.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates whether automatic auditing of fields is skipped for the current object instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called by the save method before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

		    // Setting ByPassAutoAuditing leaves all four audit columns exactly as the caller set
		    // them, including on inserts.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
		    
			// Validation runs after the audit stamp, so rule functions see the CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values that are about to be written. A failed
			// rule throws ORMEntityValidationException, so the key generation below never runs for
			// an invalid entity and nothing is saved.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// The message lists one error per line, prefixed by a line break, in the
				// dictionary's enumeration order.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
		    
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose current value is still null. A key already set through the pswId
			// constructor or by a caller is kept as given. Composite or non-string keys are left
			// alone.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its identifier
							// scheme. When it answers false, the null key stays null and reaches
							// the save unchanged.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newPkId = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPkId;
							}

						}
					}
				}
			}

		}

		/// <summary>
		/// Sets a specific data error (used to set an error from falling outside the Entity boundaries).
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets code outside the entity attach an error to a field. ValidateThis then
			// counts it and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Contains the constant values which are the Member names of the fields/properties in this class or subclasses.</summary>
		/// <remarks>It's advised to assign this class to a local (read-only) variable in your code first and then use that variable, to save a little typing, e.g.:<br/>
		///  var m = PrlPayscaleItemEntity.MemberNames;<br/>
		/// var predicate=new PredicateExpression(m.MyProperty==5);
		/// var sorter=new SortExpression(m.Fieldname | SortOperator.Descending):
		/// </remarks>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetails</summary>
			public static readonly string CrewContractDetails = "CrewContractDetails";
			/// <summary>Member name PRLContractPayscaleMaps</summary>
			public static readonly string PRLContractPayscaleMaps = "PRLContractPayscaleMaps";
			/// <summary>Member name PrlcontractPayscaleMaps1</summary>
			public static readonly string PrlcontractPayscaleMaps1 = "PrlcontractPayscaleMaps1";
		}
	}
}
