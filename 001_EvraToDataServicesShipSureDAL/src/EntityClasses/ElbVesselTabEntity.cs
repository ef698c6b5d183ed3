using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbVesselTab'.<br/><br/></summary>
	[Serializable]
	public partial class ElbVesselTabEntity : CommonEntityBase
	{
		/// <summary>
		/// Child collections stay null until first read through their properties, which create them
		/// on demand. The queue and serialization methods below check for null or pass it on.
		/// </summary>
		private EntityCollection<ElbVesselParameterEntity>				_elbVesselParameters;
		private EntityCollection<ElbVesselTabEntity>			_elbVesselTabs;
		private ElbTabStructureEntity			_elbTabStructure;
		/// <summary>
		/// Parent tab in the self-referencing hierarchy, matched through PevtId. _elbVesselTabs
		/// holds the tabs that name this one as their parent.
		/// </summary>
		private ElbVesselTabEntity			_elbVesselTab;
		private VesparticularEntity			_vesparticular;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. Every per-field
		/// dictionary starts empty.
		/// </summary>
		private static Dictionary<string, string>				_customProperties;
		private static Dictionary<string, Dictionary<string, string>>			_fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Runs before any instance or static member is used, so CustomProperties and
		/// FieldsCustomProperties are never null for callers.
		/// </summary>
		static ElbVesselTabEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name. Each rule returns an error text, or null or empty when the field
		/// passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="ElbVesselTabEntity"/> class.</summary>
		public ElbVesselTabEntity() : base("ElbVesselTabEntity")
		{
			// A new entity gets freshly created fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ElbVesselTabEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbVesselTabEntity(IEntityFields2 fields) : base("ElbVesselTabEntity")
		{
			// The given fields are used as they are, so values already in them, including the key,
			// carry over.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ElbVesselTabEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ElbVesselTabEntity</param>
		public ElbVesselTabEntity(IValidator validator) : base("ElbVesselTabEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ElbVesselTabEntity"/> class.</summary>
		/// <param name="evtId">PK value for ElbVesselTab which data should be fetched into this ElbVesselTab object</param>
		public ElbVesselTabEntity(System.String evtId) : base("ElbVesselTabEntity")
		{
			// Only the key is set and nothing is fetched here. The entity stays new until an
			// adapter fills it.
			InitClassEmpty(null, null);
			this.EvtId = evtId;
		}

		/// <summary>Initializes a new instance of the <see cref="ElbVesselTabEntity"/> class.</summary>
		/// <param name="evtId">PK value for ElbVesselTab which data should be fetched into this ElbVesselTab object</param>
		/// <param name="validator">The custom validator object for this ElbVesselTabEntity</param>
		public ElbVesselTabEntity(System.String evtId, IValidator validator) : base("ElbVesselTabEntity")
		{
			InitClassEmpty(validator, null);
			this.EvtId = evtId;
		}
		

		/// <summary>Private constructor, for snapshot generation.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbVesselTabEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// This branch must mirror GetObjectData. In Fast mode no related data was written, so
			// none is read here, and FixupDeserialization is skipped as well.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections may come back null, since GetObjectData writes null for empty ones.
				// The properties recreate them on first access.
				this._elbVesselParameters = (EntityCollection<ElbVesselParameterEntity>)info.GetValue("_elbVesselParameters", typeof(EntityCollection<ElbVesselParameterEntity>));
				this._elbVesselTabs = (EntityCollection<ElbVesselTabEntity>)info.GetValue("_elbVesselTabs", typeof(EntityCollection<ElbVesselTabEntity>));
				this._elbTabStructure = (ElbTabStructureEntity)info.GetValue("_elbTabStructure", typeof(ElbTabStructureEntity));
				// The AfterSave subscription is set up again for each restored single related
				// entity, so OnEntityAfterSave runs when that entity is saved, as it does for
				// entities attached through the navigators.
				if(this._elbTabStructure!=null)
				{
					this._elbTabStructure.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._elbVesselTab = (ElbVesselTabEntity)info.GetValue("_elbVesselTab", typeof(ElbVesselTabEntity));
				if(this._elbVesselTab!=null)
				{
					this._elbVesselTab.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must stay after all related members are assigned.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed for this entity, which will result in the entity being desync-ed from the entity it was related to using the FK field which was changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting an FK field directly drops the matching related object, so the reference and
			// the key cannot disagree. The other side is told, and the new FK value is kept
			// because resetFKFields is false.
			switch((ElbVesselTabFieldIndex)fieldIndex)
			{
				case ElbVesselTabFieldIndex.EtsId:
					DesetupSyncElbTabStructure(true, false);
					break;
				case ElbVesselTabFieldIndex.PevtId:
					DesetupSyncElbVesselTab(true, false);
					break;
				case ElbVesselTabFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					// Fields that are not FKs of this entity fall through to the base.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names must match the navigator property names. Collections get the entity added,
			// while single navigators are replaced. Unknown names go to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ElbTabStructure":
					this.ElbTabStructure = (ElbTabStructureEntity)entity;
					break;
				case "ElbVesselTab":
					this.ElbVesselTab = (ElbVesselTabEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)entity);
					break;
				case "ElbVesselTabs":
					this.ElbVesselTabs.Add((ElbVesselTabEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for recursive search.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to retrieve.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so both share one name-to-relation mapping.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for recursive search.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to retrieve.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// The self relation appears twice. "ElbVesselTab" reaches the parent (EvtId to
			// PevtId), and "ElbVesselTabs" reaches the children through their PevtId. An unknown
			// name yields an empty collection, and the prefetch path properties read index 0 of
			// it.
			switch(fieldName)
			{
				case "ElbTabStructure":
					toReturn.Add(Relations.ElbTabStructureEntityUsingEtsId);
					break;
				case "ElbVesselTab":
					toReturn.Add(Relations.ElbVesselTabEntityUsingEvtIdPevtId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "ElbVesselParameters":
					toReturn.Add(Relations.ElbVesselParameterEntityUsingEvtId);
					break;
				case "ElbVesselTabs":
					toReturn.Add(Relations.ElbVesselTabEntityUsingPevtId);
					break;
				default:
					break;
			}
			return toReturn;
		}





		/// <summary>Returns a value indicating if, within the set of foreign keys contained in this entity, there are empty FK fields (which is a problem when FK field is pointing to a PK field which uses Identity/Sequences).</summary>
		/// <param name="propertyName">the property referring to the navigator to check the relation under.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case adds a one-way relation, so the count stays 0 and the answer comes from the
			// base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations>0) ? true : base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property which will hold the related entity represents.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single navigators go through the sync setup so their FK fields follow the related
			// entity. Collections just take the entity in.
			switch(fieldName)
			{
				case "ElbTabStructure":
					SetupSyncElbTabStructure(relatedEntity);
					break;
				case "ElbVesselTab":
					SetupSyncElbVesselTab(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)relatedEntity);
					break;
				case "ElbVesselTabs":
					this.ElbVesselTabs.Add((ElbVesselTabEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the property which will hold the related entity represents.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{ 
			// The related side started this removal, so it is not signalled back, but the FK field
			// pointing to it is cleared.
			switch(fieldName)
			{
				case "ElbTabStructure":
					DesetupSyncElbTabStructure(false, true);
					break;
				case "ElbVesselTab":
					DesetupSyncElbVesselTab(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "ElbVesselParameters":
					this.PerformRelatedEntityRemoval(this.ElbVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselTabs":
					this.PerformRelatedEntityRemoval(this.ElbVesselTabs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity. In that case Save will perform the save in a specific
		/// order. </summary>
		/// <returns>List of the depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No single related entity here must wait for this one. Child tabs and parameters are
			// reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets the entities referenced by this entity through its foreign keys. </summary>
		/// <returns>List of the referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Referenced entities are saved before this one in a recursive save, so their keys
			// exist before EtsId, PevtId and PtrId are written.
			if(this._elbTabStructure!=null)
			{
				toReturn.Add(this._elbTabStructure);
			}
			if(this._elbVesselTab!=null)
			{
				toReturn.Add(this._elbVesselTab);
			}
			if(this._vesparticular!=null)
			{
				toReturn.Add(this._vesparticular);
			}

			return toReturn;
		}
		/// <summary> Gets all member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Order is parameters first, then child tabs.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ElbVesselParameters);
			toReturn.Add(this.ElbVesselTabs);
			return toReturn;
		}



		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{ 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null. When the entity is marked for deletion,
				// all related data is written as null. The deserializing constructor reads back
				// these same names.
				info.AddValue("_elbVesselParameters", ((this._elbVesselParameters!=null) && (this._elbVesselParameters.Count>0) && !this.MarkedForDeletion)?this._elbVesselParameters:null);
				info.AddValue("_elbVesselTabs", ((this._elbVesselTabs!=null) && (this._elbVesselTabs.Count>0) && !this.MarkedForDeletion)?this._elbVesselTabs:null);
				info.AddValue("_elbTabStructure", (!this.MarkedForDeletion?this._elbTabStructure:null));
				info.AddValue("_elbVesselTab", (!this.MarkedForDeletion?this._elbVesselTab:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?this._vesparticular:null));

			}
			
			base.GetObjectData(info, context);
		}
		

		/// <summary>Returns a list with all relations this entity has, which represent relations for which this entity is the related entity of the relation, so the opposite relations.
		/// Opposite relations for entities are used for deletion cascades and for filtering of self-referencing recursive hierarchical structures in the database.</summary>
		/// <returns>IEntityRelation List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call.
			return new ElbVesselTabRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbVesselParameterEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Parameters are matched on their EvtId equal to this tab's EvtId, so the key must be
			// set before the bucket is used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselParameterFields.EvtId, null, ComparisonOperator.Equal, this.EvtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbVesselTabEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselTabs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child tabs are the rows whose PevtId equals this tab's EvtId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselTabFields.PevtId, null, ComparisonOperator.Equal, this.EvtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbTabStructureEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbTabStructure()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbTabStructureFields.EtsId, null, ComparisonOperator.Equal, this.EtsId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbVesselTabEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselTab()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The parent is the row whose EvtId equals this tab's PevtId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselTabFields.EvtId, null, ComparisonOperator.Equal, this.PevtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesparticularEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}




		/// <summary>Creates the entity factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories come from a shared cache instead of a new instance per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory));
		}
		
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then parameters, then
			// child tabs. Either entry may be null.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._elbVesselParameters);
			collectionsQueue.Enqueue(this._elbVesselTabs);
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order as enqueued. Swapping the two lines would hand each field
			// the other collection and fail the cast.
			this._elbVesselParameters = (EntityCollection<ElbVesselParameterEntity>) collectionsQueue.Dequeue();
			this._elbVesselTabs = (EntityCollection<ElbVesselTabEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated whenever it exists, even when it is empty.
			toReturn |= this._elbVesselParameters != null;
			toReturn |= this._elbVesselTabs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection, in the same order. A false flag leaves that slot
			// null, so the collection is only created later on first access.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbVesselTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory))) : null);
		}
		
		/// <summary>Creates a dictionary with the related data, keyed by member variable name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys are the navigator names also used by SetRelatedEntityProperty. Members that are
			// null are included as null.
			toReturn.Add("ElbTabStructure", this._elbTabStructure);
			toReturn.Add("ElbVesselTab", this._elbVesselTab);
			toReturn.Add("Vesparticular", this._vesparticular);
			toReturn.Add("ElbVesselParameters", this._elbVesselParameters);
			toReturn.Add("ElbVesselTabs", this._elbVesselTabs);
			return toReturn;
		}
		
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary per field, 14 in all. The names must match the entity's field
			// names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PevtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TabName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}







		/// <summary> Removes the sync logic for member _elbTabStructure</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbTabStructure(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes EtsId's index so resetFKFields can clear that field. "ElbVesselTabs" is the
			// collection on the related side that holds this tab.
			base.PerformDesetupSyncRelatedEntity( _elbTabStructure, new PropertyChangedEventHandler( OnElbTabStructurePropertyChanged ), "ElbTabStructure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.ElbTabStructureEntityUsingEtsIdStatic, true, signalRelatedEntity, "ElbVesselTabs", resetFKFields, new int[] { (int)ElbVesselTabFieldIndex.EtsId } );		
			// Cleared only after the base call, which still needs the old reference to unhook it.
			_elbTabStructure = null;
		}
		

		/// <summary> setups the sync logic for member _elbTabStructure</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTabStructure(IEntityCore relatedEntity)
		{
			// Uses reference comparison, so assigning the same instance again does nothing.
			// Otherwise the old entity is detached with its FK reset before the new one is
			// attached and EtsId is synced from it.
			if(_elbTabStructure!=relatedEntity)
			{		
				DesetupSyncElbTabStructure(true, true);
				_elbTabStructure = (ElbTabStructureEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbTabStructure, new PropertyChangedEventHandler( OnElbTabStructurePropertyChanged ), "ElbTabStructure", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.ElbTabStructureEntityUsingEtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which have to be handled specifically for ElbTabStructure</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbTabStructurePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity needs handling. The handler exists so it can be
			// attached and detached as a pair.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _elbVesselTab</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbVesselTab(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlinking the parent resets only PevtId. The parent's ElbVesselTabs collection is
			// the one that drops this tab.
			base.PerformDesetupSyncRelatedEntity( _elbVesselTab, new PropertyChangedEventHandler( OnElbVesselTabPropertyChanged ), "ElbVesselTab", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.ElbVesselTabEntityUsingEvtIdPevtIdStatic, true, signalRelatedEntity, "ElbVesselTabs", resetFKFields, new int[] { (int)ElbVesselTabFieldIndex.PevtId } );		
			_elbVesselTab = null;
		}
		

		/// <summary> setups the sync logic for member _elbVesselTab</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbVesselTab(IEntityCore relatedEntity)
		{
			// Reusing the same parent instance does nothing. A different one first detaches the
			// old parent and resets PevtId.
			if(_elbVesselTab!=relatedEntity)
			{		
				DesetupSyncElbVesselTab(true, true);
				_elbVesselTab = (ElbVesselTabEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbVesselTab, new PropertyChangedEventHandler( OnElbVesselTabPropertyChanged ), "ElbVesselTab", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.ElbVesselTabEntityUsingEvtIdPevtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which have to be handled specifically for ElbVesselTab</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnElbVesselTabPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// PtrId is the field reset when the vessel record is unlinked.
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ElbVesselTabs", resetFKFields, new int[] { (int)ElbVesselTabFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		

		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Reusing the same instance does nothing. A different one first detaches the old
			// vessel record and resets PtrId.
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbVesselTabRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which have to be handled specifically for Vesparticular</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this ElbVesselTabEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set first because the validator and member setup come after and work on
			// them. Null fields are replaced by a fresh set from CreateFields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}



		/// <summary> Gets a new RelationFactory instance which will produce predicate expression objects for relations the passed
		/// entity is the source of, so the opposite relations.</summary>
		/// <returns>RelationFactory instance which will produce predicate expression objects for relations the passed entity is the source of.</returns>
		public static ElbVesselTabRelations Relations { get { return new ElbVesselTabRelations(); } }





		/// <summary>An array with custom property hashtables which override the read value fetching for fields in the C#.Net source.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>Collection of all entities of type 'ElbVesselParameter' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameters { get { return new PrefetchPathElement2(new EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Collection of all entities of type 'ElbVesselTab' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselTabs { get { return new PrefetchPathElement2(new EntityCollection<ElbVesselTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselTabs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, 0, null, null, null, null, "ElbVesselTabs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbTabStructureEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.EtsId - ElbTabStructure.EtsId</summary>
		public static IPrefetchPathElement2 PrefetchPathElbTabStructure { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbTabStructureEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTabStructure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabStructureEntity, 0, null, null, null, null, "ElbTabStructure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and ElbVesselTabEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.EvtId - ElbVesselTab.PevtId</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselTab { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselTab")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, 0, null, null, null, null, "ElbVesselTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Returns a new IEntityRelation object, between ElbVesselTabEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: ElbVesselTab.PtrId - Vesparticular.PtrId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not allowed to add, remove or clear items from the returned dictionary</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ElbVesselTabEntity.CustomProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not allowed to add, remove or clear items from the returned dictionary</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Make sure you first clone the
		/// hashtable before you add new items to it</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not allowed to add, remove or clear items from the returned dictionary</remarks>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ElbVesselTabEntity.FieldsCustomProperties;}}

		/// <summary>The ElgId property of the Entity ElbVesselTab</summary>
		public virtual System.String ElgId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.ElgId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.ElgId, value); }
		}

		/// <summary>The EtsId property of the Entity ElbVesselTab</summary>
		public virtual System.String EtsId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.EtsId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EtsId, value); }
		}

		/// <summary>The EvtCreatedBy property of the Entity ElbVesselTab</summary>
		public virtual System.String EvtCreatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.EvtCreatedBy, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EvtCreatedBy, value); }
		}

		/// <summary>The EvtCreatedOn property of the Entity ElbVesselTab</summary>
		public virtual Nullable<System.DateTime> EvtCreatedOn
		{
			// False keeps a null field value as null for the nullable type.
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselTabFieldIndex.EvtCreatedOn, false); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EvtCreatedOn, value); }
		}

		/// <summary>The EvtId property of the Entity ElbVesselTab</summary>
		public virtual System.String EvtId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.EvtId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EvtId, value); }
		}

		/// <summary>The EvtUpdatedBy property of the Entity ElbVesselTab</summary>
		public virtual System.String EvtUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.EvtUpdatedBy, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EvtUpdatedBy, value); }
		}

		/// <summary>The EvtUpdatedOn property of the Entity ElbVesselTab</summary>
		public virtual Nullable<System.DateTime> EvtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbVesselTabFieldIndex.EvtUpdatedOn, false); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.EvtUpdatedOn, value); }
		}

		/// <summary>The IsActive property of the Entity ElbVesselTab</summary>
		public virtual System.Boolean IsActive
		{
			// True makes a null field value come back as the type's default, so the cast to bool
			// does not fail.
			get { return (System.Boolean)GetValue((int)ElbVesselTabFieldIndex.IsActive, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.IsActive, value); }
		}

		/// <summary>The PevtId property of the Entity ElbVesselTab</summary>
		public virtual System.String PevtId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.PevtId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.PevtId, value); }
		}

		/// <summary>The PtrId property of the Entity ElbVesselTab</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.PtrId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbVesselTab</summary>
		public virtual System.Guid Rowguid
		{
			// Same as IsActive: a null value comes back as the default Guid instead of failing the
			// cast.
			get { return (System.Guid)GetValue((int)ElbVesselTabFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.Rowguid, value); }
		}

		/// <summary>The SortOrder property of the Entity ElbVesselTab</summary>
		public virtual Nullable<System.Int32> SortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)ElbVesselTabFieldIndex.SortOrder, false); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.SortOrder, value); }
		}

		/// <summary>The TabName property of the Entity ElbVesselTab</summary>
		public virtual System.String TabName
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.TabName, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.TabName, value); }
		}

		/// <summary>The VesId property of the Entity ElbVesselTab</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ElbVesselTabFieldIndex.VesId, true); }
			set	{ SetValue((int)ElbVesselTabFieldIndex.VesId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ElbVesselTab.ElbVesselParameters - m:1 - ElbVesselParameter.ElbVesselTab'</summary>
		[TypeContainedAttribute(typeof(ElbVesselParameterEntity))]
		public virtual EntityCollection<ElbVesselParameterEntity> ElbVesselParameters 
		{ 
			// Created on first read. "ElbVesselTab" names the navigator on
			// ElbVesselParameterEntity that points back to this tab.
			get { return GetOrCreateEntityCollection<ElbVesselParameterEntity, ElbVesselParameterEntityFactory>("ElbVesselTab", true, false, ref _elbVesselParameters); } 
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ElbVesselTab.ElbVesselTabs - m:1 - ElbVesselTab.ElbVesselTab1'</summary>
		[TypeContainedAttribute(typeof(ElbVesselTabEntity))]
		public virtual EntityCollection<ElbVesselTabEntity> ElbVesselTabs 
		{ 
			// For child tabs, the back navigator is their own ElbVesselTab property, that is,
			// their parent.
			get { return GetOrCreateEntityCollection<ElbVesselTabEntity, ElbVesselTabEntityFactory>("ElbVesselTab", true, false, ref _elbVesselTabs); } 
		}
		
		/// <summary>Gets / sets related entity of type 'ElbTabStructureEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual ElbTabStructureEntity ElbTabStructure
		{
			get
			{
				return _elbTabStructure;
			}
			set
			{		
				// While deserializing, the link is set up directly, without
				// SetSingleRelatedEntityNavigator notifying the other side.
				if(base.IsDeserializing)
				{
					SetupSyncElbTabStructure(value);
				}
				else
				{
					// Outside deserialization the base keeps both sides in step, including the
					// related entity's ElbVesselTabs collection.
					SetSingleRelatedEntityNavigator(value, "ElbVesselTabs", "ElbTabStructure", _elbTabStructure, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'ElbVesselTabEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual ElbVesselTabEntity ElbVesselTab
		{
			get
			{
				return _elbVesselTab;
			}
			set
			{		
				if(base.IsDeserializing)
				{
					SetupSyncElbVesselTab(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselTabs", "ElbVesselTab", _elbVesselTab, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, the property will return Null.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get
			{
				return _vesparticular;
			}
			set
			{		
				if(base.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbVesselTabs", "Vesparticular", _vesparticular, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns false as this entity doesn't have subtypes.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity; } }

		/// <summary>Performs the initialization steps after the entity has been set up.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}

}
