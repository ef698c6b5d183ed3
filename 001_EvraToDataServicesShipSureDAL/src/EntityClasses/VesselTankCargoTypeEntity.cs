using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'VesselTankCargoType'.<br /><br /></summary>
	[global::System.Serializable]
	public class VesselTankCargoTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity> _vesselBunkers;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity> _vesselTankBalls;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> _vesselTankCargos;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> _vesselTankLubeOils;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselTankCargoTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public VesselTankCargoTypeEntity() : base("VesselTankCargoTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTankCargoTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VesselTankCargoTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTankCargoTypeEntity</param>
		public VesselTankCargoTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselTankCargoTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vctId"></param>
		public VesselTankCargoTypeEntity(System.String vctId) : base("VesselTankCargoTypeEntity")
		{
			InitClassEmpty(null, null);
			this.VctId = vctId;
		}

		/// <summary> CTor</summary>
		/// <param name="vctId"></param>
		/// <param name="validator">The custom validator object for this VesselTankCargoTypeEntity</param>
		public VesselTankCargoTypeEntity(System.String vctId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselTankCargoTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VctId = vctId;
		}
		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselTankCargoTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_vesselBunkers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>)info.GetValue("_vesselBunkers", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>));
				_vesselTankBalls = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>)info.GetValue("_vesselTankBalls", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>));
				_vesselTankCargos = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)info.GetValue("_vesselTankCargos", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>));
				_vesselTankLubeOils = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)info.GetValue("_vesselTankLubeOils", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>));
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Performs a predefined action for a specific relation which is specified using the mappedFieldName parameter.</summary>
		/// <param name="propertyName">Name of the property to perform the action for.</param>
		/// <param name="entity">Entity to add to the collection specified in the data setting for the mapped field or to set to a single entity field.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)entity);
					break;
				case "VesselTankBalls":
					this.VesselTankBalls.Add((VesselTankBallEntity)entity);
					break;
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)entity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "VesselBunkers":
					toReturn.Add(Relations.VesselBunkerEntityUsingVctId);
					break;
				case "VesselTankBalls":
					toReturn.Add(Relations.VesselTankBallEntityUsingVctId);
					break;
				case "VesselTankCargos":
					toReturn.Add(Relations.VesselTankCargoEntityUsingVctId);
					break;
				case "VesselTankLubeOils":
					toReturn.Add(Relations.VesselTankLubeOilEntityUsingVctId);
					break;
			}
			return toReturn;
		}
		/// <summary>Performs a predefined action for a specific relation which is specified using the propertyName parameter.</summary>
		/// <param name="propertyName">Name of the property which is one of set of relations supported by this entity to check.</param>
		/// <returns>true if the relation set specified is supported, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>Performs the insert action of a new Entity which is related to this Entity using a 1:1 relation, where this entity is the receiving side
		///  (so not the side having the FK).
		/// </summary>
		/// <param name="relatedEntity">Entity which has to be inserted</param>
		/// <param name="fieldName">Name of the member variable which holds the instance of this entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)relatedEntity);
					break;
				case "VesselTankBalls":
					this.VesselTankBalls.Add((VesselTankBallEntity)relatedEntity);
					break;
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)relatedEntity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Performs the unset action of Entity which is related to this Entity using a 1:1 relation, where this entity is the receiving side
		///  (so not the side having the FK). When signalRelatedEntityManyToOne is set to true, it will also fire a cascading delete
		///  on the entity referenced to (which will perform unsetting from the referenced entity and fire the cascading delete chain again)</summary>
		/// <param name="relatedEntity">Entity which has to be unset.</param>
		/// <param name="fieldName">Name of the field in data.</param>
		/// <param name="signalRelatedEntityManyToOne">Signals whether a m:1 (or 1:1) entity should be used as well to propagate the update</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselBunkers":
					base.PerformRelatedEntityRemoval(this.VesselBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankBalls":
					base.PerformRelatedEntityRemoval(this.VesselTankBalls, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargos":
					base.PerformRelatedEntityRemoval(this.VesselTankCargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankLubeOils":
					base.PerformRelatedEntityRemoval(this.VesselTankLubeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance is directly or indirectly dependent upon based on directional relations.</summary>
		/// <returns>List with all entities this instance depends on</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this instance has dependencies on, so which are directly or indirectly (through other entities) dependent on this entity.</summary>
		/// <returns>List with all entities this entity has dependencies on.</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Collection with all related data objects</returns>
		protected override List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.VesselBunkers);
			toReturn.Add(this.VesselTankBalls);
			toReturn.Add(this.VesselTankCargos);
			toReturn.Add(this.VesselTankLubeOils);
			return toReturn;
		}

#if !CF
		/// <summary> Will perform Serialization with help of the optimized serialization system, which is in use only if SerializationHelper.Optmization
		/// is set to SerializationOptimization.Fast (which is the default). It serializes all required fields into the datastream using binary serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_vesselBunkers", ((_vesselBunkers!=null) && (_vesselBunkers.Count >0) && !this.MarkedForDeletion)?_vesselBunkers:null);
				info.AddValue("_vesselTankBalls", ((_vesselTankBalls!=null) && (_vesselTankBalls.Count >0) && !this.MarkedForDeletion)?_vesselTankBalls:null);
				info.AddValue("_vesselTankCargos", ((_vesselTankCargos!=null) && (_vesselTankCargos.Count >0) && !this.MarkedForDeletion)?_vesselTankCargos:null);
				info.AddValue("_vesselTankLubeOils", ((_vesselTankLubeOils!=null) && (_vesselTankLubeOils.Count >0) && !this.MarkedForDeletion)?_vesselTankLubeOils:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoTypeRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'VesselBunkers' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related entities.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselBunkers()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselBunkerFields.VctId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}
		/// <summary>Retrieves the related entities of type 'VesselTankBalls' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related entities.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankBalls()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankBallFields.VctId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}
		/// <summary>Retrieves the related entities of type 'VesselTankCargos' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related entities.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankCargos()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoFields.VctId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}
		/// <summary>Retrieves the related entities of type 'VesselTankLubeOils' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for the related entities.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankLubeOils()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankLubeOilFields.VctId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}

		/// <summary> Gets/retrieves the IEntityFactory2 instance to use for this entity.<br/><br/></summary>
		/// <returns>Factory to use</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetEntityFactory

			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoTypeEntityFactory));


			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Creates and queues the member collections which are referenced by this entity in the passed in queue so they can be fetched using a a background
		/// thread.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vesselBunkers);
			collectionsQueue.Enqueue(this._vesselTankBalls);
			collectionsQueue.Enqueue(this._vesselTankCargos);
			collectionsQueue.Enqueue(this._vesselTankLubeOils);
		}

		/// <summary>Sets the collections which are member of this entity to the passed in collections (uses the Queue for this)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselBunkers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>)(collectionsQueue.Dequeue());
			_vesselTankBalls = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>)(collectionsQueue.Dequeue());
			_vesselTankCargos = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)(collectionsQueue.Dequeue());
			_vesselTankLubeOils = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary>Determines whether this entity has one of its internal member collections set which are considered populated. Is needed for eager loading.</summary>
		/// <returns>True if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = toReturn || (this._vesselBunkers != null);
			toReturn = toReturn || (this._vesselTankBalls != null);
			toReturn = toReturn || (this._vesselTankCargos != null);
			toReturn = toReturn || (this._vesselTankLubeOils != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Use this method in derived classes if you have custom entity collections which aren't initialized through the intialization helper methods. Will create entity collection instances for the member entity collections which are marked to be eager loaded and enques them for further processing.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required flags queue. Dequeue values to check whether the collection has to be eager loaded</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselBunkerEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankBallEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity, keyed by the name of the member.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselBunkers", _vesselBunkers);
			toReturn.Add("VesselTankBalls", _vesselTankBalls);
			toReturn.Add("VesselTankCargos", _vesselTankCargos);
			toReturn.Add("VesselTankLubeOils", _vesselTankLubeOils);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private new void InitClassMembers()
		{

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Slightly slower Initialization code, but manages custom properties brought forward from previous versions of this file.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			_fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VctDesc", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VctId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VctUpdatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VctUpdatedOn", new Dictionary<string, string>());
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankCargoTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations object with the information about the relations of this entity with other entities</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoTypeRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which will prefetch an entity collection on this entity as specified using the fieldname for the entity field which is an entity collection.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselBunkers { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselBunkerEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselBunkerEntity, 0, null, null, null, null, "VesselBunkers", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Returns a prefetch path element object which will prefetch an entity collection on this entity as specified using the fieldname for the entity field which is an entity collection.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankBalls { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankBallEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankBalls")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBallEntity, 0, null, null, null, null, "VesselTankBalls", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Returns a prefetch path element object which will prefetch an entity collection on this entity as specified using the fieldname for the entity field which is an entity collection.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankCargos { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankCargos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, 0, null, null, null, null, "VesselTankCargos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Returns a prefetch path element object which will prefetch an entity collection on this entity as specified using the fieldname for the entity field which is an entity collection.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankLubeOils { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankLubeOils")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, 0, null, null, null, null, "VesselTankLubeOils", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>no remarks</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnoreAttribute()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselTankCargoTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>no remarks</remarks>
		public static global::System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>no remarks</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnoreAttribute()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselTankCargoTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity VesselTankCargoType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankCargoTypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)VesselTankCargoTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>The VctDesc property of the Entity VesselTankCargoType<br/><br/></summary>
		public virtual System.String VctDesc
		{
			get { return (System.String)GetValue((int)VesselTankCargoTypeFieldIndex.VctDesc, true);}
			set	{ SetValue((int)VesselTankCargoTypeFieldIndex.VctDesc, value);}
		}

		/// <summary>The VctId property of the Entity VesselTankCargoType<br/><br/></summary>
		public virtual System.String VctId
		{
			get { return (System.String)GetValue((int)VesselTankCargoTypeFieldIndex.VctId, true);}
			set	{ SetValue((int)VesselTankCargoTypeFieldIndex.VctId, value);}
		}

		/// <summary>The VctUpdatedBy property of the Entity VesselTankCargoType<br/><br/></summary>
		public virtual System.String VctUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankCargoTypeFieldIndex.VctUpdatedBy, true);}
			set	{ SetValue((int)VesselTankCargoTypeFieldIndex.VctUpdatedBy, value);}
		}
		/// <summary>The VctUpdatedOn property of the Entity VesselTankCargoType<br/><br/></summary>
		public virtual System.DateTime VctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTankCargoTypeFieldIndex.VctUpdatedOn, true);}
			set	{ SetValue((int)VesselTankCargoTypeFieldIndex.VctUpdatedOn, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselBunkerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselBunkerEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity> VesselBunkers
		{
			get { return GetOrCreateEntityCollection<VesselBunkerEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselBunkerEntityFactory>("VesselTankCargoType", true, false, ref _vesselBunkers); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTankBallEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTankBallEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity> VesselTankBalls
		{
			get { return GetOrCreateEntityCollection<VesselTankBallEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankBallEntityFactory>("VesselTankCargoType", true, false, ref _vesselTankBalls); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTankCargoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTankCargoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> VesselTankCargos
		{
			get { return GetOrCreateEntityCollection<VesselTankCargoEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory>("VesselTankCargoType", true, false, ref _vesselTankCargos); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTankLubeOilEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTankLubeOilEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> VesselTankLubeOils
		{
			get { return GetOrCreateEntityCollection<VesselTankLubeOilEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory>("VesselTankCargoType", true, false, ref _vesselTankLubeOils); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

        /// <summary>Gets an integer value which points to the type of this entity in a hierarchy. Will return -1 if this
        /// entity doesn't participate in a hierarchy.</summary>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity;}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }


        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    // Raise event
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var pair in _validationRules)
            {
                string result = pair.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(pair.Key, result, false);
                    OnPropertyChanged(pair.Key);
                }
            }

            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldNames = this.Fields.GetFieldNames();

			foreach (string tableFieldName in fieldNames)
			{
				if (this.IsNew)
				{
					//CreateStamp fields

					if (tableFieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[tableFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (tableFieldName.EndsWith("CreatedOn"))
					{
						this.Fields[tableFieldName].CurrentValue = DateTime.Now;
					}
				}

				//UpdateStamp fields

				if (tableFieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[tableFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (tableFieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[tableFieldName].CurrentValue = DateTime.Now;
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
                StringBuilder sb = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(pair.Value);
                    }
                }

                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Programmatically sets an error against a related entity
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        public static class MemberNames
        {

            public static readonly string VesselBunkers = "VesselBunkers";
            public static readonly string VesselTankBalls = "VesselTankBalls";
            public static readonly string VesselTankCargos = "VesselTankCargos";
            public static readonly string VesselTankLubeOils = "VesselTankLubeOils";
        }

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
