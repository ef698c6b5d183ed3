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
	/// <summary>Entity class which represents the entity 'PrlperiodHeaderAccumulator'.<br/><br/></summary>
	[Serializable]
	public class PrlperiodHeaderAccumulatorEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPeriodHeaderEntity _pRLPeriodHeader;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PrlperiodHeaderAccumulatorEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>field to store a list of prop rules</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlperiodHeaderAccumulatorRelations Relations
		{
			// A new relations object is returned on each access, so callers should not rely on
			// reference identity.
			get { return new PrlperiodHeaderAccumulatorRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			// Index 0 is safe because GetRelationsForField adds exactly one relation for this
			// name. Renaming the switch case would leave the collection empty and throw here.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlperiodHeaderAccumulatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodHeader
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlperiodHeaderAccumulatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, 0, null, null, null, null, "PRLPeriodHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="PrlperiodHeaderAccumulatorEntity"/> class.</summary>
		public PrlperiodHeaderAccumulatorEntity():base("PrlperiodHeaderAccumulatorEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlperiodHeaderAccumulatorEntity(IEntityFields2 fields):base("PrlperiodHeaderAccumulatorEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PrlperiodHeaderAccumulatorEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PrlperiodHeaderAccumulatorEntity</param>
		public PrlperiodHeaderAccumulatorEntity(IValidator validator):base("PrlperiodHeaderAccumulatorEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PrlperiodHeaderAccumulatorEntity"/> class</summary>
		/// <param name="peaId">PK value for PrlperiodHeaderAccumulator which data should be fetched into this PrlperiodHeaderAccumulator object</param>
		public PrlperiodHeaderAccumulatorEntity(System.String peaId):base("PrlperiodHeaderAccumulatorEntity")
		{
			// Setting the key only marks which row to fetch. The entity still starts empty, and
			// the key is not regenerated on save because it is no longer null.
			InitClassEmpty(null, null);
			PeaId = peaId;
		}

		/// <summary>Initializes a new instance of the <see cref="PrlperiodHeaderAccumulatorEntity"/> class</summary>
		/// <param name="peaId">PK value for PrlperiodHeaderAccumulator which data should be fetched into this PrlperiodHeaderAccumulator object</param>
		/// <param name="validator">The custom validator object for this PrlperiodHeaderAccumulatorEntity</param>
		public PrlperiodHeaderAccumulatorEntity(System.String peaId, IValidator validator):base("PrlperiodHeaderAccumulatorEntity")
		{
			InitClassEmpty(validator, null);
			PeaId = peaId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlperiodHeaderAccumulatorEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule dictionary is recreated
			// here. Without this, ValidateThis would fail on a null collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only when serialization is not in Fast mode, so they
			// are read back under the same condition. Both sides must keep the same member names
			// and order.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// Re-attaches the save notification that the setup-sync path would normally
					// wire, since deserialized references skip that path.
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodHeader = (PRLPeriodHeaderEntity)info.GetValue("_pRLPeriodHeader", typeof(PRLPeriodHeaderEntity));
				if(_pRLPeriodHeader!=null)
				{
					_pRLPeriodHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a member of a FK field of this entity has changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator, so the in-memory
			// reference cannot disagree with the new key value. FK fields are left untouched
			// because the new value was just set.
			switch((PrlperiodHeaderAccumulatorFieldIndex)fieldIndex)
			{
				case PrlperiodHeaderAccumulatorFieldIndex.PphId:
					DesetupSyncPRLPeriodHeader(true, false);
					break;
				case PrlperiodHeaderAccumulatorFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPeriodHeader":
					this.PRLPeriodHeader = (PRLPeriodHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, where the entity has a relation to. Multiple relations to the same entity are supported. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrlperiodHeaderAccumulatorEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns all relations of this entity to a specific entity. This applies for both m:1 and 1:1 relationtypes. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(PrlperiodHeaderAccumulatorEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPeriodHeader":
					toReturn.Add(PrlperiodHeaderAccumulatorEntity.Relations.PRLPeriodHeaderEntityUsingPphId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check. If null, a complete check is performed.</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// result comes from the base class.
			int numPopulatedOneWayDependencies = 0;
			switch(propertyName)
			{
				case null:
					return numPopulatedOneWayDependencies > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Handles cascading starting save action. Assumes the left hand side objects of the relation are fetched. </summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">The name of the field to which the entity needs to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLPeriodHeader":
					SetupSyncPRLPeriodHeader(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Handles cascading starting save action. Assumes the left hand side objects of the relation are fetched. </summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">The name of the field to which the entity needs to be set.</param>
		/// <param name="signalRelatedEntityManyToOne">Extra flag for forcing the update of FK fields. Normally, the FK field is only updated when it concerns the PK of the related entity. When this flag is set, it is updated regardless if the PK or a non-PK field of the related entity is changed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// When unset from the other side, the related entity is not signalled back,
					// which avoids recursion, and the foreign key field is cleared.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPeriodHeader":
					DesetupSyncPRLPeriodHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity via one-to-many or one-to-one relationships.</summary>
		/// <returns>Filled List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity depends on via many-to-one relationships.</summary>
		/// <returns>Filled List with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLPeriodHeader!=null)
			{
				toReturn.Add(_pRLPeriodHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Filled List with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Performs the serialization process. It serializes the fields of this entity and the related entities as well as all meta-data needed to correctly reconstruct the graph on deserialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted row does not drag its graph along.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPeriodHeader", (!this.MarkedForDeletion?_pRLPeriodHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a List with all relations this entity has.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlperiodHeaderAccumulatorRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewPayScaleItemName'.</summary>
		/// <returns>Filter bucket for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current PsnId. A null key produces a predicate comparing against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'PRLPeriodHeader'.</summary>
		/// <returns>Filter bucket for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodHeaderFields.PphId, null, ComparisonOperator.Equal, this.PphId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlperiodHeaderAccumulatorEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the queue.</summary>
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
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects of this entity.</summary>
		/// <returns>A dictionary with as key the name of the related member, and as value the related data object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLPeriodHeader", _pRLPeriodHeader);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary, so lookups by field name
			// succeed even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaFormula", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaFormulaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaInitialBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaIsManualAdjustment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaIsPaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaPaidOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlperiodHeaderAccumulatorRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlperiodHeaderAccumulators", resetFKFields, new int[] { (int)PrlperiodHeaderAccumulatorFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}


		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old reference is fully
			// detached, signalling it and resetting the FK, before the new one is wired in.
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlperiodHeaderAccumulatorRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property changed events of the related entity of type 'CrewPayScaleItemName'. These events cascade into this entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlperiodHeaderAccumulatorRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, signalRelatedEntity, "PrlperiodHeaderAccumulators", resetFKFields, new int[] { (int)PrlperiodHeaderAccumulatorFieldIndex.PphId } );
			_pRLPeriodHeader = null;
		}


		/// <summary>setups the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPRLPeriodHeader(IEntityCore relatedEntity)
		{
			// Same rule as the pay-scale item reference: identical instances are ignored, and a
			// different one first detaches the old link.
			if(_pRLPeriodHeader!=relatedEntity)
			{		
				DesetupSyncPRLPeriodHeader(true, true);
				_pRLPeriodHeader = (PRLPeriodHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlperiodHeaderAccumulatorRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property changed events of the related entity of type 'PRLPeriodHeader'. These events cascade into this entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLPeriodHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlperiodHeaderAccumulatorEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh set is created as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlperiodHeaderAccumulatorEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned  Dictionary contains per fieldname a Dictionary with Custom Property key values resp. Custom Property Value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned  Dictionary contains per fieldname a Dictionary with Custom Property key values resp. Custom Property Value</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlperiodHeaderAccumulatorEntity.FieldsCustomProperties;}
		}
		#endregion


		/// <summary>Class property</summary>
		public virtual System.Boolean PeaCancelled
		{
			get { return (System.Boolean)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCancelled, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCancelled, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaComments
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaComments, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaComments, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaCreatedBy
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedBy, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedBy, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.DateTime PeaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedOn, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedOn, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaFormula
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaFormula, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaFormula, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaFormulaValue
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaFormulaValue, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaFormulaValue, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaId
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaId, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaId, value); }
		}

		/// <summary>Class property</summary>
		public virtual Nullable<System.Boolean> PeaInitialBalance
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaInitialBalance, false); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaInitialBalance, value); }
		}

		/// <summary>Class property</summary>
		public virtual Nullable<System.Boolean> PeaIsManualAdjustment
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaIsManualAdjustment, false); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaIsManualAdjustment, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.Boolean PeaIsPaid
		{
			get { return (System.Boolean)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaIsPaid, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaIsPaid, value); }
		}

		/// <summary>Class property</summary>
		public virtual Nullable<System.DateTime> PeaPaidOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaPaidOn, false); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaPaidOn, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PeaUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedBy, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedBy, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.DateTime PeaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedOn, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedOn, value); }
		}

		/// <summary>Class property</summary>
		public virtual Nullable<System.Decimal> PeaValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaValue, false); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PeaValue, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PphId
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PphId, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PphId, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PsnId, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.PsnId, value); }
		}

		/// <summary>Class property</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlperiodHeaderAccumulatorFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlperiodHeaderAccumulatorFieldIndex.Rowguid, value); }
		}

		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// During deserialization the sync is wired directly. The navigator path would also
				// try to update the other side of the relation, which may not be rebuilt yet.
				if(IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// "PrlperiodHeaderAccumulators" names the collection on the related entity
					// that receives this entity, so it must match that member.
					SetSingleRelatedEntityNavigator(value, "PrlperiodHeaderAccumulators", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		[Browsable(false)]
		public virtual PRLPeriodHeaderEntity PRLPeriodHeader
		{
			get { return _pRLPeriodHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLPeriodHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlperiodHeaderAccumulators", "PRLPeriodHeader", _pRLPeriodHeader, true);
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, which can be used when the entity is in an inheritance hierarchy. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlperiodHeaderAccumulatorEntity; }
		}

		/// <summary> Called when the entity is initially constructed or deserialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Emitted when the entity's validation status changes.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips, so repeated
		/// validations with the same outcome stay silent.
		/// </summary>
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
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returning null or empty counts as passing; any other
		/// string is recorded as that field's error and raises a property change so bound UIs
		/// refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not just the ones found in this
			// run. An error set earlier, for example through SetRelatedEntityFieldError, still
			// blocks the save until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;

		}

		/// <summary>
		/// Sets audit columns by name suffix rather than by field index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created fields are set only
		/// while the entity is new, and updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();



			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew && field.EndsWith("CreatedBy"))
				{
				    // A null user id leaves the existing CreatedBy value in place, so the column
				    // is not blanked.
				    if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (this.IsNew && field.EndsWith("CreatedOn"))
				{
					// Uses local server time from DateTime.Now, not UTC. Readers comparing these
					// timestamps across machines must allow for this.
					this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
				    if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}

			}




		}


        public bool ByPassAutoAuditing {get;set;}
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When set, the caller owns the created/updated values. Validation and key generation
            // still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that check
            // created/updated values see the stamped values. A failed rule aborts the save by
            // throwing, and the entity is not persisted.
            if (!ValidateThis())
            {
                var messages = new StringBuilder();
				// Each error goes on its own line so the exception message lists them one per
				// line.
				if (DataErrorInfoErrorsPerField != null) foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(pair.Value);
                    }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages, this);
            }

			// A key is generated only for a new entity whose single primary key is a string and
			// still null. Composite or non-string keys are left to the caller, and a key already
			// set by a constructor is never overwritten.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null )
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator can decline an entity. In that case the key stays null
							// and the save goes ahead with it as it is.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
        }

		/// <summary>
		/// Lets related-entity checks record an error on this entity. It counts toward
		/// ValidateThis, which reads every recorded field error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PRLPeriodHeader</summary>
			public static readonly string PRLPeriodHeader = "PRLPeriodHeader";
		}
	}
}
