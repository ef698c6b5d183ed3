using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewProcessed'.<br/><br/></summary>
	[Serializable]
	public partial class CrewProcessedEntity : CommonEntityBase
	{
		private CrewMovementTypeEntity _crewMovementType;
		private VesselEntity _vessel;
		private VesselEntity _vessel1;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMovementType</summary>
			public static readonly string CrewMovementType = "CrewMovementType";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name Vessel1</summary>
			public static readonly string Vessel1 = "Vessel1";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}

	    #region Class Constructors

		static CrewProcessedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrewProcessedEntity"/> class.</summary>
		public CrewProcessedEntity() : base("CrewProcessedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewProcessedEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewProcessedEntity(IEntityFields2 fields) : base("CrewProcessedEntity")
		{
			InitClassEmpty(null, fields);
		}
		  
		/// <summary> Initializes a new instance of the <see cref="CrewProcessedEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewProcessedEntity</param>
		public CrewProcessedEntity(IValidator validator) : base("CrewProcessedEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewProcessedEntity"/> class.</summary>
		/// <param name="crwId">PK value for CrewProcessed which data should be fetched into this CrewProcessed object</param>
		public CrewProcessedEntity(System.String crwId) : base("CrewProcessedEntity")
		{
			InitClassEmpty(null, null);
			this.CrwId = crwId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewProcessedEntity"/> class.</summary>
		/// <param name="crwId">PK value for CrewProcessed which data should be fetched into this CrewProcessed object</param>
		/// <param name="validator">The custom validator object for this CrewProcessedEntity</param>
		public CrewProcessedEntity(System.String crwId, IValidator validator) : base("CrewProcessedEntity")
		{
			InitClassEmpty(validator, null);
			this.CrwId = crwId;
		}
		
		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]	
		protected CrewProcessedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Serialization does not run field initializers, so the rule dictionary is recreated
            // here; without it ValidateThis would hit a null dictionary on a deserialized entity.
            this._validationRules = new Dictionary<string, Func<string>>();
            // Under Fast optimization the related entities are not written by GetObjectData, so
            // nothing is read back here either; both sides must test the same setting or the
            // stream and the reads fall out of step.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each related entity restored here gets its AfterSave handler attached again,
				// because GetObjectData serializes the entities but not the event wiring.
				this._crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(this._crewMovementType!=null)
				{
					this._crewMovementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel1 = (VesselEntity)info.GetValue("_vessel1", typeof(VesselEntity));
				if(this._vessel1!=null)
				{
					this._vessel1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all four related entities are restored, so that field and
				// relation state is rebuilt with the references already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

	
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which is changed and which triggers the resync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{	
			// Changing an FK field by value breaks the link to the entity already held for that
			// relation. The related entity is signalled, and the FK field is left alone, since it
			// has just been given its new value.
			switch((CrewProcessedFieldIndex)fieldIndex)
			{
				case CrewProcessedFieldIndex.CpdCurrentStatus:
					DesetupSyncCrewMovementType(true, false);
					break;
				// CrwId is both the identifier passed to the constructors and the FK to
				// CrewPersonalDetail, so changing it also drops the personal detail link.
				case CrewProcessedFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewProcessedFieldIndex.VesIdCurrent:
					DesetupSyncVessel(true, false);
					break;
				// VesIdLast drives Vessel1 and VesIdCurrent drives Vessel; keep this pairing in
				// step with the relation names and the Vessel navigators.
				case CrewProcessedFieldIndex.VesIdLast:
					DesetupSyncVessel1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid navigator property (single or collection) for this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These names must match MemberNames and the strings used in GetRelationsForField and
			// GetRelatedData; an unknown name is passed on to OnSetRelatedEntityProperty and is
			// not dropped silently.
			switch(propertyName)
			{
				case "CrewMovementType":
					this.CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Vessel1":
					this.Vessel1 = (VesselEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relationcollection for the fieldname specified, mapped onto the relations this Entity type supports.</summary>
		/// <param name="fieldName">Fieldname to return the RelationCollection for.</param>
		/// <returns>The requested RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relationcollection for the fieldname specified for this entity class type.</summary>
		/// <param name="fieldName">Fieldname to return the RelationCollection for.</param>
		/// <returns>The requested RelationCollection</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The prefetch path
			// properties index [0] on the result, so they depend on their names matching a case
			// here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMovementType":
					toReturn.Add(CrewProcessedEntity.Relations.CrewMovementTypeEntityUsingCpdCurrentStatus);
					break;
				case "Vessel":
					toReturn.Add(CrewProcessedEntity.Relations.VesselEntityUsingVesIdCurrent);
					break;
				case "Vessel1":
					toReturn.Add(CrewProcessedEntity.Relations.VesselEntityUsingVesIdLast);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewProcessedEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks the one way relations in this entity.</summary>
		/// <param name="propertyName">The property to skip.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations here, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property links to an entity, it will set the related entity property, otherwise the FK fields are set to the value of the PK fields of the related entity. The new related entity is not automatically saved to the database.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field which links to the entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Vessel1":
					SetupSyncVessel1(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the passed in field name.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field which links to the entity which has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When unsetting, the FK fields are reset but the related entity is not signalled
			// back; the reverse of the FK-change path in PerformDesyncSetupFKFieldChange.
			switch(fieldName)
			{
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Vessel1":
					DesetupSyncVessel1(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references; those entities depend on this entity to be saved first, as this entity has FK fields defined which point onto the PK of the referenced entities.</summary>
		/// <returns>List of entities referenced by FK fields in this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: nothing has to be saved after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity; this entity depends on the entities returned to be saved first.</summary>
		/// <returns>List of entities which reference this entity through FK fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity that is set is returned here, so the save logic persists
			// movement type, both vessels and personal detail before this row, which holds FKs to
			// all of them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMovementType!=null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vessel1!=null)
			{
				toReturn.Add(_vessel1);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion is written without its related entities, so a
				// deleted row does not carry its object graph through serialization.
				info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vessel1", (!this.MarkedForDeletion?_vessel1:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			// The base call comes after the member values so the base class can serialize the
			// remaining state; the constructor reads the same four keys that are written here.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they are 1:n or n:1</summary>
		/// <returns>Array with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewProcessedRelations().GetAllRelations();
		}
	
		#region Custom CrewProcessedEntity code
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		/// <summary>Gets the relation information specified by the member with name 'CrewMovementType'.</summary>
		/// <returns>IRelationPredicateBucket with the relation information for CrewMovementType.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current FK value. If CpdCurrentStatus is null, the predicate compares
			// to null; that value comes straight from the field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementTypeFields.StsId, null, ComparisonOperator.Equal, this.CpdCurrentStatus));
			return bucket;
		}

		/// <summary>Gets the relation information specified by the member with name 'Vessel'.</summary>
		/// <returns>IRelationPredicateBucket with the relation information for Vessel.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesIdCurrent));
			return bucket;
		}

		/// <summary>Gets the relation information specified by the member with name 'Vessel1'.</summary>
		/// <returns>IRelationPredicateBucket with the relation information for Vessel1.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Vessel1 resolves through VesIdLast, not VesIdCurrent; the two vessel relations
			// differ only in which FK they use.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesIdLast));
			return bucket;
		}

		/// <summary>Gets the relation information specified by the member with name 'CrewPersonalDetail'.</summary>
		/// <returns>IRelationPredicateBucket with the relation information for CrewPersonalDetail.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrwId serves as this row's key and as the match against CrewPersonalDetail, giving
			// the one-to-one link used by PrefetchPathCrewPersonalDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Requested factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determine whether instances of this entity contain populated member entity collections</summary>
		/// <returns>true if this entity contains populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base class can report populated ones.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets a dictionary with related data to be serialized. The key is the member name of the property and the value is the referenced object or collection
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Entries are added even when the reference is null, so callers always see all four
			// keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMovementType", this._crewMovementType);
			toReturn.Add("Vessel", this._vessel);
			toReturn.Add("Vessel1", this._vessel1);
			toReturn.Add("CrewPersonalDetail", this._crewPersonalDetail);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewProcessedRelations Relations { get	{ return new CrewProcessedRelations(); } }
		
			/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'CrewMovementTypeEntity' for this entity.</summary>
			/// <returns>IPrefetchPathElement instance</returns>
			public static IPrefetchPathElement2 PrefetchPathCrewMovementType
			{
				// A new element is built on each read, so changing the returned path does not
				// affect other callers.
				get { return new PrefetchPathElement2(
						new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory))),
						(IEntityRelation)GetRelationsForField("CrewMovementType")[0], 
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity,
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 
						0, null, null, null, null, "CrewMovementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

			/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
			/// <returns>IPrefetchPathElement instance</returns>
			public static IPrefetchPathElement2 PrefetchPathVessel
			{
				get { return new PrefetchPathElement2(
						new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
						(IEntityRelation)GetRelationsForField("Vessel")[0], 
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity,
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 
						0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

			/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
			/// <returns>IPrefetchPathElement instance</returns>
			public static IPrefetchPathElement2 PrefetchPathVessel1
			{
				get { return new PrefetchPathElement2(
						new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
						(IEntityRelation)GetRelationsForField("Vessel1")[0], 
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity,
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 
						0, null, null, null, null, "Vessel1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}

			/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailEntity' for this entity.</summary>
			/// <returns>IPrefetchPathElement instance</returns>
			public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
			{
				// This path is OneToOne, unlike the ManyToOne vessel and movement type paths,
				// which matches the separate 1:1 handling in the CrewPersonalDetail setter.
				get { return new PrefetchPathElement2(
						new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),
						(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], 
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity,
						(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 
						0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
			}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in debug builds, or in all builds when generated with a version of LLBLGen Pro > v4.2.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in debug builds, or in all builds when generated with a version of LLBLGen Pro > v4.2.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime in debug builds, or in all builds when generated with a version of LLBLGen Pro > v4.2.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of custom properties. If a fieldname is not found, it doesn't have custom properties.</summary>
		/// <remarks>Only available at runtime in debug builds, or in all builds when generated with a version of LLBLGen Pro > v4.2.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets or sets the CpdAvailableFromCalculated field. </summary>
		/// <remarks>Mapped on  view field: "CrewProcessed.CpdAvailableFromCalculated"</remarks>
		/// <value>The CpdAvailableFromCalculated property of the Entity CrewProcessed</value>
		public virtual System.Nullable<System.DateTime> CpdAvailableFromCalculated
		{
			// The getter passes false as the second argument, unlike the table-mapped fields. The
			// value is mapped on a view field, not a table column, so treat it as read-only data
			// on save.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewProcessedFieldIndex.CpdAvailableFromCalculated, false); }
			set	{ SetValue((int)CrewProcessedFieldIndex.CpdAvailableFromCalculated, value); }
		}

		/// <summary>Gets or sets the CpdCurrentStatus field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."CpdCurrentStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The CpdCurrentStatus property of the Entity CrewProcessed</value>
		public virtual System.String CpdCurrentStatus
		{
			get { return (System.String)GetValue((int)CrewProcessedFieldIndex.CpdCurrentStatus, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.CpdCurrentStatus, value); }
		}

		/// <summary>Gets or sets the CpdDate field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."CpdDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The CpdDate property of the Entity CrewProcessed</value>
		public virtual System.DateTime CpdDate
		{
			get { return (System.DateTime)GetValue((int)CrewProcessedFieldIndex.CpdDate, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.CpdDate, value); }
		}

		/// <summary>Gets or sets the CrwId field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The CrwId property of the Entity CrewProcessed</value>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewProcessedFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.CrwId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The Rowguid property of the Entity CrewProcessed</value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewProcessedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesIdCurrent field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."VesIdCurrent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The VesIdCurrent property of the Entity CrewProcessed</value>
		public virtual System.String VesIdCurrent
		{
			get { return (System.String)GetValue((int)CrewProcessedFieldIndex.VesIdCurrent, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.VesIdCurrent, value); }
		}

		/// <summary>Gets or sets the VesIdLast field. </summary>
		/// <remarks>Mapped on  table field: "CrewProcessed"."VesIdLast".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <value>The VesIdLast property of the Entity CrewProcessed</value>
		public virtual System.String VesIdLast
		{
			get { return (System.String)GetValue((int)CrewProcessedFieldIndex.VesIdLast, true); }
			set	{ SetValue((int)CrewProcessedFieldIndex.VesIdLast, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewMovementTypeEntity' which has to be handled as an entity or catalog fetch. <br/><br/></summary>
		/// <remarks>Must be used when accessing this entity as a lookup/catalog entity.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{ 
			get { return _crewMovementType; }
			set	
			{ 
				// During deserialization the navigator is wired directly, without the notifying
				// path that SetSingleRelatedEntityNavigator takes.
				if(base.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					// The "CrewProcesseds" name is the collection on the related entity that this
					// instance is added to or removed from; it must match the reverse navigator
					// name.
					SetSingleRelatedEntityNavigator(value, "CrewProcesseds", "CrewMovementType", _crewMovementType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an entity or catalog fetch. <br/><br/></summary>
		/// <remarks>Must be used when accessing this entity as a lookup/catalog entity.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{ 
			get { return _vessel; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewProcesseds", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be handled as an entity or catalog fetch. <br/><br/></summary>
		/// <remarks>Must be used when accessing this entity as a lookup/catalog entity.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel1
		{ 
			get { return _vessel1; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncVessel1(value);
				}
				else
				{
					// Vessel1 uses the "CrewProcesseds1" reverse collection so that last-vessel
					// links stay apart from current-vessel links on the same VesselEntity.
					SetSingleRelatedEntityNavigator(value, "CrewProcesseds1", "Vessel1", _vessel1, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled as an entity. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{ 
			get { return _crewPersonalDetail; }
			set
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
					// required for proper setup of 1:1 relations during eager fetches
					CallSetRelatedEntityDuringDeserialization(value, "CrewProcessed");
				}
				else
				{
					// Setting null unlinks the entity, signals it and resets the FK.
					// PropertyChanged is raised only if something was linked before, so clearing
					// an empty navigator raises no event.
					if(value==null)
					{
						bool raisePropertyChanged = _crewPersonalDetail != null;
						DesetupSyncCrewPersonalDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrewPersonalDetail");
						}
					}
					else
					{
						// Assigning the entity already held does nothing. Otherwise the other side
						// is told first so both ends of the 1:1 refer to each other before the
						// sync is set up.
						if(_crewPersonalDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewProcessed");
							SetupSyncCrewPersonalDetail(value);
						}
					}
				}
			}
		}
		  
		/// <summary>Returns true if the current entity is setup to use entity inheritance.</summary>
		/// <remarks>For LLBLGen Pro internal use only.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if the entity is a subType of another entity.</summary>
		/// <remarks>For LLBLGen Pro internal use only.</remarks>
		protected override bool LLBLGenProIsSubType  { get { return false;}}
		/// <summary>Returns the numeric value of the entity's type.</summary>
		/// <remarks>Only available at runtime in debug builds or in all builds when generated with a version of LLBLGen Pro > v4.2.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity; } }

		#endregion

		#region Custom Entity code
		
		/// <summary>
		/// Method which is called when the entity is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

        /// <summary>
        /// Flag determines if entity Is Valid
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so handlers do not run again on repeated
                // validations with the same result.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

			/// <summary>
			/// Runs rule set specific for this entity type.
			/// </summary>
			public bool ValidateThis()
			{
				// Run each rule in collection
				foreach (var validationRule in _validationRules)
				{
					// Fires method that performs validation
					var valMsg = validationRule.Value();

					// If a message is returned, set Error for the property
                    if (!string.IsNullOrEmpty(valMsg))
                    {
                        // A rule counts as failing only when it returns a non-empty message; null
                        // or empty means it passed. The error is stored under the rule's key, so
                        // each key should be a field name for the error and the PropertyChanged to
                        // reach the right field.
                        this.SetEntityFieldError(validationRule.Key, valMsg, false);
                        this.OnPropertyChanged(validationRule.Key);
                    }
                }

				// Flag overall validation status
				IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
				return IsValidEntity;
			}

		/// <summary>
		/// Sets the values for the four audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration must be present whenever auditing is not bypassed.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Run through the fields for this entity and set the audit values
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities. Updated fields are stamped on
				// every save, so a new row gets matching created and updated values.
				if (IsNew)
				{
					// Matching is by name suffix, so any field ending in these names is stamped;
					// this entity's fields as shown include none.
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the by-fields unchanged rather than writing null.
						if (user.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executed before an entity is saved, driving behaviour depending on CRUD action.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so rules see the stamped audit values.
			base.OnBeforeEntitySave();
            // Execute audit field updating
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // This sets IsValidEntity flag,
            if (!ValidateThis())
			{
				var errors = new StringBuilder();

                // Each error message is put on its own line after the fixed heading, so the
                // exception text lists every failing field.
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

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A caller-supplied key, including one set through the CrwId constructors,
			// is kept.
			if(IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format; if it does not, the key stays null and the save
							// goes on without one.
							if (generator.IsEvraToStandardIdentifier(this as IEntity2))
							{
								var newValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Errors set here persist until cleared, so ValidateThis will report the entity as invalid
		/// even if none of its own rules fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Desetups the sync of the contained 'CrewMovementType' entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field index passed here is CpdCurrentStatus; resetFKFields decides whether it
			// is cleared when the link is dropped.
			base.PerformDesetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.CrewMovementTypeEntityUsingCpdCurrentStatusStatic, true, signalRelatedEntity, "CrewProcesseds", resetFKFields, new int[] { (int)CrewProcessedFieldIndex.CpdCurrentStatus } );		
			_crewMovementType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. The entity is set as an instance of CrewMovementTypeEntity. This means that if the passed in entity is not an instance of CrewMovementTypeEntity, a new entity instance is created, with the same fields as the passed in entity.</summary>
		/// <param name="relatedEntity">Related entity to set as a 'CrewMovementType'.</param>
		private void SetupSyncCrewMovementType(IEntityCore relatedEntity)
		{
			// The same instance returns early, so reassigning it does not drop and re-add the
			// event wiring or reset the FK.
			if(_crewMovementType==relatedEntity)
			{
				return;
			}		
			// The old entity is unlinked, signalled and has its FK reset before the new one is
			// stored, so no stale handler remains on the previous instance.
			DesetupSyncCrewMovementType(true, true);
			// The cast throws if the entity is of another type, despite what the summary says
			// about copying fields.
			_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.CrewMovementTypeEntityUsingCpdCurrentStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of the related entity of type 'CrewMovementTypeEntity'. These events are used toledge the referenced entity for deletion, when the property of the entity was changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewMovementTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync of the contained 'Vessel' entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.VesselEntityUsingVesIdCurrentStatic, true, signalRelatedEntity, "CrewProcesseds", resetFKFields, new int[] { (int)CrewProcessedFieldIndex.VesIdCurrent } );		
			_vessel = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. The entity is set as an instance of VesselEntity. This means that if the passed in entity is not an instance of VesselEntity, a new entity instance is created, with the same fields as the passed in entity.</summary>
		/// <param name="relatedEntity">Related entity to set as a 'Vessel'.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.VesselEntityUsingVesIdCurrentStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of the related entity of type 'VesselEntity'. These events are used to ledge the referenced entity for deletion, when the property of the entity was changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync of the contained 'Vessel1' entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Vessel1 is unsynced against the "CrewProcesseds1" collection, keeping its reverse
			// side separate from Vessel.
			base.PerformDesetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.VesselEntityUsingVesIdLastStatic, true, signalRelatedEntity, "CrewProcesseds1", resetFKFields, new int[] { (int)CrewProcessedFieldIndex.VesIdLast } );		
			_vessel1 = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. The entity is set as an instance of VesselEntity. This means that if the passed in entity is not an instance of VesselEntity, a new entity instance is created, with the same fields as the passed in entity.</summary>
		/// <param name="relatedEntity">Related entity to set as a 'Vessel1'.</param>
		private void SetupSyncVessel1(IEntityCore relatedEntity)
		{
			if(_vessel1==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel1(true, true);
			_vessel1 = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.VesselEntityUsingVesIdLastStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of the related entity of type 'VesselEntity'. These events are used to ledge the referenced entity for deletion, when the property of the entity was changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVessel1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync of the contained 'CrewPersonalDetail' entity.</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the FK reset flag is always passed as false, whatever the caller asks, so CrwId
			// is never cleared when the personal detail link is dropped, because it is also this
			// row's identifier.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewProcessed", false, new int[] { (int)CrewProcessedFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}

		/// <summary>Sets the related entity property to the entity specified. The entity is set as an instance of CrewPersonalDetailEntity. This means that if the passed in entity is not an instance of CrewPersonalDetailEntity, a new entity instance is created, with the same fields as the passed in entity.</summary>
		/// <param name="relatedEntity">Related entity to set as a 'CrewPersonalDetail'.</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			// Passing true for resetFKFields has no effect on CrwId here, since
			// DesetupSyncCrewPersonalDetail ignores that flag.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of the related entity of type 'CrewPersonalDetailEntity'. These events are used to ledge the referenced entity for deletion, when the property of the entity was changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewProcessedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are, and fresh fields are created only when none
			// are given; the validator and members are set after Fields, because they act on it.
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

		#region Static Custom Code

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every field has an empty dictionary, so a
			// lookup by any of these field names finds an entry rather than missing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpdAvailableFromCalculated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpdCurrentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpdDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdLast", fieldHashtable);
		}

        #endregion

        #endregion

        #region Included code

        #endregion
    }
}
