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
	/// <summary>
	/// Entity class which represents the entity 'PayAllowanceDetail'.
	/// </summary>
	[Serializable()]
	public class PayAllowanceDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity> _payAllowanceVesRankMaps;
		private CrewRankEntity _crewRank;
		private PayAllowanceHeaderEntity _payAllowanceHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		
		
		#region Statics
		static PayAllowanceDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		/// <summary>
		/// Rules are keyed by field name, which is also the key used for the field error; one rule
		/// per field.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		
		#region Constructors/Destructors
		/// <summary> Default constructor.</summary>
		public PayAllowanceDetailEntity()
			: base("PayAllowanceDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Constructor which takes all Fields.</summary>
		/// <param name="fields">Fields object</param>
		public PayAllowanceDetailEntity(IEntityFields2 fields)
			: base("PayAllowanceDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PayAllowanceDetailEntity</param>
		public PayAllowanceDetailEntity(IValidator validator)
			: base("PayAllowanceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="adtId">PK value for PayAllowanceDetail which data should be fetched into this PayAllowanceDetail object</param>
		public PayAllowanceDetailEntity(System.String adtId) : base("PayAllowanceDetailEntity")
		{
			InitClassEmpty(null, null);
			this.AdtId = adtId;
		}

		/// <summary> CTor</summary>
		/// <param name="adtId">PK value for PayAllowanceDetail which data should be fetched into this PayAllowanceDetail object</param>
		/// <param name="validator">The custom validator object for this PayAllowanceDetailEntity</param>
		public PayAllowanceDetailEntity(System.String adtId, IValidator validator) : base("PayAllowanceDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.AdtId = adtId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PayAllowanceDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer path through
			// InitClassEmpty, so the rule dictionary is recreated here to avoid a null reference
			// in ValidateThis.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities are not written by GetObjectData, so
			// nothing is read back here either; both sides must agree on the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_payAllowanceVesRankMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>)info.GetValue("_payAllowanceVesRankMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>));
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The AfterSave subscription is restored by hand because event handlers are
					// not carried through serialization.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_payAllowanceHeader = (PayAllowanceHeaderEntity)info.GetValue("_payAllowanceHeader", typeof(PayAllowanceHeaderEntity));
				if(_payAllowanceHeader!=null)
				{
					_payAllowanceHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only after the related fields are restored, so the fix-up sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the key, so the new key value stands and the stale object is dropped.
			switch((PayAllowanceDetailFieldIndex)fieldIndex)
			{
				case PayAllowanceDetailFieldIndex.AdtDefRank:
					// AdtDefRank is the key to CrewRank.RnkId.
					DesetupSyncCrewRank(true, false);
					break;
				case PayAllowanceDetailFieldIndex.AlhId:
					// AlhId is the key to PayAllowanceHeader.AlhId.
					DesetupSyncPayAllowanceHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the entity is set as the<br/>
		/// one-to-one related entity of this entity. Otherwise it's set as the related entity of the specified property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "PayAllowanceHeader":
					this.PayAllowanceHeader = (PayAllowanceHeaderEntity)entity;
					break;
				case "PayAllowanceVesRankMaps":
					// For the 1:n side the entity is appended to the collection rather than
					// replacing it, so repeated calls can add the same map more than once.
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the given field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					relations.Add(PayAllowanceDetailEntity.Relations.CrewRankEntityUsingAdtDefRank);
					break;
				case "PayAllowanceHeader":
					relations.Add(PayAllowanceDetailEntity.Relations.PayAllowanceHeaderEntityUsingAlhId);
					break;
				case "PayAllowanceVesRankMaps":
					relations.Add(PayAllowanceDetailEntity.Relations.PayAllowanceVesRankMapEntityUsingAdtId);
					break;
			}
			return relations;
		}

		/// <summary>Checks if for the field name speified there are one way relations present.</summary>
		/// <param name="propertyName">The propertyname.</param>
		/// <returns>True if there are any, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}

			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the entity is set as the<br/>
		/// one-to-one related entity of this entity. Otherwise it's set as the related entity of the specified property.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "PayAllowanceHeader":
					SetupSyncPayAllowanceHeader(relatedEntity);
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting a single related entity resets its foreign key field, unlike the
					// desync path for a foreign key change.
					DesetupSyncCrewRank(false, true);
					break;
				case "PayAllowanceHeader":
					DesetupSyncPayAllowanceHeader(false, true);
					break;
				case "PayAllowanceVesRankMaps":
					base.PerformRelatedEntityRemoval(this.PayAllowanceVesRankMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities referenced into this entity (entities this entity depends on).</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referencing this entity (entities depending on this entity).</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Crew rank and header are returned here because this row holds their keys and they
			// must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_payAllowanceHeader!=null)
			{
				toReturn.Add(_payAllowanceHeader);
			}
			return toReturn;
		}





		/// <summary> Gets a collection of related entity collections for this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PayAllowanceVesRankMaps);
			return toReturn;
		}

		


		/// <summary>Adds the related data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty map collection, or any entity marked for deletion, is written as null,
				// so the receiving side gets no related data for it.
				info.AddValue("_payAllowanceVesRankMaps", ((_payAllowanceVesRankMaps!=null) && (_payAllowanceVesRankMaps.Count>0) && !this.MarkedForDeletion)?_payAllowanceVesRankMaps:null);
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_payAllowanceHeader", (!this.MarkedForDeletion?_payAllowanceHeader:null));
			}
			
			
			// __LLBLGENPRO_USER_CODE_REGION_START Serialization
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PayAllowanceDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which can be used to fetch the related entities of type 'PayAllowanceVesRankMap' of this entity.</summary>
		/// <returns>A ready to use RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceVesRankMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current AdtId; with a null key the bucket compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceVesRankMapFields.AdtId, null, ComparisonOperator.Equal, this.AdtId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which can be used to fetch the related entity of type 'CrewRank' of this entity.</summary>
		/// <returns>A ready to use RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.AdtDefRank));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which can be used to fetch the related entity of type 'PayAllowanceHeader' of this entity.</summary>
		/// <returns>A ready to use RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceHeaderFields.AlhId, null, ComparisonOperator.Equal, this.AlhId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(this._payAllowanceVesRankMaps);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order enqueued; a mismatch would cast the wrong collection.
			this._payAllowanceVesRankMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once created, even when empty.
			toReturn |= this._payAllowanceVesRankMaps != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection; false queues null so the
			// collection is created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("PayAllowanceHeader", _payAllowanceHeader);
			toReturn.Add("PayAllowanceVesRankMaps", _payAllowanceVesRankMaps);
			return toReturn;
		}
#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the relations this entity has with other entities.</summary>
		public static PayAllowanceDetailRelations Relations
		{
			// A new relations object is returned on each call, so callers may change it without
			// affecting others.
			get	{ return new PayAllowanceDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceVesRankMaps' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVesRankMaps { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceVesRankMapEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceVesRankMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, 0, null, null, null, null, "PayAllowanceVesRankMaps", RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceHeader { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, 0, null, null, null, null, "PayAllowanceHeader", RelationType.ManyToOne); } }


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataBinding by string in the LLBLGenProDataSource control.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PayAllowanceDetailEntity.CustomProperties;}
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be according to the type hierarchy, going from base class to sub class, so the most specific type is last in the Hashtables.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be according to the type hierarchy, going from base class to sub class, so the most specific type is last in the Hashtables.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PayAllowanceDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the AdtActive field. </summary>
		public virtual System.Boolean AdtActive
		{
			get { return (System.Boolean)GetValue((int)PayAllowanceDetailFieldIndex.AdtActive, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtActive, value); }
		}

		/// <summary>Gets or sets the AdtCreatedBy field. </summary>
		public virtual System.String AdtCreatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AdtCreatedBy, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtCreatedBy, value); }
		}

		/// <summary>Gets or sets the AdtCreatedOn field. </summary>
		public virtual System.DateTime AdtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceDetailFieldIndex.AdtCreatedOn, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtCreatedOn, value); }
		}

		/// <summary>Gets or sets the AdtDefRank field. </summary>
		public virtual System.String AdtDefRank
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AdtDefRank, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtDefRank, value); }
		}

		/// <summary>Gets or sets the AdtId field. </summary>
		public virtual System.String AdtId
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AdtId, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtId, value); }
		}

		/// <summary>Gets or sets the AdtNotes field. </summary>
		public virtual System.String AdtNotes
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AdtNotes, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtNotes, value); }
		}

		/// <summary>Gets or sets the AdtUpdatedBy field. </summary>
		public virtual System.String AdtUpdatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AdtUpdatedBy, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtUpdatedBy, value); }
		}

		/// <summary>Gets or sets the AdtUpdatedOn field. </summary>
		public virtual System.DateTime AdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceDetailFieldIndex.AdtUpdatedOn, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtUpdatedOn, value); }
		}

		/// <summary>Gets or sets the AdtValue field. </summary>
		public virtual Nullable<System.Decimal> AdtValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PayAllowanceDetailFieldIndex.AdtValue, false); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AdtValue, value); }
		}

		/// <summary>Gets or sets the AlhId field. </summary>
		public virtual System.String AlhId
		{
			get { return (System.String)GetValue((int)PayAllowanceDetailFieldIndex.AlhId, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.AlhId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PayAllowanceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PayAllowanceDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the multiple related entities of type 'PayAllowanceVesRankMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PayAllowanceVesRankMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMaps
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<PayAllowanceVesRankMapEntity, PayAllowanceVesRankMapEntityFactory>("PayAllowanceDetail", true, false, ref _payAllowanceVesRankMaps); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			// While deserializing the sync is set up directly, skipping the navigator so the
			// related side is not notified again mid-graph.
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value); } else { SetSingleRelatedEntityNavigator(value, "PayAllowanceDetails", "CrewRank", _crewRank, true);} }
		}

		/// <summary> Gets / sets related entity of type 'PayAllowanceHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PayAllowanceHeaderEntity PayAllowanceHeader
		{
			get	{ return _payAllowanceHeader; }
			set { if(this.IsDeserializing) { SetupSyncPayAllowanceHeader(value); } else { SetSingleRelatedEntityNavigator(value, "PayAllowanceDetails", "PayAllowanceHeader", _payAllowanceHeader, true);} }
		}



		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType. This enum is used for type-safe handling and comparison of entity types.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity; }
		}
		

#endregion

#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets an empty entry so lookups by
			// field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtDefRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdtValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion

#region Entity Sync

		/// <summary>Desynchronizes the sync with CrewRank and unsets it. If signalRelatedEntity and resetFkFields are true the referenced entity is signaled the reference is going to be removed.</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceDetailRelations.CrewRankEntityUsingAdtDefRankStatic, true, signalRelatedEntity, "PayAllowanceDetails", resetFKFields, new int[] { (int)PayAllowanceDetailFieldIndex.AdtDefRank } );
			_crewRank = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the entity is set as the one-to-one<br/>
		/// related entity of this entity. Otherwise it's set as the related entity of the specified property.</summary>
		/// <remarks>Will setup the sync logic for the related entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old rank is detached and its
			// key reset before the new one is attached.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceDetailRelations.CrewRankEntityUsingAdtDefRankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a directly related entity of this entity. Processes them so the entity which needs to be notified is notified.</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		
		/// <summary>Desynchronizes the sync with PayAllowanceHeader and unsets it. If signalRelatedEntity and resetFkFields are true the referenced entity is signaled the reference is going to be removed.</summary>
		private void DesetupSyncPayAllowanceHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_payAllowanceHeader, new PropertyChangedEventHandler( OnPayAllowanceHeaderPropertyChanged ), "PayAllowanceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceDetailRelations.PayAllowanceHeaderEntityUsingAlhIdStatic, true, signalRelatedEntity, "PayAllowanceDetails", resetFKFields, new int[] { (int)PayAllowanceDetailFieldIndex.AlhId } );
			_payAllowanceHeader = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the entity is set as the one-to-one<br/>
		/// related entity of this entity. Otherwise it's set as the related entity of the specified property.</summary>
		/// <remarks>Will setup the sync logic for the related entity.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		private void SetupSyncPayAllowanceHeader(IEntityCore relatedEntity)
		{
			// Same rule as for CrewRank: the old header is detached first, then the new one synced
			// on AlhId.
			if(_payAllowanceHeader!=relatedEntity)
			{		
				DesetupSyncPayAllowanceHeader(true, true);
				_payAllowanceHeader = (PayAllowanceHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_payAllowanceHeader, new PropertyChangedEventHandler( OnPayAllowanceHeaderPropertyChanged ), "PayAllowanceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceDetailRelations.PayAllowanceHeaderEntityUsingAlhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a directly related entity of this entity. Processes them so the entity which needs to be notified is notified.</summary>
		private void OnPayAllowanceHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		

#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
            this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END	
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set so injected code can
			// use them.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which occurs when IsValidEntity changes state.</summary>
		public event System.EventHandler ValidationChanged;			public bool IsValidEntity			{				get { return _isValid;}				set	{					if(_isValid != value)					{						_isValid = value;						if(this.ValidationChanged != null)						{							this.ValidationChanged( this, EventArgs.Empty );						}					}				}			}

		/// <summary>
		/// Runs every registered rule, records errors per field and updates IsValidEntity, which
		/// raises ValidationChanged only when the state flips.
		/// </summary>
		public bool ValidateThis()
		{
			// A rule reports a problem by returning a non-empty string; null or empty means the
			// field passed. Passing rules do not clear errors set earlier.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged lets bound UI pick up the new field error.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from the rules run here,
			// so an error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		void SetAuditFields()
		{
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix rather than by index, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here the Adt audit fields.
			foreach (string f in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so a later save never
				// overwrites who created it and when.
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// clearing it; the timestamp is still set.
						if (userContext.GetCurrentUser().UserId != null)
						{ Fields[f].CurrentValue = userContext.GetCurrentUser().UserId; }
					}
					if (f.EndsWith("CreatedOn"))
					{ Fields[f].CurrentValue = DateTime.Now; }
				}
				// Updated fields are stamped on every save, including the first, so a new row
				// starts with UpdatedOn equal to about CreatedOn.
				if (f.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{ Fields[f].CurrentValue = userContext.GetCurrentUser().UserId; }
				}
				if (f.EndsWith("UpdatedOn"))
				{ Fields[f].CurrentValue = DateTime.Now; }
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields keep whatever the caller assigned,
			// including on a new entity.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamp, so the rules see the final audit values; it
			// runs before key generation, so a rejected save never consumes a generated key.
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in base.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(fieldError.Value);
					}
				}
				// Each field error is put on its own line after the fixed message; if validation
				// fails with no per-field errors recorded, the message carries only the fixed
				// text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}

			// A string key is generated only for a new entity whose single primary key field is a
			// string and still null; composite keys, non-string keys and keys already set by the
			// caller are left untouched.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
			{
				if(this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme; when it says no, the key stays null and the save proceeds without a
					// generated value.
					if(keyGenerator.IsEvraToStandardIdentifier(this))
					{
						string newId = keyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = newId;
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error against any field name; it counts toward validity in
		/// ValidateThis until cleared elsewhere.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>
		/// Container class for meta-data information for PayAllowanceDetailEntity
		/// </summary>
		public static class MemberNames
		{
			///<summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			///<summary>Member name PayAllowanceHeader</summary>
			public static readonly string PayAllowanceHeader = "PayAllowanceHeader";
			///<summary>Member name PayAllowanceVesRankMaps</summary>
			public static readonly string PayAllowanceVesRankMaps = "PayAllowanceVesRankMaps";
		}
	}
}
