using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations; //This handles the Validation Odds and Ends...
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Contracts.Common;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNRCRecalcAuditLog'.<br/><br/></summary>
	[Serializable]
	public partial class FNRCRecalcAuditLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Set the log details</summary>
		public void SetLogProperties(string description, string coyId, DateTime recalcDate, string currencyId)
		{
			var contextProvider = ServiceLocator.Current.GetInstance<IContextUserService>();
			if (contextProvider != null)
			{
				var user = contextProvider.GetCurrentUser();
				if (user != null && user.Roles != null && user.Roles.Any())
				{
					this.RoleIdentifier = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
				}
			}

			this.RcaCoyId = coyId;
			this.RcaRcdate = recalcDate;
			this.RcaCurrId = currencyId;
			this.RcaUpdatedOnUtc = DateTime.UtcNow;
			this.RcaEventDesc = description;
		}

		#endregion

		#region Class Constants
		#endregion
		
		static FNRCRecalcAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public FNRCRecalcAuditLogEntity():base("FNRCRecalcAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in base</remarks>
		public FNRCRecalcAuditLogEntity(IEntityFields2 fields):base("FNRCRecalcAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNRCRecalcAuditLogEntity</param>
		public FNRCRecalcAuditLogEntity(IValidator validator):base("FNRCRecalcAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rcaId">PK value for FNRCRecalcAuditLog which data should be fetched into this FNRCRecalcAuditLog object</param>
		public FNRCRecalcAuditLogEntity(System.String rcaId):
			this(rcaId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="rcaId">PK value for FNRCRecalcAuditLog which data should be fetched into this FNRCRecalcAuditLog object</param>
		/// <param name="validator">The custom validator object for this FNRCRecalcAuditLogEntity</param>
		public FNRCRecalcAuditLogEntity(System.String rcaId, IValidator validator):base("FNRCRecalcAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.RcaId = rcaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected FNRCRecalcAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalConstructors
// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty_custom
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the relations over which related entities are fetched, but which aren't directly represented by a related property.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>Collection with IRelation objects which represent the relation specified by the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FNRCRecalcAuditLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all the relations over which related entities are fetched, but which aren't directly represented by a related property. (static)</summary>
		/// <returns>Collection with IRelation objects which represent the relation specified by the fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
		
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		
			return toReturn;
		}
		
		/// <summary>Gets whether or not the entity has an one-way relation of any type with the entity passed in as referencingEntity.</summary>
		/// <param name="propertyName">Name of the property which the map is defined for.</param>
		/// <returns>true if a relation of one-to one type or many-to-one is present.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the internal member referenced by the entity relation with the property name specified, for entity referenced by property. (used for eager loading)</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of type FNRCRecalcAuditLogEntity</param>
		/// <param name="fieldName">Name of the field, for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			};
		}

		/// <summary>Unsets the internal member referenced by the entity relation with the property name specified, for entity referenced by property.</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of type FNRCRecalcAuditLogEntity</param>
		/// <param name="fieldName">Name of the field, for which the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where there exists an one-way relation. (e.g. this is entity has a relation where the related entity has a FK pointing to this entity, but not via a navigator and the related entity does not point to this entity. User code has to add code to fetch the actual set related entity for which the relation is defined.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity has an one to one relation and the other entity points to this entity using the FK, or a many to one relation (so also with the FK on this entity). So the opposite of the 'depending' entity relation: e.g. returns all directly related entities over all 1:1 and m:1 relations.</summary>
		/// <returns>List with IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which should be discarded when this entity is discarded. This list contains all related entities over all relations except the many-to-one/one-to-one relations, and the set of EntityCollection member objects which should be discared as well</summary>
		/// <returns>List with all entitycollections (update queue) which should be discarded as well when this entity is discarded</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Adds the data of this entity to the serialization info.</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entityType</summary>
		/// <returns>IEntityRelationCollection containing all the relationsobjects for the entity referenced in this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNRCRecalcAuditLogRelations().GetAllRelations();
		}
		
		/// <summary>Creates the entity factory for this type of entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNRCRecalcAuditLogEntityFactory));
		}
		
		/// <summary>Adds the member collections of this entityType to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to, which have to be saved after this entity was saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections of this entity type from the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue with collections to get the sub-entity-collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Calculates if there is any populated member entity collection</summary>
		/// <returns>true if there is any populated member entity collection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{ 
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with the _required data member EntityCollection instances of type IEntityCollection and EntityCollection{TEntity}, which are used by this object.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initialized the custom property hashtables so they're ready for use.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaCurrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaEventDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaRcdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RcaUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Returns a new relations object for this entity type.</summary>
		public static FNRCRecalcAuditLogRelations Relations
		{
			get	{ return new FNRCRecalcAuditLogRelations(); }
		}

		/// <summary>Returns the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNRCRecalcAuditLogEntity.CustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable for the fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNRCRecalcAuditLogEntity.FieldsCustomProperties; }
		}

		/// <summary> The RcaCoyId property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RcaCoyId
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCoyId, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCoyId, value); }
		}

		/// <summary> The RcaCreatedBy property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 47.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RcaCreatedBy
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCreatedBy, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCreatedBy, value); }
		}

		/// <summary> The RcaCreatedOn property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime RcaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCreatedOn, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCreatedOn, value); }
		}

		/// <summary> The RcaCurrId property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaCurrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RcaCurrId
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCurrId, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaCurrId, value); }
		}

		/// <summary> The RcaEventDesc property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaEventDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RcaEventDesc
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaEventDesc, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaEventDesc, value); }
		}

		/// <summary> The RcaId property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, PK, not identity</remarks>
		public virtual System.String RcaId
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaId, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaId, value); }
		}

		/// <summary> The RcaRcdate property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaRcdate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime RcaRcdate
		{
			get { return (System.DateTime)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaRcdate, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaRcdate, value); }
		}

		/// <summary> The RcaUpdatedBy property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 47.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RcaUpdatedBy
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedBy, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedBy, value); }
		}

		/// <summary> The RcaUpdatedOn property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.DateTime RcaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOn, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOn, value); }
		}

		/// <summary> The RcaUpdatedOnUtc property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RcaUpdatedOnUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, not PK, not identity</remarks>
		public virtual System.Nullable<System.DateTime> RcaUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOnUtc, false); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RcaUpdatedOnUtc, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)FNRCRecalcAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity FNRCRecalcAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNRCRecalcAuditLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNRCRecalcAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNRCRecalcAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. The inheritance hierarchy type determines which field is used to determine the type of the entity when an entity is fetched from the persistent storage. Subclasses in the hierarchy should override this property if they are in another hierarchy than their super type. All subclasses in that hierarchy of that subtype should override this property as well.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNRCRecalcAuditLogEntity; } }
	#region Custom Entity code
		/// <summary>
		/// Override of the OnInitialized method.
		/// </summary>
		protected override void OnInitialized()
		{
			// Execute base
			base.OnInitialized();
		}


		/// <summary>
		/// Event slot raised, when the data of the entity has changed and needs re-validation
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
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
		
		/// <summary>
		/// Re validate the  whole entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// validate all rows which are present in the _validationRules collection
			foreach (var kvp in _validationRules)
			{
				var errorResult = kvp.Value();
				if (!string.IsNullOrEmpty(errorResult))
				{
					SetEntityFieldError(kvp.Key, errorResult, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// set the validation state for this entity
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets audit fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextProvider = ServiceLocator.Current.GetInstance<IContextUserService>();


			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextProvider.GetCurrentUser() != null && contextProvider.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextProvider.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextProvider.GetCurrentUser() != null && contextProvider.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextProvider.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Occurs before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Call auto-auditing code
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate before the save of entity
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					// Add each error to the String builder, separating each element with a new line
					foreach (var element in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(element.Value);
					}
				}

				// Throw some exception which indicates that there are validation errors and do not save
				throw new ORMEntityValidationException(
					string.Format(
						"An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
							Environment.NewLine, validationErrors.ToString()),
					this);
			}

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var keyvalue =
                                    generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyvalue;
                            }
                        }
                    }
                }
            }
		}

	    /// <summary>
        /// Sets the error against a field
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
        }

        #endregion
	}
}
