using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Common;
using System.ComponentModel;
using System.Linq;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RenteviaDetail'.<br/><br/></summary>
	[Serializable]
	public partial class RenteviaDetailEntity : CommonEntityBase
	{
		private EntityCollection<RENTEVIAAuditLogEntity> _renteViaAuditLogs;
		private EntityCollection<RenteviaChangeOverHourEntity> _renteviaChangeOverHours;
		private EntityCollection<RenteviaLatLongDetailEntity> _renteviaLatLongDetails;
		private EntityCollection<RenteviaTankDetailEntity> _renteviaTankDetails;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup_;
		private UserDetailEntity _userDetail;
		private CharterEntity _charter;
		private PortEntity _port;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All possible names of relations to other entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup.</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name EnvmanAttributeLookup_.</summary>
			public static readonly string EnvmanAttributeLookup_ = "EnvmanAttributeLookup_";
			/// <summary>Member name UserDetail.</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Charter.</summary>
			public static readonly string Charter = "Charter";
			/// <summary>Member name Port.</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name RENTEVIAAuditLogs.</summary>
			public static readonly string RENTEVIAAuditLogs = "RENTEVIAAuditLogs";
			/// <summary>Member name RenteviaChangeOverHours.</summary>
			public static readonly string RenteviaChangeOverHours = "RenteviaChangeOverHours";
			/// <summary>Member name RenteviaLatLongDetails.</summary>
			public static readonly string RenteviaLatLongDetails = "RenteviaLatLongDetails";
			/// <summary>Member name RenteviaTankDetails.</summary>
			public static readonly string RenteviaTankDetails = "RenteviaTankDetails";

		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static RenteviaDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// This dictionary is keyed by field name and nothing in this class adds entries. Until
        /// rules are registered, ValidateThis only reflects errors recorded by other means.
        /// </summary>
        private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
        /// <summary> CTor</summary>
		public RenteviaDetailEntity():base("RenteviaDetailEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public RenteviaDetailEntity(IEntityFields2 fields):base("RenteviaDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RenteviaDetailEntity</param>
		public RenteviaDetailEntity(IValidator validator):base("RenteviaDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="edlId">PK value for RenteviaDetail which data should be fetched into this RenteviaDetail object</param>
		public RenteviaDetailEntity(System.String edlId):base("RenteviaDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands on the newly created fields. Setting
			// it does not fetch anything from the database.
			this.EdlId = edlId;
		}

		/// <summary> CTor</summary>
		/// <param name="edlId">PK value for RenteviaDetail which data should be fetched into this RenteviaDetail object</param>
		/// <param name="validator">The custom validator object for this RenteviaDetailEntity</param>
		public RenteviaDetailEntity(System.String edlId, IValidator validator):base("RenteviaDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EdlId = edlId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The readonly initializer does not run for deserialized instances, so the rules
            // dictionary is created here. Without it, ValidateThis would throw on a deserialized
            // entity.
            _validationRules = new Dictionary<string, System.Func<string>>();
            // In Fast serialization mode the related collections and entities are not read from
            // the stream here. They are restored through the member-collections queue instead, so
            // both paths must stay in matching order.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteViaAuditLogs = (EntityCollection<RENTEVIAAuditLogEntity>)info.GetValue("_renteViaAuditLogs", typeof(EntityCollection<RENTEVIAAuditLogEntity>));
				_renteviaChangeOverHours = (EntityCollection<RenteviaChangeOverHourEntity>)info.GetValue("_renteviaChangeOverHours", typeof(EntityCollection<RenteviaChangeOverHourEntity>));
				_renteviaLatLongDetails = (EntityCollection<RenteviaLatLongDetailEntity>)info.GetValue("_renteviaLatLongDetails", typeof(EntityCollection<RenteviaLatLongDetailEntity>));
				_renteviaTankDetails = (EntityCollection<RenteviaTankDetailEntity>)info.GetValue("_renteviaTankDetails", typeof(EntityCollection<RenteviaTankDetailEntity>));
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				// The AfterSave subscription is restored only for related entities that were
				// actually serialized. A null entry means none was present or this entity was
				// marked for deletion.
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup_", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup_!=null)
				{
					_envmanAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_charter = (CharterEntity)info.GetValue("_charter", typeof(CharterEntity));
				if(_charter!=null)
				{
					_charter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed in this entity, which will result in updating the corresponding object property reference. Is called after the internal field representing the FK has been updated.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Reached after a foreign key value changes. The cached related entity is dropped
			// without resetting the key again, so the new key value is kept and the navigator
			// reads null until it is refetched.
			switch((RenteviaDetailFieldIndex)fieldIndex)
			{
				case RenteviaDetailFieldIndex.ChtId:
					DesetupSyncCharter(true, false);
					break;
				case RenteviaDetailFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case RenteviaDetailFieldIndex.EalIdRegion:
					DesetupSyncEnvmanAttributeLookup_(true, false);
					break;
				case RenteviaDetailFieldIndex.EdlApprovedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case RenteviaDetailFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case RenteviaDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup_":
					this.EnvmanAttributeLookup_ = (EnvmanAttributeLookupEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Charter":
					this.Charter = (CharterEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)entity);
					break;
				case "RenteviaChangeOverHours":
					this.RenteviaChangeOverHours.Add((RenteviaChangeOverHourEntity)entity);
					break;
				case "RenteviaLatLongDetails":
					this.RenteviaLatLongDetails.Add((RenteviaLatLongDetailEntity)entity);
					break;
				case "RenteviaTankDetails":
					this.RenteviaTankDetails.Add((RenteviaTankDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. </summary> 
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for the field with the name specified. </summary> 
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(RenteviaDetailEntity.Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				case "EnvmanAttributeLookup_":
					toReturn.Add(RenteviaDetailEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdRegion);
					break;
				case "UserDetail":
					toReturn.Add(RenteviaDetailEntity.Relations.UserDetailEntityUsingEdlApprovedBy);
					break;
				case "Charter":
					toReturn.Add(RenteviaDetailEntity.Relations.CharterEntityUsingChtId);
					break;
				case "Port":
					toReturn.Add(RenteviaDetailEntity.Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					toReturn.Add(RenteviaDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "RENTEVIAAuditLogs":
					toReturn.Add(RenteviaDetailEntity.Relations.RENTEVIAAuditLogEntityUsingEdlId);
					break;
				case "RenteviaChangeOverHours":
					toReturn.Add(RenteviaDetailEntity.Relations.RenteviaChangeOverHourEntityUsingEdlId);
					break;
				case "RenteviaLatLongDetails":
					toReturn.Add(RenteviaDetailEntity.Relations.RenteviaLatLongDetailEntityUsingEdlId);
					break;
				case "RenteviaTankDetails":
					toReturn.Add(RenteviaDetailEntity.Relations.RenteviaTankDetailEntityUsingEdlId);
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked. When null, it checks if the entity has any single-sided relation</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null: break;
				default: break;
			}
			// This entity declares no one-way relations of its own, so the answer comes entirely
			// from the base class.
			return((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the passed in entity as the related entity object specified by the fieldName passed in</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto relation to set related entity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookup_":
					SetupSyncEnvmanAttributeLookup_(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Charter":
					SetupSyncCharter(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)relatedEntity);
					break;
				case "RenteviaChangeOverHours":
					this.RenteviaChangeOverHours.Add((RenteviaChangeOverHourEntity)relatedEntity);
					break;
				case "RenteviaLatLongDetails":
					this.RenteviaLatLongDetails.Add((RenteviaLatLongDetailEntity)relatedEntity);
					break;
				case "RenteviaTankDetails":
					this.RenteviaTankDetails.Add((RenteviaTankDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which is mapped onto the field with the name specified, with the entity specified. If the entity isn't found, nothing is done.</summary>
		/// <param name="relatedEntity">Entity which is currently related through fieldName, which has to be unset</param>
		/// <param name="fieldName">Fieldname to which the entity is currently mapped, which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">when true, it will call UnsetRelatedEntity on the opposite direction on the related entity. In that call, it will pass false.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookup_":
					DesetupSyncEnvmanAttributeLookup_(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Charter":
					DesetupSyncCharter(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "RENTEVIAAuditLogs":
					base.PerformRelatedEntityRemoval(this.RENTEVIAAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaChangeOverHours":
					base.PerformRelatedEntityRemoval(this.RenteviaChangeOverHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaLatLongDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaLatLongDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaTankDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaTankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities which depend on this entity.</summary>
		/// <returns>List with child IEntity objects if found.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{			
			// Always empty, because no related entity here is saved as a dependant of this record.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, of type EnvmanAttributeLookup, UserDetail, Charter, Port, Vessel for this entity</summary>
		/// <returns>List with child IEntity objects if found.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{			
			List<IEntity2> toReturn = new List<IEntity2>();
			// Referenced entities are returned only when loaded, which lets a recursive save
			// persist them before this record.
			if(_envmanAttributeLookup!=null) {toReturn.Add(_envmanAttributeLookup);}
			if(_envmanAttributeLookup_!=null) {toReturn.Add(_envmanAttributeLookup_);}
			if(_userDetail!=null) {toReturn.Add(_userDetail);}
			if(_charter!=null) {toReturn.Add(_charter);}
			if(_port!=null) {toReturn.Add(_port);}
			if(_vessel!=null) {toReturn.Add(_vessel);}
			return toReturn;
		}

		/// <summary>Gets all related entity collections and queues (if available) which reside in the field which are mapped onto this entity.</summary>
		/// <returns>List with child entity collections and / or queues if found.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RENTEVIAAuditLogs);
			toReturn.Add(this.RenteviaChangeOverHours);
			toReturn.Add(this.RenteviaLatLongDetails);
			toReturn.Add(this.RenteviaTankDetails);
			return toReturn;
		}

		/// <summary> Private method used for serialization. GetObjectData, which is a normal public method which is an interface implementation is implemented using this method</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and the whole graph of an entity marked for deletion are
				// written as null. After a round trip those navigators are rebuilt lazily and
				// empty.
				info.AddValue("_renteViaAuditLogs", ((_renteViaAuditLogs!=null) && (_renteViaAuditLogs.Count>0) && !this.MarkedForDeletion)?_renteViaAuditLogs:null);
				info.AddValue("_renteviaChangeOverHours", ((_renteviaChangeOverHours!=null) && (_renteviaChangeOverHours.Count>0) && !this.MarkedForDeletion)?_renteviaChangeOverHours:null);
				info.AddValue("_renteviaLatLongDetails", ((_renteviaLatLongDetails!=null) && (_renteviaLatLongDetails.Count>0) && !this.MarkedForDeletion)?_renteviaLatLongDetails:null);
				info.AddValue("_renteviaTankDetails", ((_renteviaTankDetails!=null) && (_renteviaTankDetails.Count>0) && !this.MarkedForDeletion)?_renteviaTankDetails:null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookup_", (!this.MarkedForDeletion?_envmanAttributeLookup_:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_charter", (!this.MarkedForDeletion?_charter:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaDetailRelations().GetAllRelations();
		}

		#region Create relation predicate bucket methods
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRENTEVIAAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RENTEVIAAuditLogFields.EdlId, null, ComparisonOperator.Equal, this.EdlId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaChangeOverHours()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaChangeOverHourFields.EdlId, null, ComparisonOperator.Equal, this.EdlId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaLatLongDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaLatLongDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaTankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaTankDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The region lookup matches EnvmanAttributeLookup's EalId against this record's
			// EalIdRegion, not its EalId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdRegion)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The approving user is matched by UserDetail UsrId equal to EdlApprovedBy.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.EdlApprovedBy)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCharter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtId, null, ComparisonOperator.Equal, this.ChtId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId)); 
		
			return bucket;
		}
		
		/// <summary>Gets a relation predicate bucket which is used to filter on the relation the name of the bucket method represents.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId)); 
		
			return bucket;
		}
		
		#endregion

		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory));
		}

		/// <summary>Sets the collections this entity has for references in the collectionsQueue specified. If the queue is empty, all collections will be added. </summary>
		/// <param name="collectionsQueue">the queue of lists to add the references to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering any one of them pairs a queue slot with the wrong collection type and
			// fails the cast.
			collectionsQueue.Enqueue(_renteViaAuditLogs);
			collectionsQueue.Enqueue(_renteviaChangeOverHours);
			collectionsQueue.Enqueue(_renteviaLatLongDetails);
			collectionsQueue.Enqueue(_renteviaTankDetails);
		}
		
		/// <summary>Gets the collections this entity has references to in the collectionsQueue specified. If the queue is empty, all collections are retrieved</summary>
		/// <param name="collectionsQueue">the queue of lists to add the references to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_renteViaAuditLogs = (EntityCollection<RENTEVIAAuditLogEntity>)collectionsQueue.Dequeue();
			_renteviaChangeOverHours = (EntityCollection<RenteviaChangeOverHourEntity>)collectionsQueue.Dequeue();
			_renteviaLatLongDetails = (EntityCollection<RenteviaLatLongDetailEntity>)collectionsQueue.Dequeue();
			_renteviaTankDetails = (EntityCollection<RenteviaTankDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has a populated member entity collections</summary>
		/// <returns>true if a member entity collection is populated. false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but is empty still counts as populated here, because
			// only non-null is tested.
			toReturn |= (_renteViaAuditLogs!=null);
			toReturn |= (_renteviaChangeOverHours!=null);
			toReturn |= (_renteviaLatLongDetails!=null);
			toReturn |= (_renteviaTankDetails!=null);
			return toReturn ||  base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to put the collections into.</param>
		/// <param name="requiredQueue">the queue with booleans which indicates if this member can be walked in this graph</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue flag is consumed in the same four-collection order. A false flag
			// enqueues null, so that collection is not walked for this graph.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RENTEVIAAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaChangeOverHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaChangeOverHourEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaLatLongDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaTankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaTankDetailEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with any related data currently in memory</summary>
		/// <returns>A Dictionary with any members currently set in the member fields, which represent referenced entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookup_", _envmanAttributeLookup_);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Charter", _charter);
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("RENTEVIAAuditLogs", _renteViaAuditLogs);
			toReturn.Add("RenteviaChangeOverHours", _renteviaChangeOverHours);
			toReturn.Add("RenteviaLatLongDetails", _renteviaLatLongDetails);
			toReturn.Add("RenteviaTankDetails", _renteviaTankDetails);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdRegion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlAnotherChangeOverRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlAnotherChangeOverRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlEntryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlHsfoSulphurContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlIsFromChangeOverHour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlLsfoSulphurContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlRequiredSulphur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlShipVoyageNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlVoyageNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdIdFromTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdIdToTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "RenteviaDetails", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.EalId } );		
			_envmanAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This stops the desync-then-resync
			// cycle from clearing the foreign key field.
			if(_envmanAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old relation is detached with the foreign key reset before the new one is
			// attached, so EalId follows the new entity or is cleared when null is assigned.
			DesetupSyncEnvmanAttributeLookup(true, true);
			_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _envmanAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The EalIdRegion relation uses the reverse navigator name RenteviaDetails_, kept apart
			// from EalId's RenteviaDetails. Mixing them up would add this record to the wrong
			// collection on the lookup entity.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalIdRegionStatic, true, signalRelatedEntity, "RenteviaDetails_", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.EalIdRegion } );		
			_envmanAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncEnvmanAttributeLookup_(true, true);
			_envmanAttributeLookup_ = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup_, new PropertyChangedEventHandler( OnEnvmanAttributeLookup_PropertyChanged ), "EnvmanAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalIdRegionStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnEnvmanAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.UserDetailEntityUsingEdlApprovedByStatic, true, signalRelatedEntity, "RenteviaDetails", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.EdlApprovedBy } );		
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.UserDetailEntityUsingEdlApprovedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _charter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCharter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.CharterEntityUsingChtIdStatic, true, signalRelatedEntity, "RenteviaDetails", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.ChtId } );		
			_charter = null;
		}
		
		/// <summary>setups the sync logic for member _charter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCharter(IEntityCore relatedEntity)
		{
			if(_charter==relatedEntity)
			{
				return;
			}
			DesetupSyncCharter(true, true);
			_charter = (CharterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _charter, new PropertyChangedEventHandler( OnCharterPropertyChanged ), "Charter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.CharterEntityUsingChtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnCharterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "RenteviaDetails", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.PrtId } );		
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port==relatedEntity)
			{
				return;
			}
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "RenteviaDetails", resetFKFields, new int[] { (int)RenteviaDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Entities this entity has a relation with, which are subscribed to this entity via a relation</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RenteviaDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Only when it is null are fresh default
			// fields created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new instance of the RenteviaDetailRelations class with all the relations to other entities.</summary>
		public static RenteviaDetailRelations Relations
		{
			// A new relations object is built on every access, so repeated use in loops allocates
			// each time.
			get	{ return new RenteviaDetailRelations(); }
		}

		/// <summary>Returns the customproperties currently active in this instance. Only available on the Entity class, not on the interface because we don't want to depend on hashtables there.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathRENTEVIAAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<RENTEVIAAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("RENTEVIAAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, 0, null, null, null, null, "RENTEVIAAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaChangeOverHours { get { return new PrefetchPathElement2(new EntityCollection<RenteviaChangeOverHourEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaChangeOverHourEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaChangeOverHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaChangeOverHourEntity, 0, null, null, null, null, "RenteviaChangeOverHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaLatLongDetails { get { return new PrefetchPathElement2(new EntityCollection<RenteviaLatLongDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaLatLongDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, 0, null, null, null, null, "RenteviaLatLongDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaTankDetails { get { return new PrefetchPathElement2(new EntityCollection<RenteviaTankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaTankDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaTankDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaTankDetailEntity, 0, null, null, null, null, "RenteviaTankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathCharter { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		
		/// <summary>Gets a prefetchpath element object which contains all related entities for this entity in an EntityCollection and setups a prefetchpathelement with predicate which takes care of scoping the related entities when fetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in entity, not in the interface</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Returns all the fields which have custom properties (which are set using the extended properties editor). The returned dictionary contains per fieldname (the Key value of the dictionary) another dictionary with custom properties. If a field is not present in the returned dictionary, it doesn't have any custom property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns all custom field properties for all fields of this entity type, in a single collection. Only available on the Entity, not on the Interface, because we don't want to depend on Hashtables there. <br/>
		/// The returned dictionary contains per fieldname (the Key value of the dictionary) another dictionary with custom properties. If a field is not present in the returned dictionary, it doesn't have any custom property.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>The ChtId property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String ChtId
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.ChtId, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.ChtId, value); }
		}

		/// <summary>The EalId property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EalId, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EalId, value); }
		}

		/// <summary>The EalIdRegion property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EalIdRegion
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EalIdRegion, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EalIdRegion, value); }
		}

		/// <summary>The RenteviaDeleted property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> RenteviaDeleted
		{
			// Nullable fields pass false, so a database null comes back as null instead of a
			// default value.
			get { return (Nullable<System.Boolean>)GetValue((int)RenteviaDetailFieldIndex.RenteviaDeleted, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.RenteviaDeleted, value); }
		}

		/// <summary>The EdlAnotherChangeOverRemark property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlAnotherChangeOverRemark
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRemark, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRemark, value); }
		}

		/// <summary>The EdlAnotherChangeOverRequired property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> EdlAnotherChangeOverRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRequired, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlAnotherChangeOverRequired, value); }
		}

		/// <summary>The EdlApprovedBy property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlApprovedBy
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlApprovedBy, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlApprovedBy, value); }
		}

		/// <summary>The EdlComment property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlComment
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlComment, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlComment, value); }
		}

		/// <summary>The EdlCreatedBy property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlCreatedBy, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlCreatedBy, value); }
		}

		/// <summary>The EdlCreatedOn property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EdlCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaDetailFieldIndex.EdlCreatedOn, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlCreatedOn, value); }
		}

		/// <summary>The EdlEntryDate property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EdlEntryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaDetailFieldIndex.EdlEntryDate, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlEntryDate, value); }
		}

		/// <summary>The EdlHsfoSulphurContent property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EdlHsfoSulphurContent
		{
			get { return (Nullable<System.Decimal>)GetValue((int)RenteviaDetailFieldIndex.EdlHsfoSulphurContent, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlHsfoSulphurContent, value); }
		}

		/// <summary>The EdlId property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlId
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlId, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlId, value); }
		}

		/// <summary>The EdlIsFromChangeOverHour property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> EdlIsFromChangeOverHour
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RenteviaDetailFieldIndex.EdlIsFromChangeOverHour, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlIsFromChangeOverHour, value); }
		}

		/// <summary>The EdlLsfoSulphurContent property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EdlLsfoSulphurContent
		{
			get { return (Nullable<System.Decimal>)GetValue((int)RenteviaDetailFieldIndex.EdlLsfoSulphurContent, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlLsfoSulphurContent, value); }
		}

		/// <summary>The EdlRequiredSulphur property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> EdlRequiredSulphur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)RenteviaDetailFieldIndex.EdlRequiredSulphur, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlRequiredSulphur, value); }
		}

		/// <summary>The EdlShipVoyageNo property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlShipVoyageNo
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlShipVoyageNo, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlShipVoyageNo, value); }
		}

		/// <summary>The EdlUpdatedBy property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlUpdatedBy, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlUpdatedBy, value); }
		}

		/// <summary>The EdlUpdatedOn property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> EdlUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaDetailFieldIndex.EdlUpdatedOn, false); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlUpdatedOn, value); }
		}

		/// <summary>The EdlVoyageNo property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String EdlVoyageNo
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.EdlVoyageNo, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.EdlVoyageNo, value); }
		}

		/// <summary>The GrdIdFromTank property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String GrdIdFromTank
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.GrdIdFromTank, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.GrdIdFromTank, value); }
		}

		/// <summary>The GrdIdToTank property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String GrdIdToTank
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.GrdIdToTank, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.GrdIdToTank, value); }
		}

		/// <summary>The PrtId property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.PrtId, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The second GetValue argument is true, so an unset Rowguid returns the type default
			// rather than throwing on a null cast.
			get { return (System.Guid)GetValue((int)RenteviaDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity RenteviaDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RenteviaDetailFieldIndex.VesId, true); }
			set { SetValue((int)RenteviaDetailFieldIndex.VesId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RenteviaDetail.RENTEVIAAuditLogs - RENTEVIAAuditLog.RenteviaDetail (m:1)'</summary>
		[TypeContainedAttribute(typeof(RENTEVIAAuditLogEntity))]
		public virtual EntityCollection<RENTEVIAAuditLogEntity> RENTEVIAAuditLogs
		{
			// Created lazily on first access, so reading the property never returns null even when
			// nothing was fetched.
			get { return GetOrCreateEntityCollection<RENTEVIAAuditLogEntity, RENTEVIAAuditLogEntityFactory>("RenteviaDetail", true, false, ref _renteViaAuditLogs); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RenteviaDetail.RenteviaChangeOverHours - RenteviaChangeOverHour.RenteviaDetail (m:1)'</summary>
		[TypeContainedAttribute(typeof(RenteviaChangeOverHourEntity))]
		public virtual EntityCollection<RenteviaChangeOverHourEntity> RenteviaChangeOverHours
		{
			get { return GetOrCreateEntityCollection<RenteviaChangeOverHourEntity, RenteviaChangeOverHourEntityFactory>("RenteviaDetail", true, false, ref _renteviaChangeOverHours); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RenteviaDetail.RenteviaLatLongDetails - RenteviaLatLongDetail.RenteviaDetail (m:1)'</summary>
		[TypeContainedAttribute(typeof(RenteviaLatLongDetailEntity))]
		public virtual EntityCollection<RenteviaLatLongDetailEntity> RenteviaLatLongDetails
		{
			get { return GetOrCreateEntityCollection<RenteviaLatLongDetailEntity, RenteviaLatLongDetailEntityFactory>("RenteviaDetail", true, false, ref _renteviaLatLongDetails); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RenteviaDetail.RenteviaTankDetails - RenteviaTankDetail.RenteviaDetail (m:1)'</summary>
		[TypeContainedAttribute(typeof(RenteviaTankDetailEntity))]
		public virtual EntityCollection<RenteviaTankDetailEntity> RenteviaTankDetails
		{
			get { return GetOrCreateEntityCollection<RenteviaTankDetailEntity, RenteviaTankDetailEntityFactory>("RenteviaDetail", true, false, ref _renteviaTankDetails); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			// During deserialization the related entity is wired directly, without the navigator
			// logic. This avoids notifying partners or touching foreign keys while the graph is
			// still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncEnvmanAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails", "EnvmanAttributeLookup", _envmanAttributeLookup, true); } }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup_
		{
			get { return _envmanAttributeLookup_; }
			set { if(this.IsDeserializing) { SetupSyncEnvmanAttributeLookup_(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails_", "EnvmanAttributeLookup_", _envmanAttributeLookup_, true); } }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails", "UserDetail", _userDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CharterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CharterEntity Charter
		{
			get { return _charter; }
			set { if(this.IsDeserializing) { SetupSyncCharter(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails", "Charter", _charter, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(this.IsDeserializing) { SetupSyncPort(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails", "Port", _port, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "RenteviaDetails", "Vessel", _vessel, true); } }
		}


		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// no inheritance type
			get { return InheritanceHierarchyType.None; }
		}
		
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity; }
		}
		
		
		/// <summary>Performs extra initialization after a new Entity instance has been created and all default values have been set. Custom initialization code can be placed in here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
		}

        private bool _isValid;
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Each rule returns an error message, or null or empty when it passes. A failing rule
        /// records its message against the field named by the rule's key and raises PropertyChanged
        /// for that field so bound views refresh.
        /// </summary>
        public bool ValidateThis() {
            // Rules that pass do not clear errors recorded earlier. A field stays invalid until
            // its error is removed some other way, so one failure keeps later saves failing too.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity reflects all recorded field errors, including ones set through
            // SetRelatedEntityFieldError, not only the results of this run. With no rules
            // registered and no errors, the entity counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        //set 'ByPassAutoAuditing' to true to bypass setting the audit fields
        private void SetAuditFields()
        {
             // The user service is resolved from the global service locator on each save, so a
             // registration for IContextUserService must exist before any save runs. Without one,
             // GetInstance throws.
             var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit columns are found by name suffix, not by fixed field index. For this entity
            // that matches EdlCreatedBy, EdlCreatedOn, EdlUpdatedBy and EdlUpdatedOn. Any field
            // added later whose name ends with one of these suffixes will be overwritten as well.
            foreach(var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, so on an insert both pairs get the same user and nearly
                // the same time.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null current UserId leaves the by-user field at whatever value it
                        // already held instead of clearing it. The timestamp fields are still set.
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, not UTC, so stored times follow the
                    // machine's time zone.
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;
            }
        }        

        /// <summary>
        /// When true, OnBeforeEntitySave leaves all four audit fields exactly as the caller set
        /// them. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save, in this order: audit stamping, then validation, then key
        /// generation. Because stamping comes first, the validation rules see the new audit values.
        /// Because key generation comes last, a record that fails validation throws before any key
        /// is drawn from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            //sets the audit fields and validates before saving

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A false result aborts the save with an ORMEntityValidationException. That exception
            // lists every field error currently recorded, each on its own line, and the save never
            // reaches the database.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // The error dictionary can be null when the entity became invalid without any
                // field error stored. In that case the message carries only the heading text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorField in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(errorField.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            //we need to generate a PrimaryKey
            if (this.IsNew)
            {
                // A key is generated only for a new entity with a single string key column that is
                // still null. Composite keys, non-string keys and keys the caller already set are
                // all left unchanged.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //if its not null we asume that the PK has appropriately been supplied by the callee
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var shGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            //see if we need to generate a value
                            if (shGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = shGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Records an error that the entity did not find itself, and it is kept until removed. The
        /// next ValidateThis will then report the entity as invalid, which blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
