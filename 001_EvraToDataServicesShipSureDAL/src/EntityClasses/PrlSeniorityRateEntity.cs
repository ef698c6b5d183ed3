using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlSeniorityRate'.<br/><br/></summary>
	[Serializable]
	public class PrlSeniorityRateEntity : CommonEntityBase
		
	{
		private CrewRankEntity _crewRank;
		private PrlPayscaleHeaderEntity _prlPayscaleHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PrlSeniorityRateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Rule key is the field name used for error reporting; the value returns an error message,
		/// or null or empty when the rule passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public PrlSeniorityRateEntity() : base("PrlSeniorityRateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlSeniorityRateEntity(IEntityFields2 fields) : base("PrlSeniorityRateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlSeniorityRateEntity</param>
		public PrlSeniorityRateEntity(IValidator validator) : base("PrlSeniorityRateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pssId">PK value for PrlSeniorityRate which data should be fetched into this PrlSeniorityRate object</param>
		public PrlSeniorityRateEntity(System.String pssId) : base("PrlSeniorityRateEntity")
		{
			InitClassEmpty(null, null);
			this.PssId = pssId;
		}

		/// <summary> CTor</summary>
		/// <param name="pssId">PK value for PrlSeniorityRate which data should be fetched into this PrlSeniorityRate object</param>
		/// <param name="validator">The custom validator object for this PrlSeniorityRateEntity</param>
		public PrlSeniorityRateEntity(System.String pssId, IValidator validator) : base("PrlSeniorityRateEntity")
		{
			InitClassEmpty(validator, null);
			this.PssId = pssId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlSeniorityRateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related entities are not written by
			// GetObjectData, so they must not be read back here either; the two checks have to
			// stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Re-subscribes to AfterSave on the restored parent, because event
					// subscriptions do not survive serialization.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)info.GetValue("_prlPayscaleHeader", typeof(PrlPayscaleHeaderEntity));
				if(_prlPayscaleHeader!=null)
				{
					_prlPayscaleHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related references are restored so field info can be rebuilt
				// against the full object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlSeniorityRateRelations Relations
		{
			get	{ return new PrlSeniorityRateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Prefetch path element for fetching the related entity (of type 'CrewRank'), returning them from a type-specific EntityCollection (CrewRankCollection).
		/// This relation type, of type 'ManyToOne' needs extra parameters to be used in a prefetch path. These are added to the returned IPrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Element index 0 from GetRelationsForField is safe only because the "CrewRank" case
			// always adds exactly one relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlSeniorityRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Prefetch path element for fetching the related entity (of type 'PrlPayscaleHeader'), returning them from a type-specific EntityCollection (PrlPayscaleHeaderCollection).
		/// This relation type, of type 'ManyToOne' needs extra parameters to be used in a prefetch path. These are added to the returned IPrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleHeader
		{
			// Uses the first relation of "PrlPayscaleHeader", which always holds exactly one.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlSeniorityRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, 0, null, null, null, null, "PrlPayscaleHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Returns all the field custom properties hashtables.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;} 
		}

		/// <summary>Returns all the field custom properties hashtables for this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;} 
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// Every persisted field gets an empty property table; the names must match the field
			// names exactly for lookups by name to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssCompanySeniorityRates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssCompanySeniorityYears", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssRankSeniorityRates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssRankSeniorityYears", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssSeniorityMaximum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PssUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlSeniorityRateRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PrlSeniorityRates", resetFKFields, new int[] { (int)PrlSeniorityRateFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing; otherwise the old link is detached
			// first, which also signals the old parent and resets the RnkId foreign key, before
			// the new one is wired.
			if(_crewRank!= relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlSeniorityRateRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _crewRank when the parent entity changes</summary>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _prlPayscaleHeader</summary>
		private void DesetupSyncPrlPayscaleHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_prlPayscaleHeader, new PropertyChangedEventHandler(OnPrlPayscaleHeaderPropertyChanged), "PrlPayscaleHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlSeniorityRateRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, signalRelatedEntity, "PrlSeniorityRates", resetFKFields, new int[] { (int)PrlSeniorityRateFieldIndex.PhaId } );
			_prlPayscaleHeader = null;
		}
		
		/// <summary>setups the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleHeader(IEntityCore relatedEntity)
		{
			// Same rule as for CrewRank: same instance is a no-op, otherwise detach and reset
			// PhaId, then attach the new header.
			if(_prlPayscaleHeader!= relatedEntity)
			{		
				DesetupSyncPrlPayscaleHeader(true, true);
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prlPayscaleHeader, new PropertyChangedEventHandler( OnPrlPayscaleHeaderPropertyChanged ), "PrlPayscaleHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlSeniorityRateRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _prlPayscaleHeader when the parent entity changes</summary>
		private void OnPrlPayscaleHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlSeniorityRateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary> Performs the desync setup when a FK field has been changed. This function will look up the field index to its correct enum value
		/// and will subsequently call DesetupSyncs</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly breaks the link to the object it used to point
			// at; the foreign key value itself is kept (resetFKFields is false).
			switch((PrlSeniorityRateFieldIndex)fieldIndex)
			{
				case PrlSeniorityRateFieldIndex.PhaId:
					DesetupSyncPrlPayscaleHeader(true, false);
					break;
				case PrlSeniorityRateFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>This function sets the member entity reference in this entity (e.g. Customer.Orders, Orders is the member, so it will set this entity inside
		/// the Orders instance passed).</summary>
		/// <param name="propertyName">Name of the property inside this instance which represents the member entity, e.g. "Orders"</param>
		/// <param name="entity">Entity to set as a back reference.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "PrlPayscaleHeader":
					PrlPayscaleHeader = (PrlPayscaleHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary> Determines which member entity references have to be nullified when the processed entity (using reflection) has the specified fieldName.</summary>
		/// <param name="fieldName">Name of the field for which member entity references are to be nullified.</param>
		/// <returns>RelationCollection with zero or more relations for which field on the member entity side should be made null, or an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Determines which member entity references have to be nullified when the processed entity (using reflection) has the specified fieldName.
		/// If true is returned, all pk fields are marked as dirty field as well.</summary>
		/// <param name="fieldName">Name of the field for which member entity references are to be nullified.</param>
		/// <returns>RelationCollection with zero or more relations for which field on the member entity side should be made null, or an empty collection</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(PrlSeniorityRateEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "PrlPayscaleHeader":
					toReturn.Add(PrlSeniorityRateEntity.Relations.PrlPayscaleHeaderEntityUsingPhaId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the propertyname parameter exists and is setup correctly.</summary>
		/// <param name="propertyName">Name of the property in the entity mapped onto the relation to check, so the relation to check itself.</param>
		/// <returns>True if the relation is setup correctly, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldIndex = -1;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are mapped here, so fieldIndex stays -1 and the answer comes
			// from the base class.
			return (fieldIndex > -1) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set to the property</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "PrlPayscaleHeader":
					SetupSyncPrlPayscaleHeader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset the property for</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal how parent entities that are already in memory, should again check their own related entities due to the fact that
		/// this entity was removed from them.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting resets the foreign key field but does not signal the related
					// entity back, which avoids a loop when the call comes from the other side.
					DesetupSyncCrewRank(false, true);
					break;
				case "PrlPayscaleHeader":
					DesetupSyncPrlPayscaleHeader(false, true);
					break;
				default:
					break;
			}
		}
			
		

		/// <summary>Gets a list of all the related entities which are depending on this entity, which have to be saved before this entity can be saved. E.g., for an OrderEntity, this would be possibly
		/// a new CustomerEntity which also has to be saved.</summary>
		/// <returns>List with zero or more IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the related entities which are depending on this entity, which have to be saved after this entity is saved. E.g., for an OrderEntity, this would be possibly
		/// a new OrderdetailEntity which depends on the newly saved OrderEntity.</summary>
		/// <returns>List with zero or more IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_prlPayscaleHeader!=null)
			{
				toReturn.Add(_prlPayscaleHeader);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections which store entities which are depending on this entity.</summary>
		/// <returns>List with zero or more IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>Performs serialization of the related entity references. All collections and single entity references which aren't null are serialized so the next time
		/// the object is deserialized, these references are alive again. This method is overriden in every generated entity sublcass.</summary>
		/// <param name="info">Serialization Information storage class.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they come back as null after deserialization.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_prlPayscaleHeader", (!this.MarkedForDeletion?_prlPayscaleHeader:null));
			}
			
			base.GetObjectData(info, context);

		}
		
		/// <summary>Gets all relations of this entity, with the specified type. Useful for entity code</summary>
		/// <returns>relations of the type requested</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlSeniorityRateRelations().GetAllRelations();
		}
		
		
		/// <summary>Retrieves the related entity of type 'CrewRank'</summary>
		/// <returns>A fetched entity of the type 'CrewRank' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Builds a filter on CrewRank.RnkId equal to this RnkId; it returns a filter only and
			// fetches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'PrlPayscaleHeader'</summary>
		/// <returns>A fetched entity of the type 'PrlPayscaleHeader' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Builds a filter on PrlPayscaleHeader.PhaId equal to this PhaId; no fetch is done
			// here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleHeaderFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlSeniorityRateEntityFactory));
		}
		
		#region Exposing collections/entities in a Collection. 

		/// <summary>Adds a collection for lazy loading.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fetches a collection from the lazy loading queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether there are populated member entity collections.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion
		/// <summary>Gets a dictionary of the names and instances of the related entities of this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("PrlPayscaleHeader", _prlPayscaleHeader);
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary>Gets or sets the PhaId field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PhaId</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		/// <exception cref="System.ConstraintException">When property is tried to be set to null, but the value of this property can't be null.</exception>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlSeniorityRateFieldIndex.PhaId, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PhaId, value); }
		}
		
		/// <summary>Gets or sets the PssCancelled field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssCancelled</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual System.Boolean PssCancelled
		{
			get { return (System.Boolean)GetValue((int)PrlSeniorityRateFieldIndex.PssCancelled, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssCancelled, value); }
		}
		
		/// <summary>Gets or sets the PssCompanySeniorityRates field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssCompanySeniorityRates</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual Nullable<System.Decimal> PssCompanySeniorityRates
		{
			// Read with a false flag, unlike the non-nullable fields, so an unset value comes back
			// as null.
			get { return (Nullable<System.Decimal>)GetValue((int)PrlSeniorityRateFieldIndex.PssCompanySeniorityRates, false); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssCompanySeniorityRates, value); }
		}
		
		/// <summary>Gets or sets the PssCompanySeniorityYears field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssCompanySeniorityYears</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual Nullable<System.Int32> PssCompanySeniorityYears
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlSeniorityRateFieldIndex.PssCompanySeniorityYears, false); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssCompanySeniorityYears, value); }
		}
		
		/// <summary>Gets or sets the PssCreatedBy field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssCreatedBy</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		/// <exception cref="System.ConstraintException">When property is tried to be set to null, but the value of this property can't be null.</exception>
		public virtual System.String PssCreatedBy
		{
			get { return (System.String)GetValue((int)PrlSeniorityRateFieldIndex.PssCreatedBy, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssCreatedBy, value); }
		}
		
		/// <summary>Gets or sets the PssCreatedOn field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssCreatedOn</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual System.DateTime PssCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlSeniorityRateFieldIndex.PssCreatedOn, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssCreatedOn, value); }
		}
		
		/// <summary>Gets or sets the PssId field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssId</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		/// <exception cref="System.ConstraintException">When property is tried to be set to null, but the value of this property can't be null.</exception>
		public virtual System.String PssId
		{
			get { return (System.String)GetValue((int)PrlSeniorityRateFieldIndex.PssId, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssId, value); }
		}
		
		/// <summary>Gets or sets the PssRankSeniorityRates field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssRankSeniorityRates</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual Nullable<System.Decimal> PssRankSeniorityRates
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlSeniorityRateFieldIndex.PssRankSeniorityRates, false); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssRankSeniorityRates, value); }
		}
		
		/// <summary>Gets or sets the PssRankSeniorityYears field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssRankSeniorityYears</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual Nullable<System.Int32> PssRankSeniorityYears
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlSeniorityRateFieldIndex.PssRankSeniorityYears, false); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssRankSeniorityYears, value); }
		}
		
		/// <summary>Gets or sets the PssSeniorityMaximum field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssSeniorityMaximum</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual Nullable<System.Decimal> PssSeniorityMaximum
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlSeniorityRateFieldIndex.PssSeniorityMaximum, false); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssSeniorityMaximum, value); }
		}
		
		/// <summary>Gets or sets the PssUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssUpdatedBy</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		/// <exception cref="System.ConstraintException">When property is tried to be set to null, but the value of this property can't be null.</exception>
		public virtual System.String PssUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlSeniorityRateFieldIndex.PssUpdatedBy, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssUpdatedBy, value); }
		}
		
		/// <summary>Gets or sets the PssUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.PssUpdatedOn</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual System.DateTime PssUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlSeniorityRateFieldIndex.PssUpdatedOn, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.PssUpdatedOn, value); }
		}
		
		/// <summary>Gets or sets the RnkId field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.RnkId</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		/// <exception cref="System.ConstraintException">When property is tried to be set to null, but the value of this property can't be null.</exception>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PrlSeniorityRateFieldIndex.RnkId, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.RnkId, value); }
		}
		
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: PrlSeniorityRate.Rowguid</remarks>
		/// <exception cref="System.InvalidCastException">When property is tried to be set to a value which isn't convertable to the actual used type in the entity.</exception>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlSeniorityRateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlSeniorityRateFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a n:1 relation with this entity.
		/// <br/><br/><i>O/R Mapper Notes:</i><br/>PrlSeniorityRates is the reverse navigator on the related entity</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would update the reverse PrlSeniorityRates collection on the parent.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlSeniorityRates", "CrewRank", _crewRank, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PrlPayscaleHeaderEntity' which has a n:1 relation with this entity.
		/// <br/><br/><i>O/R Mapper Notes:</i><br/>PrlSeniorityRates is the reverse navigator on the related entity</summary>
		[Browsable(false)]
		public virtual PrlPayscaleHeaderEntity PrlPayscaleHeader
		{
			get
			{
				return _prlPayscaleHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrlPayscaleHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlSeniorityRates", "PrlPayscaleHeader", _prlPayscaleHeader, true);
				}
			}
		}
		
		/// <summary>Returns the value of there is a hierarchy in which descendents of this object are in or not. (SOT of subtype is STPerType). See the class description
		/// for more information about hierarchies.</summary>
		/// <remarks>Read-only property</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype of another entity, which means it is in a specialized inheritance hierarchy. See the class description
		/// for more information about hierarchies.</summary>
		/// <remarks>Read-only property</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The LLBLGenProEntityTypeValue value for this object instance. For elements in hierarchies this value is
		/// equal to the type value which is mapped onto this entity type. Type values are plain integers. Normally you won't
		/// have to use this enumeration directly, however it is used by the LLBLGenProRuntimeConfiguration object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlSeniorityRateEntity; }
		}
		#endregion


		#region Custom Entity code

		/// <summary>Called when this entity instance is initialized. Override this method to add custom initalization logic to your entity instances</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
		}
		#endregion

		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Runs every registered rule; a rule that returns null or an empty string counts as
		/// passing. With no rules registered, validity depends only on errors already recorded on
		/// the entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var errorMessage = validationRule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// Each failing rule records its message against the field named by the rule
					// key and raises PropertyChanged for that field so bound UIs refresh.
					SetEntityFieldError(validationRule.Key , errorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Valid only when the per-field error collection is null or empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Matches audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever its prefix.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService UserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			foreach (string fieldName in fieldNames)
			{
				// Created fields are set only for new entities, so an update never changes who
				// created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has a null UserId, the CreatedBy and UpdatedBy
						// fields keep their existing values, while the date fields are still set.
						if (UserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; CreatedOn and UpdatedOn on a
						// new row are read separately and can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (UserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Not a mapped field; it is not saved to the database.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are filled first, then validation runs, then the key is
		/// assigned, so a validation failure throws before any key is generated for a new row.
		/// </summary>
		protected	override void  OnBeforeEntitySave() 
		{
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is true the created/updated fields are left as the caller
			// set them; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis only adds errors, it never clears them, so any field error already
			// present from SetRelatedEntityFieldError or an earlier run also fails the save.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> validationError in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(validationError.Value);
					}
				}
				// Throwing here stops the save; the message lists one line per field error, each
				// preceded by a newline.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A composite or non-string key, or a key the
			// caller already set, is left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it says no, the key stays null and the save
							// goes ahead without one.
							if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string NextKey = PrimaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = NextKey;
							}
						}
					}
				}
			}
		}	

		/// <summary>
		/// Lets outside code attach an error to a field, for example one found on a related entity;
		/// that error then makes the next ValidateThis, and so the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name PrlPayscaleHeader</summary>
			public static readonly string PrlPayscaleHeader = "PrlPayscaleHeader";
		}
	}
}
