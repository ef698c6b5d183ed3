using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ElbComponentTestDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ElbComponentTestDetailEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private ElbLogBookEntity _elbLogBook;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Included code

		#endregion


		private bool _isValid;

		/// <summary> Set the entity object from service bus response object</summary>
		public void SetEntityObject(EvraTo.Contracts.Custom.EngineLogbook.ELBReportedTestDetailResponse testDetail)
		{
			this.ElbId = testDetail.ElbId;
			this.VesId = testDetail.VesId;
			this.EctTitle = testDetail.EctTitle;
			this.EctConductedOn = testDetail.EctConductedOn;
			this.PtrId = testDetail.PtrId;
			// The result maps to the VesselAttributeLookup relation, and the responsibility below
			// maps to the CrewRank relation.
			this.VlkIdResult = testDetail.ResultId;
			this.RnkIdResponsibility = testDetail.ResponsibilityId;
			this.EctRemark = testDetail.EctRemark;
			this.EctDeleted = testDetail.IsDeleted;
		}

		/// <summary>
		/// The static dictionaries are filled once, before any instance exists, so
		/// FieldsCustomProperties is never null for callers.
		/// </summary>
		static ElbComponentTestDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ElbComponentTestDetailEntity() : base("ElbComponentTestDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		public ElbComponentTestDetailEntity(IEntityFields2 fields) : base("ElbComponentTestDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>		
		public ElbComponentTestDetailEntity(IValidator validator) : base("ElbComponentTestDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ectId">PK value for ElbComponentTestDetail which data should be fetched into this ElbComponentTestDetail object</param>
		public ElbComponentTestDetailEntity(System.String ectId) : base("ElbComponentTestDetailEntity")
		{
			InitClassEmpty(null, null);
			this.EctId = ectId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ectId">PK value for ElbComponentTestDetail which data should be fetched into this ElbComponentTestDetail object</param>
		/// <param name="validator">The custom validator object for this ElbComponentTestDetailEntity</param>
		public ElbComponentTestDetailEntity(System.String ectId, IValidator validator) : base("ElbComponentTestDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EctId = ectId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbComponentTestDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is recreated for the deserialized instance. Rules therefore
			// start empty after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// AfterSave is re-subscribed on each restored related entity, so this entity
					// is notified when that one is saved.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_elbLogBook = (ElbLogBookEntity)info.GetValue("_elbLogBook", typeof(ElbLogBookEntity));
				if(_elbLogBook!=null)
				{
					_elbLogBook.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all related references are restored, because it works on
				// the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ElbComponentTestDetailFieldIndex)fieldIndex)
			{
				case ElbComponentTestDetailFieldIndex.ElbId:
					DesetupSyncElbLogBook(true, false);
					break;
				case ElbComponentTestDetailFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case ElbComponentTestDetailFieldIndex.RnkIdResponsibility:
					DesetupSyncCrewRank(true, false);
					break;
				case ElbComponentTestDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case ElbComponentTestDetailFieldIndex.VlkIdResult:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "ElbLogBook":
					this.ElbLogBook = (ElbLogBookEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. This method is recursive, and will return relations it references towards.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations this entity has for the field specified. This method is recursive, and will return relations it references towards.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Each known relation name yields exactly one relation, and an unknown name yields an
		/// empty collection. The prefetch properties index [0], so they need a known name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(ElbComponentTestDetailEntity.Relations.CrewRankEntityUsingRnkIdResponsibility);
					break;
				case "ElbLogBook":
					toReturn.Add(ElbComponentTestDetailEntity.Relations.ElbLogBookEntityUsingElbId);
					break;
				case "Vesparticular":
					toReturn.Add(ElbComponentTestDetailEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(ElbComponentTestDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(ElbComponentTestDetailEntity.Relations.VesselAttributeLookupEntityUsingVlkIdResult);
					break;
			}
			return toReturn;
		}




		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the one way relations are dirty and have to be saved</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "ElbLogBook":
					SetupSyncElbLogBook(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
			}
		}

		
		/// <summary>Unsets the related entity property by looking up which property holds the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entities specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "ElbLogBook":
					DesetupSyncElbLogBook(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entities which depend on this entity. This means all entities which cannot be saved unless this entity is saved first.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on. This means all entities which have to be saved before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_elbLogBook!=null)
			{
				toReturn.Add(_elbLogBook);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}

			return toReturn;
		}




		/// <summary> Gets a list of all entity collections which store entities which depend on this entity. This means all entities which are related 
		/// to this entity and have a FK declared.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes the related entities of this entity, unless it is marked for deletion.</summary>
		/// <param name="info"> SerializationInfo
		///  </param>
		/// <param name="context"> StreamingContext
		///  </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related entities are written only outside Fast optimization, which matches the
			// deserialization constructor. An entity marked for deletion writes null for each
			// relation, so it does not carry its related graph.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewRank", ((!this.MarkedForDeletion) ? (_crewRank) : (null)));
				info.AddValue("_elbLogBook", ((!this.MarkedForDeletion) ? (_elbLogBook) : (null)));
				info.AddValue("_vesparticular", ((!this.MarkedForDeletion) ? (_vesparticular) : (null)));
				info.AddValue("_vessel", ((!this.MarkedForDeletion) ? (_vessel) : (null)));
				info.AddValue("_vesselAttributeLookup", ((!this.MarkedForDeletion) ? (_vesselAttributeLookup) : (null)));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the IRelation objects for all relations defined for this entity.</summary>
		/// <returns> List with IRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbComponentTestDetailRelations().GetAllRelations();
		}


		#region Custom ORMSP Related entity's code

		/// <summary>
		/// The filter matches the related row by the current FK value. A null RnkIdResponsibility
		/// produces a comparison with null.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibility));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoElbLogBook()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookFields.ElbId, null, ComparisonOperator.Equal, this.ElbId));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdResult));
			return bucket;
		}


		#endregion
		
		
		#region Included Code

		#endregion

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbComponentTestDetailEntityFactory));
		}
		/// <summary>
		/// Add the collected entities as IEntityCollection2 instances into the Queue passed in.
		/// </summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Gets the collected entities queue. Used by DataAccessAdapterBase to determine sub-level entities to save
		/// </summary>
		/// <param name="collectionsQueue">The queue of collected IEntityCollections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Returns true if this entity has contained at least one entity or it's still contained in the collection of one of it's referenced subtypes, false otherwise.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		#region Custom ORMSP Member collection related methodss
		/// <summary>
		/// Creates a new Queue with all contained member collections inside them. Used by base classes to recursively fill the queue of collections.
		/// </summary>
		/// <param name="collectionsQueue">Queue which will contain all member collections with entities indirectly related to this entity</param>
		/// <param name="requiredQueue">Queue with user specified None recursive entity collection which have to be in the Queue passed in so the various levels of queues are filled with entities from lower levels.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion


		/// <summary>
		/// Returns the list of related entities as a Dictionary of string and object where the string represents the name of the relationship between the related entity and this entity, and the value the related entity instance.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All five relation names are always present as keys, even when the related value is
			// null.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("ElbLogBook", _elbLogBook);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);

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
			// Each field gets its own empty dictionary. Field names here must match the field
			// names the base class uses for lookups.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctConductedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibility", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdResult", fieldHashtable);
		}
	
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, signalRelatedEntity, "ElbComponentTestDetails", resetFKFields, new int[] { (int)ElbComponentTestDetailFieldIndex.RnkIdResponsibility } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, new string[0] );
			}
		}
		
		/// <summary> Event handler for property change events of member entity _crewRank</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _elbLogBook</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncElbLogBook(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _elbLogBook, new PropertyChangedEventHandler( OnElbLogBookPropertyChanged ), "ElbLogBook", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.ElbLogBookEntityUsingElbIdStatic, true, signalRelatedEntity, "ElbComponentTestDetails", resetFKFields, new int[] { (int)ElbComponentTestDetailFieldIndex.ElbId } );
			_elbLogBook = null;
		}
		
		/// <summary> setups the sync logic for member _elbLogBook</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbLogBook(IEntityCore relatedEntity)
		{
			if(_elbLogBook!=relatedEntity)
			{		
				DesetupSyncElbLogBook(true, true);
				_elbLogBook = (ElbLogBookEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _elbLogBook, new PropertyChangedEventHandler( OnElbLogBookPropertyChanged ), "ElbLogBook", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.ElbLogBookEntityUsingElbIdStatic, true, new string[0] );
			}
		}
		
		/// <summary> Event handler for property change events of member entity _elbLogBook</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnElbLogBookPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ElbComponentTestDetails", resetFKFields, new int[] { (int)ElbComponentTestDetailFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesparticularEntityUsingPtrIdStatic, true, new string[0] );
			}
		}
		
		/// <summary> Event handler for property change events of member entity _vesparticular</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "ElbComponentTestDetails", resetFKFields, new int[] { (int)ElbComponentTestDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesselEntityUsingVesIdStatic, true, new string[0] );
			}
		}
		
		/// <summary> Event handler for property change events of member entity _vessel</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value.</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesselAttributeLookupEntityUsingVlkIdResultStatic, true, signalRelatedEntity, "ElbComponentTestDetails", resetFKFields, new int[] { (int)ElbComponentTestDetailFieldIndex.VlkIdResult } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbComponentTestDetailRelations.VesselAttributeLookupEntityUsingVlkIdResultStatic, true, new string[0] );
			}
		}
		
		/// <summary> Event handler for property change events of member entity _vesselAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbComponentTestDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given; otherwise a fresh set is created, which makes the
			// entity appear new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the Relations collection with all the relations of this entity</summary>
		public static ElbComponentTestDetailRelations Relations
		{
			// Each access builds a new relations object, so it can be cached by the caller if used
			// in a loop.
			get  { return new ElbComponentTestDetailRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field. Key is field name, value is hashtable with custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Gets the custom properties hashtable for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// The lookup below relies on GetRelationsForField("CrewRank") returning one
				// relation; a renamed case would make [0] fail.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'ElbLogBook' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbLogBook
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBook")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, 0, null, null, null, null, "ElbLogBook", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'Vesparticular' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties hashtable for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElbComponentTestDetailEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field. Key is field name, value is hashtable with custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElbComponentTestDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The EctConductedOn property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EctConductedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ElbComponentTestDetailFieldIndex.EctConductedOn, false); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctConductedOn, value); }
		}

		/// <summary> The EctCreatedBy property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String EctCreatedBy
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.EctCreatedBy, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctCreatedBy, value); }
		}

		/// <summary> The EctCreatedOn property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.DateTime EctCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ElbComponentTestDetailFieldIndex.EctCreatedOn, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctCreatedOn, value); }
		}

		/// <summary> The EctDeleted property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> EctDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbComponentTestDetailFieldIndex.EctDeleted, false); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctDeleted, value); }
		}

		/// <summary> The EctId property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String EctId
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.EctId, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctId, value); }
		}

		/// <summary> The EctRemark property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String EctRemark
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.EctRemark, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctRemark, value); }
		}

		/// <summary> The EctTitle property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String EctTitle
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.EctTitle, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctTitle, value); }
		}

		/// <summary> The EctUpdatedBy property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String EctUpdatedBy
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.EctUpdatedBy, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctUpdatedBy, value); }
		}

		/// <summary> The EctUpdatedOn property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.DateTime EctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ElbComponentTestDetailFieldIndex.EctUpdatedOn, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.EctUpdatedOn, value); }
		}

		/// <summary> The ElbId property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String ElbId
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.ElbId, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.ElbId, value); }
		}

		/// <summary> The PtrId property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.PtrId, value); }
		}

		/// <summary> The RnkIdResponsibility property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String RnkIdResponsibility
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.RnkIdResponsibility, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.RnkIdResponsibility, value); }
		}

		/// <summary> The Rowguid property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbComponentTestDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.VesId, value); }
		}

		/// <summary> The VlkIdResult property of the Entity ElbComponentTestDetail<br/><br/></summary>
		public virtual System.String VlkIdResult
		{
			get { return (System.String)GetValue((int)ElbComponentTestDetailFieldIndex.VlkIdResult, true); }
			set	{ SetValue((int)ElbComponentTestDetailFieldIndex.VlkIdResult, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { if(base.IsDeserializing) { SetupSyncCrewRank(value); } else { SetSingleRelatedEntityNavigator(value, "ElbComponentTestDetails", "CrewRank", _crewRank, true); } }
		}
		/// <summary>Gets / sets related entity of type 'ElbLogBookEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ElbLogBookEntity ElbLogBook
		{
			get { return _elbLogBook; }
			set { if(base.IsDeserializing) { SetupSyncElbLogBook(value); } else { SetSingleRelatedEntityNavigator(value, "ElbComponentTestDetails", "ElbLogBook", _elbLogBook, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(base.IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "ElbComponentTestDetails", "Vesparticular", _vesparticular, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "ElbComponentTestDetails", "Vessel", _vessel, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "ElbComponentTestDetails", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}

		/// <summary>Returns the value of the IInheritanceInfoProvider instance. If no additional type is required, it returns the InheritanceHierarchyType.None value. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if the current entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false || (((int)0) != ((int)this.LLBLGenProIsInHierarchyOfType));}
		}
		/// <summary>Returns the value of the EntityType enum which corresponds with the type of this entity. For subtypes, returns the entity type which is the supertype.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity; }
		}

		/// <summary>
		///  Code which is executed when this DAO instance has completed initialization
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Validation Methods
		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the flag actually flips. Setting the same value twice
		/// raises it once.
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
						ValidationChanged(this, EventArgs.Empty); 
				} 
			}
		}

		/// <summary>
		/// Only non-empty rule results are written as errors. A rule that now passes does not clear
		/// an earlier error, and errors set through SetRelatedEntityFieldError also count. With no
		/// rules registered, the result depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// A PropertyChanged event is raised for the rule's key, so bound UI re-reads
					// the field error.
					SetEntityFieldError(rule.Key, result, false);
					//Force UI Update on error.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// The entity is valid only when the per-field error collection is null or empty.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion
		#region Custom Auditing Methods

		/// <summary>
		/// Fields are stamped by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is covered. Here that means EctCreatedBy and EctCreatedOn, which
		/// are set only while IsNew, and EctUpdatedBy and EctUpdatedOn, which are set on every
		/// save. A null UserId leaves the existing By value untouched. Timestamps use DateTime.Now,
		/// which is local time.
		/// </summary>
		private void SetAuditFields()
		{
			// The context service is resolved from the service locator on every call, so a locator
			// must be configured before saving with auditing enabled.
			var contextservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (string f in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for the assignment, so both calls
						// must return the same user for the stamp to match the check.
						if (contextservice.GetCurrentUser().UserId != null)	
							Fields[f].CurrentValue = contextservice.GetCurrentUser().UserId;
					}
					if (f.EndsWith("CreatedOn"))
						Fields[f].CurrentValue = DateTime.Now;
				}

				if (f.EndsWith("UpdatedBy"))
				{
					if (contextservice.GetCurrentUser().UserId != null)	
						Fields[f].CurrentValue = contextservice.GetCurrentUser().UserId;
				}
				if (f.EndsWith("UpdatedOn"))
					Fields[f].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Flag to control wether or not to process auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called on before saving the entity. Ensures the entity is 
		/// validated and if applicable audited.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit fields are stamped first, so validation sees the final
			// CreatedBy/UpdatedBy values. The key is generated only after validation passes, so a
			// save that throws leaves EctId as it was.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit fields keep whatever the caller put in
			// them, including null or default values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation failure aborts the save by throwing. The message lists each field error
			// on its own line, in the order of DataErrorInfoErrorsPerField.
			if (!ValidateThis())
			{
				var errorBuilder = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
					foreach (var item in base.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity that has exactly one primary-key field.
			// That field must be of type string and still null, and the generator must accept this
			// entity. In every other case the key is left as set, which may be null.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//only string type primary keys can be auto generated.
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						//only generate if not already set..
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a locator must be configured before any new entity is saved.
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Updates the validation status for a field based on the name and resulting string message. NULL or Empty String is treated as no error.
		/// </summary>
		/// <param name="fieldname">The field name match the field which has changed.</param>
		/// <param name="result">The result of the validation rule with error message (NULL or Empty for no error).</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

        /// <summary>
        /// These strings must stay equal to the relation names used in the switch statements and in
        /// GetRelatedData.
        /// </summary>
        public static class MemberNames
		{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string ElbLogBook = "ElbLogBook";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
	}
}
