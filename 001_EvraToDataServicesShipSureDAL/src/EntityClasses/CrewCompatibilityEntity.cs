using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCompatibility'.<br /><br /></summary>
	[Serializable]
	public class CrewCompatibilityEntity : CommonEntityBase
	{
		private CrewIncompatibilityTypeEntity _crewIncompatibilityType;
		private CrewOptimiserResponseBerthEntity _crewOptimiserResponseBerth;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private UserOfficeDetailEntity _userOfficeDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>Initializes the <see cref="CrewCompatibilityEntity"/> class.</summary>
		static CrewCompatibilityEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Collcetion containing all the validation rules for the entity; where the key of the dictionary is the database field name for the property; and the value is a method to verify the specified property</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewCompatibilityEntity"/> class.</summary>
		public CrewCompatibilityEntity() : base("CrewCompatibilityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCompatibilityEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCompatibilityEntity(IEntityFields2 fields) : base("CrewCompatibilityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCompatibilityEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewCompatibilityEntity</param>
		public CrewCompatibilityEntity(IValidator validator) : base("CrewCompatibilityEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCompatibilityEntity"/> class.</summary>
		/// <param name="cinId">PK value for CrewCompatibility which data should be fetched into this CrewCompatibility object</param>
		public CrewCompatibilityEntity(System.String cinId) : base("CrewCompatibilityEntity")
		{
			InitClassEmpty(null, null);
			this.CinId = cinId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCompatibilityEntity"/> class.</summary>
		/// <param name="cinId">PK value for CrewCompatibility which data should be fetched into this CrewCompatibility object</param>
		/// <param name="validator">The custom validator object for this CrewCompatibilityEntity</param>
		public CrewCompatibilityEntity(System.String cinId, IValidator validator) : base("CrewCompatibilityEntity")
		{
			InitClassEmpty(validator, null);
			this.CinId = cinId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CrewCompatibilityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)info.GetValue("_crewIncompatibilityType", typeof(CrewIncompatibilityTypeEntity));
				if(_crewIncompatibilityType!=null)
				{
					_crewIncompatibilityType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)info.GetValue("_crewOptimiserResponseBerth", typeof(CrewOptimiserResponseBerthEntity));
				if(_crewOptimiserResponseBerth!=null)
				{
					_crewOptimiserResponseBerth.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					_userOfficeDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}






		/// <summary>This function will set the fields involved in the message fk refetch, to the related entity's current value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewCompatibilityFieldIndex)fieldIndex)
			{
				case CrewCompatibilityFieldIndex.CitId:
					DesetupSyncCrewIncompatibilityType(true, false);
					break;
				case CrewCompatibilityFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewCompatibilityFieldIndex.OrbId:
					DesetupSyncCrewOptimiserResponseBerth(true, false);
					break;
				case CrewCompatibilityFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewIncompatibilityType":
					this.CrewIncompatibilityType = (CrewIncompatibilityTypeEntity)entity;
					break;
				case "CrewOptimiserResponseBerth":
					this.CrewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which aren't of the type TargetPerEntity or TargetPerEntityNavigator.</summary>
		/// <param name="fieldName">Name of the field that is the FKField in the relation to return.</param>
		/// <returns>found relations, ready for usage by the prefetch logic.</returns>
		/// <remarks>Two subsequent calls to this method for the same fieldName are not allowed, as that could lead to duplicate relations in the returned collection.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, which request the creation of predicate expressions with target of this entity's type</summary>
		/// <param name="fieldName">Name of the field that is the FKField in the relation to return.</param>
		/// <returns>found relations, ready for usage by the prefetch logic.</returns>
		/// <remarks>Two subsequent calls to this method for the same fieldName are not allowed, as that could lead to duplicate relations in the returned collection.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					toReturn.Add(Relations.CrewIncompatibilityTypeEntityUsingCitId);
					break;
				case "CrewOptimiserResponseBerth":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingOrbId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserOfficeDetail":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingSitId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations implementation. </summary>
		/// <param name="propertyName">Name of the property that the relation is one-way, navigated with.</param>
		/// <returns>true if the relation is merely one way and the property name given is a property to support navigation with, otherwise false.</returns>
		/// <remarks>Two subsequent calls to this method for the same propertyName are not allowed, as that could lead to duplicate relations in the returned collection. This collection is passed to the prefetch path logic. This method is called by DataAccessLayerBase it is not meant to be used for other purposes. It is definitely not meant to be called from any place else but the prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					if(toReturn > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(null);
					}
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. The fieldName specifies the relation to follow for the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which contains a foreign key, for which a the related entity is fetched</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					SetupSyncCrewIncompatibilityType(relatedEntity);
					break;
				case "CrewOptimiserResponseBerth":
					SetupSyncCrewOptimiserResponseBerth(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity, with the name fieldName. It will set it to null, or remove it from a list in case of a 1:n relation</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which contains a foreign key, for which a the related entity will be unset</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the related entity (only in fieldname points to an m:1/1:1 side) that it should remove the current entity as an related entity, via the FK fields</param>
		/// <remarks>Notify any related 1:1 entity that the relation is no longer valid.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					DesetupSyncCrewIncompatibilityType(false, true);
					break;
				case "CrewOptimiserResponseBerth":
					DesetupSyncCrewOptimiserResponseBerth(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references stored in member variables. Only types with hardcoded member variables are included. </summary>
		/// <returns>List of all entity references stored in member variables</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all related entities of type 'CrewCompatibilityEntity' which are related to this entity with a relation of which this entity is the depending entity. Only types with hardcoded member variables are included. </summary>
		/// <returns>List of all entity references stored in member variables</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewIncompatibilityType != null)
			{
				toReturn.Add(_crewIncompatibilityType);
			}
			if(_crewOptimiserResponseBerth != null)
			{
				toReturn.Add(_crewOptimiserResponseBerth);
			}
			if(_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_userOfficeDetail != null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all entity collections stored as member variables. Only member variables with hardcoded names are pre-fetched when called from within FetchUsingUniqueConstraint</summary>
		/// <returns>List of all entity collections stored in member variables</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serialization routines
		/// <summary>Adds the member variables of this entity to the SerializationInfo instance. Only processes member variables with hardcoded names.</summary>
		/// <param name="info">The SerializationInfo instance</param>
		/// <param name="context">The StreamingContext instance</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif

		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewIncompatibilityType", (!this.MarkedForDeletion?_crewIncompatibilityType:null));
				info.AddValue("_crewOptimiserResponseBerth", (!this.MarkedForDeletion?_crewOptimiserResponseBerth:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entitytype in a 1:n relation. Due to the sometimes complex nature of dependencies between entities, the returned relations are unordered.</summary>
		/// <returns>A list of all relations this entity has as an 1:n relation.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCompatibilityRelations().GetAllRelations();
		}
		#endregion

	

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>PredicateExpression with a filter in place (restricting results to this entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewIncompatibilityTypeFields.CitId, null, ComparisonOperator.Equal, this.CitId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>PredicateExpression with a filter in place (restricting results to this entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerth()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserResponseBerthFields.OrbId, null, ComparisonOperator.Equal, this.OrbId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>PredicateExpression with a filter in place (restricting results to this entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>PredicateExpression with a filter in place (restricting results to this entity)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));
			return bucket;
		}

		/// <summary>Implementation of the CreateEntityFactory. </summary>
		/// <returns>The entityfactory for this type</returns>
		/// <remarks>Could have been generated into each concrete entity, however this would lead to a lot of generated code</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCompatibilityEntityFactory));
		}

		/// <summary>Adds the toPutInQueue set specified to the collectionsQueue, if the passed in set is filled</summary>
		/// <param name="collectionsQueue">collections queue to put the collection in</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the set of collections of this object from the queue specified.</summary>
		/// <param name="collectionsQueue">collections queue to take the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue to put entity collections into, which can contain entities</param>
		/// <param name="requiredQueue">Queue to put entity collections in which can't be missing in the graph</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a new Dictionary instance which is to be filled by the GetRelatedData() method with related data and is later on used in the serialization routines.</summary>
		/// <returns>Dictionary which is filled with related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewIncompatibilityType", _crewIncompatibilityType);
			toReturn.Add("CrewOptimiserResponseBerth", _crewOptimiserResponseBerth);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinFkmatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CinUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewIncompatibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewIncompatibilityType, new PropertyChangedEventHandler(OnCrewIncompatibilityTypePropertyChanged), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, signalRelatedEntity, "CrewCompatibilities", resetFKFields, new int[] { (int)CrewCompatibilityFieldIndex.CitId });
			_crewIncompatibilityType = null;
		}

		/// <summary> setups the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewIncompatibilityType(IEntityCore relatedEntity)
		{
			if(_crewIncompatibilityType!=relatedEntity)
			{
				DesetupSyncCrewIncompatibilityType(true, true);
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewIncompatibilityType, new PropertyChangedEventHandler(OnCrewIncompatibilityTypePropertyChanged), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewIncompatibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserResponseBerth(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewOptimiserResponseBerth, new PropertyChangedEventHandler(OnCrewOptimiserResponseBerthPropertyChanged), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, signalRelatedEntity, "CrewCompatibilities", resetFKFields, new int[] { (int)CrewCompatibilityFieldIndex.OrbId });
			_crewOptimiserResponseBerth = null;
		}

		/// <summary> setups the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserResponseBerth(IEntityCore relatedEntity)
		{
			if(_crewOptimiserResponseBerth!=relatedEntity)
			{
				DesetupSyncCrewOptimiserResponseBerth(true, true);
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewOptimiserResponseBerth, new PropertyChangedEventHandler(OnCrewOptimiserResponseBerthPropertyChanged), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewOptimiserResponseBerthPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewCompatibilities", resetFKFields, new int[] { (int)CrewCompatibilityFieldIndex.CrwId });
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "CrewCompatibilities", resetFKFields, new int[] { (int)CrewCompatibilityFieldIndex.SitId });
			_userOfficeDetail = null;
		}

		/// <summary> setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail!=relatedEntity)
			{
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCompatibilityRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserOfficeDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCompatibilityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		#region Class Property Declarations
		/// <summary> Gets the relations factory, which is responsible for creating IRelation instances of this entity. </summary>
		/// <returns>relations factory for this type</returns> 
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCompatibilityRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCompatibilityRelations(); } }
		/// <summary>Hashtable with custom properties. Custom properties are name-value pairs supplied by the user (by code) and can be used for any purpose.</summary>
		/// <remarks> Is typed for this particular entity instance, so the returned hashtable is of this concrete type</remarks>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;} }
		/// <summary>The IPrefetchPathElement2 implementation to use when you would like to eagerly fetch the entity related to the property 'CrewIncompatibilityType' from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibilityType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, 0, null, null, null, null, "CrewIncompatibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>The IPrefetchPathElement2 implementation to use when you would like to eagerly fetch the entity related to the property 'CrewOptimiserResponseBerth' from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerth { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerth")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerth", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>The IPrefetchPathElement2 implementation to use when you would like to eagerly fetch the entity related to the property 'CrewPersonalDetail' from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>The IPrefetchPathElement2 implementation to use when you would like to eagerly fetch the entity related to the property 'UserOfficeDetail' from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Hashtable with custom properties. Custom properties are name-value pairs supplied by the user (by code) and can be used for any purpose.</summary>
		/// <remarks> Is a different instance than the CustomProperties defined on the TypedList generated from the same typer as this entity. </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override  Dictionary<string, string> CustomPropertiesOfType { get { return CrewCompatibilityEntity.CustomProperties;}	}
		/// <summary>Hashtable with field custom properties of all fields. FieldCustom Properties are name-value pairs supplied by the user (by code) and can be used for any purpose.</summary>
		/// <remarks> Is typed for this particular entity instance, so the returned hashtable is of this concrete type</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties;} }

		/// <summary>Hashtable with FieldCustom Properties of all fields. FieldCustom Properties are name-value pairs supplied by the user (by code) and can be used for any purpose. They are identical to the fieldhashtables in CustomProperties.</summary>
		/// <remarks> Is a different instance than the FieldsCustomProperties defined on the TypedList generated from the same typer as this entity. </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewCompatibilityEntity.FieldsCustomProperties;}	}

		/// <summary> The CinCancelled property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_CANCELLED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual Nullable<System.Boolean> CinCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewCompatibilityFieldIndex.CinCancelled, false); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinCancelled, value);}
		}

		/// <summary> The CinCreatedBy property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CinCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CinCreatedBy, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinCreatedBy, value);}
		}

		/// <summary> The CinCreatedOn property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public virtual Nullable<System.DateTime> CinCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCompatibilityFieldIndex.CinCreatedOn, false); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinCreatedOn, value);}
		}

		/// <summary> The CinFkmatchedId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_FKMATCHED_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CinFkmatchedId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CinFkmatchedId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinFkmatchedId, value);}
		}

		/// <summary> The CinId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CinId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CinId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinId, value);}
		}

		/// <summary> The CinNotes property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_NOTES"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CinNotes
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CinNotes, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinNotes, value);}
		}

		/// <summary> The CinUpdatedBy property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CinUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CinUpdatedBy, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinUpdatedBy, value);}
		}

		/// <summary> The CinUpdatedOn property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIN_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0</remarks>
		public virtual Nullable<System.DateTime> CinUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCompatibilityFieldIndex.CinUpdatedOn, false); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CinUpdatedOn, value);}
		}

		/// <summary> The CitId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CIT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CitId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CitId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CitId, value);}
		}

		/// <summary> The CrwId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."CRW_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.CrwId, value);}
		}

		/// <summary> The OrbId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."ORB_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.OrbId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.OrbId, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCompatibilityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.Rowguid, value);}
		}

		/// <summary> The SitId property of the Entity CrewCompatibility<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCompatibility"."SIT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewCompatibilityFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewCompatibilityFieldIndex.SitId, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewIncompatibilityTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewIncompatibilityTypeEntity CrewIncompatibilityType
		{
			get { return _crewIncompatibilityType; }
			set { if(this.IsDeserializing) { SetupSyncCrewIncompatibilityType(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCompatibilities", "CrewIncompatibilityType", _crewIncompatibilityType, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewOptimiserResponseBerthEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewOptimiserResponseBerthEntity CrewOptimiserResponseBerth
		{
			get { return _crewOptimiserResponseBerth; }
			set { if(this.IsDeserializing) { SetupSyncCrewOptimiserResponseBerth(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCompatibilities", "CrewOptimiserResponseBerth", _crewOptimiserResponseBerth, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCompatibilities", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}
		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserOfficeDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCompatibilities", "UserOfficeDetail", _userOfficeDetail, true); } }
		}




		/// <summary>CheckForTargetRelationInTargetsInHierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>CheckForTargetRelationInTargetsInHierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Property which returns the value of one of the TypeDefinition objects for the current entity. This static implementation is for entities without subtypes. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity; } }







		/// <summary>Executes the action called after an entity was (re)fetched from the DB</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		#endregion

        #region Validation

        public event EventHandler ValidationChanged;

        private bool _isValid;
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
                        ValidationChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }
        public bool ValidateThis()
        {
            if (_validationRules != null)
            {
                foreach (var validation in _validationRules)
                {
                    var rule = validation.Value.Invoke();
                    if (!string.IsNullOrEmpty(rule))
                    {
                        this.SetEntityFieldError(validation.Key, rule, false);
                        this.OnPropertyChanged(validation.Key);
                    }
                }
            }
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var scope = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if (scope.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = scope.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (scope.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = scope.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var result = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        result.Append(Environment.NewLine);
                        result.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + result.ToString(), this);
            }
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var code = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = code;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewIncompatibilityType = "CrewIncompatibilityType";
			public static readonly string CrewOptimiserResponseBerth = "CrewOptimiserResponseBerth";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
		}
    }
}
