using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESDatabaseAuditLogDetail'.<br/><br/></summary>
	[Serializable]
	public class VESDatabaseAuditLogDetailEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VESDatabaseAttributeLookupEntity _vESDatabaseAttributeLookup;
		private VESDatabaseAttributeLookupEntity _vesdatabaseAttributeLookup1;
		private VESDatabaseDetailEntity _vESDatabaseDetail;
		private bool _isValid;

		/// <summary>Sets the log properties.</summary>
		/// <param name="recordId">The record identifier.</param>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="statusId">The status identifier.</param>
		/// <param name="eventType">Type of the event.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetLogProperties(string recordId, string vesselId, string statusId, string eventType, string eventMessage)
		{
			VddId = recordId;
			VesId = vesselId;
			VdaIdStatus = statusId;
			VdaIdEvent = eventType;
			ValLogDesc = eventMessage;

			ValUpdatedOn = DateTime.Now;
			ValUpdatedOnUtc = DateTime.UtcNow;

			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			if (contextUserService != null)
			{
				var user = contextUserService.GetCurrentUser();

				if (user != null && user.Roles != null && user.Roles.Any ())
				{
					RoleIdentifier = !string.IsNullOrWhiteSpace(user.PrimaryRole?.RoleId) ? user.PrimaryRole?.RoleId : user.Roles[0].RoleId;
				}
			}
		}

		/// <summary>Initializes the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		static VESDatabaseAuditLogDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The custom properties for this entity type.</summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary> The custom properties per field for this entity type.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VESDatabaseAttributeLookup</summary>
			public static readonly string VESDatabaseAttributeLookup = "VESDatabaseAttributeLookup";
			/// <summary>Member name VesdatabaseAttributeLookup1</summary>
			public static readonly string VesdatabaseAttributeLookup1 = "VesdatabaseAttributeLookup1";
			/// <summary>Member name VESDatabaseDetail</summary>
			public static readonly string VESDatabaseDetail = "VESDatabaseDetail";
		}

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		public VESDatabaseAuditLogDetailEntity()
			: base("VESDatabaseAuditLogDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public VESDatabaseAuditLogDetailEntity(IEntityFields2 fields)
			: base("VESDatabaseAuditLogDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VESDatabaseAuditLogDetailEntity</param>
		public VESDatabaseAuditLogDetailEntity(IValidator validator)
			: base("VESDatabaseAuditLogDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		/// <param name="valId">PK value for VESDatabaseAuditLogDetail which data should be fetched into this VESDatabaseAuditLogDetail object</param>
		public VESDatabaseAuditLogDetailEntity(System.String valId)
			: base("VESDatabaseAuditLogDetailEntity")
		{
			InitClassEmpty(null, null);
			ValId = valId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="VESDatabaseAuditLogDetailEntity"/> class.</summary>
		/// <param name="valId">PK value for VESDatabaseAuditLogDetail which data should be fetched into this VESDatabaseAuditLogDetail object</param>
		/// <param name="validator">The custom validator object for this VESDatabaseAuditLogDetailEntity</param>
		public VESDatabaseAuditLogDetailEntity(System.String valId, IValidator validator)
			: base("VESDatabaseAuditLogDetailEntity")
		{
			InitClassEmpty(validator, null);
			ValId = valId;
		}
#if !CF
		/// <summary>Required for Serialization support. Constructor is protected to prevent direct usage.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESDatabaseAuditLogDetailEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if (_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)info.GetValue("_vESDatabaseAttributeLookup", typeof(VESDatabaseAttributeLookupEntity));
				if (_vESDatabaseAttributeLookup!=null)
				{
					_vESDatabaseAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)info.GetValue("_vesdatabaseAttributeLookup1", typeof(VESDatabaseAttributeLookupEntity));
				if (_vesdatabaseAttributeLookup1!=null)
				{
					_vesdatabaseAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vESDatabaseDetail = (VESDatabaseDetailEntity)info.GetValue("_vESDatabaseDetail", typeof(VESDatabaseDetailEntity));
				if (_vESDatabaseDetail!=null)
				{
					_vESDatabaseDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		#endregion

		#region Custom Property Hashtables Setup		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValLogDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#endregion

		#region Custom Methods

		/// <summary>Performs the desync setup when a FK field value of this instance gets changed.</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VESDatabaseAuditLogDetailFieldIndex)fieldIndex)
			{
				case VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent:
					DesetupSyncVESDatabaseAttributeLookup(true, false);
					break;
				case VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus:
					DesetupSyncVesdatabaseAttributeLookup1(true, false);
					break;
				case VESDatabaseAuditLogDetailFieldIndex.VddId:
					DesetupSyncVESDatabaseDetail(true, false);
					break;
				case VESDatabaseAuditLogDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	/// <summary>Sets a related entity property, or a related collection, mapped by this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VESDatabaseAttributeLookup":
					this.VESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VesdatabaseAttributeLookup1":
					this.VesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)entity;
					break;
				case "VESDatabaseDetail":
					this.VESDatabaseDetail = (VESDatabaseDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
       /// <summary>Gets the relations this entity has for a field of the type IEntityRelation. This method can be used for in-memory sorting and filtering of related entities.</summary>
       /// <param name="fieldName">Name of the field a relation has to be returned for.</param>
       /// <returns>Found relation, otherwise an empty relation collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation that maps to the fieldname. Only 1-n and 1-1 related entity fields are applicable (or m-1 in case of self referencing)</summary>
		/// <param name="fieldName">Fieldname of a related property which represents a related entity - not a collection.</param>
		/// <remarks>Used for data-binding</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VESDatabaseAttributeLookup":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdEvent);
					break;
				case "VesdatabaseAttributeLookup1":
					toReturn.Add(Relations.VESDatabaseAttributeLookupEntityUsingVdaIdStatus);
					break;
				case "VESDatabaseDetail":
					toReturn.Add(Relations.VESDatabaseDetailEntityUsingVddId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if one of the one-way relations of this entity which map onto a primary key field is set, and updates the field value accordingly.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>False The IEntity object, referenced by propertyName, is NULL, but the FK fields aren't null, but point to another entity than NULL. True in all other cases</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonNullEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfNonNullEntities > 0) || base.CheckOneWayRelations(propertyName));
		}

        /// <summary>Sets the related entity property to the entity specified. </summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
		/// <remarks>IMPORTANT! For OneToOne relations, the modification of the related field is nontransactional! This is necessary due to the nature of this constraint:
		/// Example:
		/// Current: A->B, Setting A->C: B doesn't have to be saved. If save on C is called after that, FK A-> C is set. 
		/// if saving A is then called, FK A->C will be overwritten with a new value, the PK of B as it will be derived from relation A->B.
		/// REMARK: in this situation, code in the anti- deadlock part which sets entities to dirty will be called, which can cause concurrency problems. A deadlock is however not possible.
		/// This method should only be called by generated code. Please use proper property assignment to modify related entities.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VESDatabaseAttributeLookup":
					SetupSyncVESDatabaseAttributeLookup(relatedEntity);
					break;
				case "VesdatabaseAttributeLookup1":
					SetupSyncVesdatabaseAttributeLookup1(relatedEntity);
					break;
				case "VESDatabaseDetail":
					SetupSyncVESDatabaseDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the name of the passed field.</summary>
		/// <param name="relatedEntity">The entity to unset. Parameter is usefull in case of collections.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will initiate an unset action in the opposite direction, where applicable in the HVP (Relation).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VESDatabaseAttributeLookup":
					DesetupSyncVESDatabaseAttributeLookup(false, true);
					break;
				case "VesdatabaseAttributeLookup1":
					DesetupSyncVesdatabaseAttributeLookup1(false, true);
					break;
				case "VESDatabaseDetail":
					DesetupSyncVESDatabaseDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where the passed in entity has at least one FK to.</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a FK to the passed in entity.</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vESDatabaseAttributeLookup!=null)
			{
				toReturn.Add(_vESDatabaseAttributeLookup);
			}
			if(_vesdatabaseAttributeLookup1!=null)
			{
				toReturn.Add(_vesdatabaseAttributeLookup1);
			}
			if(_vESDatabaseDetail!=null)
			{
				toReturn.Add(_vESDatabaseDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entitycollections stored inside this entity. </summary>
		/// <returns>List with entitycollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
#if !CF
		/// <summary>Serializes this entity using the custom serializer. Completes the entity's serialization process in cooperation with OnGetObjectData</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vESDatabaseAttributeLookup", (!this.MarkedForDeletion?_vESDatabaseAttributeLookup:null));
				info.AddValue("_vesdatabaseAttributeLookup1", (!this.MarkedForDeletion?_vesdatabaseAttributeLookup1:null));
				info.AddValue("_vESDatabaseDetail", (!this.MarkedForDeletion?_vESDatabaseDetail:null));
			}
					
			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Returns a list of all relations to other entities and their corresponding field names (both sides of the relation) (System.Collections.Generic.List`1[SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation] toReturn), for use <br/>
		/// by FieldNameFor when the field is empty for an entity object (used for sorting / filtering in memory using ".name" as a path) Each relation is tested against a special derived class of the target entity, which has the purpose <br/>
		/// of returning NULL for every field which is referenced in the relation to that target entity, so relations can be matched against the right (derived) type.<br/>
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDatabaseAuditLogDetailRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are neccessary to fetch the related entity.</summary>
		/// <returns>a bucket object which contains information about related entity fetches</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are neccessary to fetch the related entity.</summary>
		/// <returns>a bucket object which contains information about related entity fetches</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdEvent));
			return toReturn;
		}		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are neccessary to fetch the related entity.</summary>
		/// <returns>a bucket object which contains information about related entity fetches</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseAttributeLookup1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAttributeLookupFields.VdaId, null, ComparisonOperator.Equal, this.VdaIdStatus));
			return toReturn;
		}		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are neccessary to fetch the related entity.</summary>
		/// <returns>a bucket object which contains information about related entity fetches</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VddId, null, ComparisonOperator.Equal, this.VddId));
			return toReturn;
		}		

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VESDatabaseAttributeLookup", _vESDatabaseAttributeLookup);
			toReturn.Add("VesdatabaseAttributeLookup1", _vesdatabaseAttributeLookup1);
			toReturn.Add("VESDatabaseDetail", _vESDatabaseDetail);
			return toReturn;
		}


		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDatabaseAuditLogDetailRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESDatabaseAuditLogDetailRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseAttributeLookupEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VESDatabaseAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VESDatabaseAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseAttributeLookupEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesdatabaseAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAttributeLookupEntity, 0, null, null, null, null, "VesdatabaseAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VESDatabaseDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseDetailEntity, 0, null, null, null, null, "VESDatabaseDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets / sets the custom properties hashtable for a single entity. One of the two overloads of CustomProperty.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VESDatabaseAuditLogDetailEntity.CustomProperties;}
		}

		/// <summary>Gets / sets the field custom properties hashtable for all fields of this entity. One of the two overloads of FieldCustomProperty.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets / sets the field custom properties hashtable for all fields of this entity. One of the two overloads of FieldCustomProperty.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VESDatabaseAuditLogDetailEntity.FieldsCustomProperties; }
		}


		/// <summary>Gets or sets the RoleIdentifier field.</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets or sets the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the ValId field.</summary>
		public virtual System.String ValId
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValId, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValId, value); }
		}

		/// <summary>Gets or sets the ValLogDesc field.</summary>
		public virtual System.String ValLogDesc
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValLogDesc, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValLogDesc, value); }
		}

		/// <summary>Gets or sets the ValNewValue field.</summary>
		public virtual System.String ValNewValue
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValNewValue, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValNewValue, value); }
		}

		/// <summary>Gets or sets the ValOldValue field.</summary>
		public virtual System.String ValOldValue
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValOldValue, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValOldValue, value); }
		}

		/// <summary>Gets or sets the ValUpdatedBy field.</summary>
		public virtual System.String ValUpdatedBy
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedBy, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedBy, value); }
		}

		/// <summary>Gets or sets the ValUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> ValUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOn, false); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOn, value); }
		}

		/// <summary>Gets or sets the ValUpdatedOnUtc field.</summary>
		public virtual System.Nullable<System.DateTime> ValUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOnUtc, false); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOnUtc, value); }
		}

		/// <summary>Gets or sets the VdaIdEvent field.</summary>
		public virtual System.String VdaIdEvent
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent, value); }
		}

		/// <summary>Gets or sets the VdaIdStatus field.</summary>
		public virtual System.String VdaIdStatus
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus, value); }
		}

		/// <summary>Gets or sets the VddId field.</summary>
		public virtual System.String VddId
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.VddId, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.VddId, value); }
		}

		/// <summary>Gets or sets the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VESDatabaseAuditLogDetailFieldIndex.VesId, true); }
			set { SetValue((int)VESDatabaseAuditLogDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a 1:n relation with this entity (one-way). Invoke the Get method to obtain the current value or with a non-null value to set it.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VESDatabaseAuditLogDetails", "Vessel", _vessel, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has a 1:n relation with this entity (one-way). Invoke the Get method to obtain the current value or with a non-null value to set it.</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VESDatabaseAttributeLookup
		{
			get	{ return _vESDatabaseAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVESDatabaseAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VESDatabaseAuditLogDetails", "VESDatabaseAttributeLookup", _vESDatabaseAttributeLookup, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VESDatabaseAttributeLookupEntity' which has a 1:n relation with this entity (one-way). Invoke the Get method to obtain the current value or with a non-null value to set it.</summary>
		[Browsable(false)]
		public virtual VESDatabaseAttributeLookupEntity VesdatabaseAttributeLookup1
		{
			get	{ return _vesdatabaseAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesdatabaseAttributeLookup1(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesdatabaseAuditLogDetails1", "VesdatabaseAttributeLookup1", _vesdatabaseAttributeLookup1, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VESDatabaseDetailEntity' which has a 1:n relation with this entity (one-way). Invoke the Get method to obtain the current value or with a non-null value to set it.</summary>
		[Browsable(false)]
		public virtual VESDatabaseDetailEntity VESDatabaseDetail
		{
			get	{ return _vESDatabaseDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVESDatabaseDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VESDatabaseAuditLogDetails", "VESDatabaseDetail", _vESDatabaseDetail, true);
				}
			}
		}
		
		/// <summary>Gets the InheritanceHierarchyType value of field which defines the type of the inheritance hierarchy this entity is in. If it's not in a hierarchy then it will return None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the IsSubType value which defines if the current entity is subtype of another entity in the hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity as a field of type enum.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDatabaseAuditLogDetailEntity; }
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        /// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VESDatabaseAuditLogDetails", resetFKFields, new int[] { (int)VESDatabaseAuditLogDetailFieldIndex.VesId } );		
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which didn't originate in this entity, but are propagated by related entities</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName   )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vESDatabaseAttributeLookup</summary>
		private void DesetupSyncVESDatabaseAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vESDatabaseAttributeLookup, new PropertyChangedEventHandler( OnVESDatabaseAttributeLookupPropertyChanged ), "VESDatabaseAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdEventStatic, true, signalRelatedEntity, "VESDatabaseAuditLogDetails", resetFKFields, new int[] { (int)VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent } );		
			_vESDatabaseAttributeLookup = null;
		}
		
        /// <summary> setups the sync logic for member _vESDatabaseAttributeLookup</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVESDatabaseAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vESDatabaseAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVESDatabaseAttributeLookup(true, true);
				_vESDatabaseAttributeLookup = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vESDatabaseAttributeLookup, new PropertyChangedEventHandler( OnVESDatabaseAttributeLookupPropertyChanged ), "VESDatabaseAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdEventStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which didn't originate in this entity, but are propagated by related entities</summary>
		private void OnVESDatabaseAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName   )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesdatabaseAttributeLookup1</summary>
		private void DesetupSyncVesdatabaseAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesdatabaseAttributeLookup1, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup1PropertyChanged ), "VesdatabaseAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic, true, signalRelatedEntity, "VesdatabaseAuditLogDetails1", resetFKFields, new int[] { (int)VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus } );		
			_vesdatabaseAttributeLookup1 = null;
		}
		
        /// <summary> setups the sync logic for member _vesdatabaseAttributeLookup1</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesdatabaseAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_vesdatabaseAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncVesdatabaseAttributeLookup1(true, true);
				_vesdatabaseAttributeLookup1 = (VESDatabaseAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesdatabaseAttributeLookup1, new PropertyChangedEventHandler( OnVesdatabaseAttributeLookup1PropertyChanged ), "VesdatabaseAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which didn't originate in this entity, but are propagated by related entities</summary>
		private void OnVesdatabaseAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName   )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vESDatabaseDetail</summary>
		private void DesetupSyncVESDatabaseDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vESDatabaseDetail, new PropertyChangedEventHandler( OnVESDatabaseDetailPropertyChanged ), "VESDatabaseDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseDetailEntityUsingVddIdStatic, true, signalRelatedEntity, "VESDatabaseAuditLogDetails", resetFKFields, new int[] { (int)VESDatabaseAuditLogDetailFieldIndex.VddId } );		
			_vESDatabaseDetail = null;
		}
		
        /// <summary> setups the sync logic for member _vESDatabaseDetail</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVESDatabaseDetail(IEntityCore relatedEntity)
		{
			if(_vESDatabaseDetail!=relatedEntity)
			{		
				DesetupSyncVESDatabaseDetail(true, true);
				_vESDatabaseDetail = (VESDatabaseDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vESDatabaseDetail, new PropertyChangedEventHandler( OnVESDatabaseDetailPropertyChanged ), "VESDatabaseDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESDatabaseAuditLogDetailRelations.VESDatabaseDetailEntityUsingVddIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which didn't originate in this entity, but are propagated by related entities</summary>
		private void OnVESDatabaseDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName   )
			{
				default:
					break;
			}
		}


        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this VESDatabaseAuditLogDetailEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
						
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>Runs the validation rules and records the errors found per field.</summary>
		/// <returns>True when no field errors are present.</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if (IsNew)
			{
				IEntity2 entity = this;
				if (entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Records an error for the given field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
