namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using Microsoft.Practices.ServiceLocation;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PrlAppointment'.<br/><br/></summary>
	[Serializable]
	public class PrlAppointmentEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary> 
		static PrlAppointmentEntity()
		{
			// Runs once per AppDomain; every field property name gets an empty custom-property
			// map, so lookups by field name do not miss.
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;
		/// <summary>
		/// This starts empty and nothing in this class adds to it, so any rules must be added by
		/// code that has access to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="PrlAppointmentEntity"/> class.</summary>
		public PrlAppointmentEntity():base("PrlAppointmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PrlAppointmentEntity"/> class using a SelfServicing based Entity Fields Object.</summary>
		/// <param name="fields">Fields of this entity</param>
		public PrlAppointmentEntity(IEntityFields2 fields):base("PrlAppointmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PrlAppointmentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PrlAppointmentEntity</param>
		public PrlAppointmentEntity(IValidator validator):base("PrlAppointmentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PrlAppointmentEntity"/> class.</summary>
		/// <param name="capId">PK value for PrlAppointment which data should be fetched into this PrlAppointment object</param>
		public PrlAppointmentEntity(System.String capId):base("PrlAppointmentEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing here fetches the record.
			this.CapId = capId;
		}

		/// <summary> Initializes a new instance of the <see cref="PrlAppointmentEntity"/> class.</summary>
		/// <param name="capId">PK value for PrlAppointment which data should be fetched into this PrlAppointment object</param>
		/// <param name="validator">The custom validator object for this PrlAppointmentEntity</param>
		public PrlAppointmentEntity(System.String capId, IValidator validator):base("PrlAppointmentEntity")
		{
			InitClassEmpty(validator, null);
			this.CapId = capId;
		}
		
		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlAppointmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped; otherwise the field info
			// has to be restored before the entity can be used.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has with a certain fieldname. If the fieldname is unknown an empty set of relations is returned.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved</param>
		/// <returns>All RelationCollections to entities which are related to the field determined by the passed in field name</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		/// <summary>Determines whether the referential integrity rule with the name specified by param 'propertyName' isn't violated. 
		/// If violated, RuleViolation.Message is changed to a specific message</summary>
		/// <param name="propertyName">A value from PrlAppointmentFieldIndex. This value is the name of the rule to check.</param>
		/// <returns>true if the rule with name specified by param 'propertyName' is satisfied, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfViolations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfViolations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the member entity on the property defined by param 'fieldName' to the passed entity. Used when a new entity is saved so the entities on which the PK depends on are updated directly
		/// after the save.</summary>
		/// <param name="relatedEntity">The Entity to set in the property</param>
		/// <param name="fieldName">The name of the property onto which the entity is to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Unsets the member entity on the property defined by param 'fieldName' to the passed entity.</summary>
		/// <param name="relatedEntity">The Entity to unset in the property</param>
		/// <param name="fieldName">The name of the property onto which the entity is to be set</param>
		/// <param name="signalRelatedEntityManyToOne">if true it will notify the manytoone entity on the other side of the relation if there is one so it can execute logic.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. (entities this entity depends on)</summary>
		/// <returns>List of entities dependent on this one</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by PK fields in this entity. (entities this entity depends on)</summary>
		/// <returns>List of entities dependent on this one</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (one-to-many and many-to-many related entities)</summary>
		/// <returns>List of member variables currently set to a readily usable entity collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomGetObjectData
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets a list of all relations residing in this class.</summary>
		/// <returns>All relations of this entity as a collection of IRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlAppointmentRelations().GetAllRelations();
		}
				
		/// <summary>Creates a new entity factory instance to produce new entity objects in a generic manner.</summary>
		/// <returns>The new instance of the entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlAppointmentEntityFactory));
		}

		/// <summary>Adds the member collections queue with the root of this entity in the graph to fetch. This is for a fetch (load/refresh) action</summary>
		/// <param name="collectionsQueue">Queue instance to add the Fetch requests for member collections (1:n) to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member EntityCollections (1:n) and 'n' sides of the m:n relations and queues it up for a fetch call. It also checks if the requested member collection hasn't already been fetched.</summary>
		/// <param name="collectionsQueue">Queue instance to add the Fetch requests for member collections (1:n) to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has Populated EntityCollections as member variables. </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Gets the EntityCollections (1:n) and 'n' sides of the m:n relations dependent on the passed collectionsQueue, if requried. It also checks if the requested member collection hasn't already been fetched.</summary>
		/// <param name="collectionsQueue">Queue instance to add the Fetch requests for member collections (1:n) to.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all the fields which refer to entities which are persisted already. now it's non recursive, it can later be expanded to a recursive solution.</summary>
		/// <returns>listof Relationship instances which represent the related entities which are live.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PrePersistenceCustomCode
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Method which is called from the static constructor of this entity class and all derived entity classes.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapContCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCospartI", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCospartIi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapDateIssuedI", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapDateIssuedIi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapOwnCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapPlaceOfEngagement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapRegCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapRevisionI", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapRevisionIi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapSenorityDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapSignCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapStandByDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapStandByWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapValidUpto", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapVersionI", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapVersionIi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapVesselUpdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapWageStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtyId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlAppointmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields come from outside they are used as given, and the entity is still put
			// through the full initialization hooks.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary>Returns a new IRelationPredicateBucket object which contains all relations of this entity and with which you can define prefetch paths.</summary>
		public static PrlAppointmentRelations Relations { get { return new PrlAppointmentRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }
		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlAppointmentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlAppointmentEntity.FieldsCustomProperties;}
		}

		/// <summary>The CapAttribute property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_ATTRIBUTE".<br/>Table field type characteristics (type, precision, scale, length): Number, 22, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Int32> CapAttribute
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PrlAppointmentFieldIndex.CapAttribute, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapAttribute, value); }
		}

		/// <summary>The CapCancelled property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> CapCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlAppointmentFieldIndex.CapCancelled, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapCancelled, value); }
		}

		/// <summary>The CapContCmpId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_CONT_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapContCmpId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapContCmpId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapContCmpId, value); }
		}

		/// <summary>The CapCospartI property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_COSPART_I".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapCospartI
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapCospartI, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapCospartI, value); }
		}

		/// <summary>The CapCospartIi property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_COSPART_II".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapCospartIi
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapCospartIi, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapCospartIi, value); }
		}

		/// <summary>The CapCreatedBy property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapCreatedBy
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapCreatedBy, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapCreatedBy, value); }
		}

		/// <summary>The CapCreatedOn property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapCreatedOn, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapCreatedOn, value); }
		}

		/// <summary>The CapDateIssuedI property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_DATE_ISSUED_I".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapDateIssuedI
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapDateIssuedI, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapDateIssuedI, value); }
		}

		/// <summary>The CapDateIssuedIi property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_DATE_ISSUED_II".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapDateIssuedIi
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapDateIssuedIi, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapDateIssuedIi, value); }
		}

		/// <summary>The CapDuration property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_DURATION".<br/>Table field type characteristics (type, precision, scale, length): Number, 22, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Int32> CapDuration
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PrlAppointmentFieldIndex.CapDuration, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapDuration, value); }
		}

		/// <summary>The CapId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String CapId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapId, value); }
		}

		/// <summary>The CapNotes property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_NOTES".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapNotes
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapNotes, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapNotes, value); }
		}

		/// <summary>The CapOwnCmpId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_OWN_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapOwnCmpId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapOwnCmpId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapOwnCmpId, value); }
		}

		/// <summary>The CapPlaceOfEngagement property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_PLACE_OF_ENGAGEMENT".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapPlaceOfEngagement
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapPlaceOfEngagement, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapPlaceOfEngagement, value); }
		}

		/// <summary>The CapRegCmpId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_REG_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapRegCmpId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapRegCmpId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapRegCmpId, value); }
		}

		/// <summary>The CapRevisionI property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_REVISION_I".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapRevisionI
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapRevisionI, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapRevisionI, value); }
		}

		/// <summary>The CapRevisionIi property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_REVISION_II".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapRevisionIi
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapRevisionIi, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapRevisionIi, value); }
		}

		/// <summary>The CapSenorityDate property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_SENORITY_DATE".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapSenorityDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapSenorityDate, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapSenorityDate, value); }
		}

		/// <summary>The CapSignCmpId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_SIGN_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapSignCmpId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapSignCmpId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapSignCmpId, value); }
		}

		/// <summary>The CapStandByDays property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_STAND_BY_DAYS".<br/>Table field type characteristics (type, precision, scale, length): Number, 2, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Int16> CapStandByDays
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)PrlAppointmentFieldIndex.CapStandByDays, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapStandByDays, value); }
		}

		/// <summary>The CapStandByWage property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_STAND_BY_WAGE".<br/>Table field type characteristics (type, precision, scale, length): Number, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Decimal> CapStandByWage
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlAppointmentFieldIndex.CapStandByWage, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapStandByWage, value); }
		}

		/// <summary>The CapUpdatedBy property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapUpdatedBy, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapUpdatedBy, value); }
		}

		/// <summary>The CapUpdatedOn property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapUpdatedOn, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapUpdatedOn, value); }
		}

		/// <summary>The CapValidUpto property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_VALID_UPTO".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapValidUpto
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapValidUpto, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapValidUpto, value); }
		}

		/// <summary>The CapVersionI property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_VERSION_I".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapVersionI
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapVersionI, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapVersionI, value); }
		}

		/// <summary>The CapVersionIi property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_VERSION_II".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CapVersionIi
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CapVersionIi, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapVersionIi, value); }
		}

		/// <summary>The CapVesselUpdated property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_VESSEL_UPDATED".<br/>Table field type characteristics (type, precision, scale, length): Number, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> CapVesselUpdated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlAppointmentFieldIndex.CapVesselUpdated, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapVesselUpdated, value); }
		}

		/// <summary>The CapWageStart property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CAP_WAGE_START".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> CapWageStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlAppointmentFieldIndex.CapWageStart, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CapWageStart, value); }
		}

		/// <summary>The CrwId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."CRW_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.CrwId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.CrwId, value); }
		}

		/// <summary>The PcmId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."PCM_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String PcmId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.PcmId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.PcmId, value); }
		}

		/// <summary>The PswId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."PSW_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String PswId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.PswId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.PswId, value); }
		}

		/// <summary>The RnkId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."RNK_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.RnkId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Raw, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Guid Rowguid
		{
			// The cast throws if the field holds null, because Guid is not nullable while the
			// column is.
			get { return (System.Guid)GetValue((int)PrlAppointmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."SET_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.SetId, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.SetId, value); }
		}

		/// <summary>The SetIdOnboard property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."SET_ID_ONBOARD".<br/>Table field type characteristics (type, precision, scale, length): Varchar2, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SetIdOnboard
		{
			get { return (System.String)GetValue((int)PrlAppointmentFieldIndex.SetIdOnboard, true); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.SetIdOnboard, value); }
		}

		/// <summary>The TtyId property of the Entity PrlAppointment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_APPOINTMENT"."TTY_ID".<br/>Table field type characteristics (type, precision, scale, length): Number, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Int32> TtyId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PrlAppointmentFieldIndex.TtyId, false); }
			set	{ SetValue((int)PrlAppointmentFieldIndex.TtyId, value); }
		}
		/// <summary>Returns the inheritance hierarchy type this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the related entity hierarchy type field if this entity is in an entity hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlAppointmentEntity;}}


		/// <summary>Called when the entity is initialized/instantiated using one of the constructors. Custom base class code can be placed here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Custom EntityCore code
		#region Validation Events
		/// <summary>Event notifying that the validation of the entity was changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually flips, so setting the same value
				// twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Called by the controls bound to this entity to validate the whole entity.
		/// </summary>
		/// <returns>true if the entity is valid; false otherwise.</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error; a passing rule never clears
			// an error set earlier, so once a field is flagged it stays flagged until it is
			// cleared elsewhere.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every recorded field error, not just from this run's rules.
			// With an empty rule set the result depends only on errors set through
			// SetRelatedEntityFieldError or the base class.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

        #region AutoAuditing

        /// <summary>
        /// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
        /// matched by suffix so it works for any entity's column prefix. Created fields are set
        /// only while the entity is new; updated fields are set on every save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on each save through the service locator, so a container must have
            // IContextUserService registered before any save of this entity or GetInstance throws.
            IContextUserService contextUserservice =
                ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    //CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves CreatedBy unchanged rather than writing null over
                        // a value the caller set.
                        if (contextUserservice.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserservice.GetCurrentUser().UserId;
                        }
                    }
                    //CreatedOn
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC, so stored timestamps depend on the
                        // machine's time zone.
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }

                //UpdatedBy
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // Same null guard as CreatedBy: with no current user, UpdatedBy keeps its
                    // previous value.
                    if (contextUserservice.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserservice.GetCurrentUser().UserId;
                    }
                }


                //UpdatedOn
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing
        {
            get; set;
        }

        #endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any error recorded for a field aborts the save with ORMEntityValidationException,
            // whether it came from the rules here or from SetRelatedEntityFieldError.
            if (!this.ValidateThis())
			{
				// Each field's error is put on its own line after the fixed heading, in dictionary
				// order.
				var yourErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						yourErrors.Append(Environment.NewLine);
						yourErrors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, yourErrors.ToString()), this);
			}

			// Key generation only happens for a new entity with a single string key that is still
			// null; a caller-supplied CapId is kept and never overwritten.
			if (IsNew)
			{
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether it issues the key; if it
                            // declines, CapId stays null and the save goes ahead with no key
                            // value, although the column is not nullable.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }                   
			}
		}

        /// <summary>
        /// Lets callers flag a field from outside; the error counts against ValidateThis and so
        /// blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
	}
}
