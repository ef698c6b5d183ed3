///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.3
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCertificateAuditEventType'.<br/><br/></summary>
	[Serializable]
	public class VesselCertificateAuditEventTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule returning an error message; an empty or null message means
		/// the rule passed. No rules are added in this class, so ValidateThis only reflects errors
		/// set by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EntityCollection<VesselCertificateAuditLogEntity>	_vesselCertificateAuditLogs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselCertificateAuditEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselCertificateAuditEventTypeEntity():base("VesselCertificateAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateAuditEventTypeEntity(IEntityFields2 fields):base("VesselCertificateAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateAuditEventTypeEntity</param>
		public VesselCertificateAuditEventTypeEntity(IValidator validator):base("VesselCertificateAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START ConstructorAdditional

		/// <summary> CTor</summary>
		/// <param name="vetId">PK value for VesselCertificateAuditEventType which data should be fetched into this VesselCertificateAuditEventType object</param>
		public VesselCertificateAuditEventTypeEntity(VesselCertificateAuditEventType vetId):base("VesselCertificateAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched here, so the other fields keep their
			// defaults until the entity is fetched through an adapter.
			this.VetId = vetId;
		}

		/// <summary> CTor</summary>
		/// <param name="vetId">PK value for VesselCertificateAuditEventType which data should be fetched into this VesselCertificateAuditEventType object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateAuditEventTypeEntity</param>
		public VesselCertificateAuditEventTypeEntity(VesselCertificateAuditEventType vetId, IValidator validator):base("VesselCertificateAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			// As above, the key is set after the validator is attached, and nothing is fetched.
			this.VetId = vetId;
		}


		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is carried by the framework's own
			// queue methods instead, so it is read here only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselCertificateAuditLogs = (EntityCollection<VesselCertificateAuditLogEntity>)info.GetValue("_vesselCertificateAuditLogs", typeof(EntityCollection<VesselCertificateAuditLogEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselCertificateAuditLogs":
					this.VesselCertificateAuditLogs.Add((VesselCertificateAuditLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselCertificateAuditLogs":
					toReturn.Add(Relations.VesselCertificateAuditLogEntityUsingVetId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count stays zero and the answer
					// comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselCertificateAuditLogs":
					this.VesselCertificateAuditLogs.Add((VesselCertificateAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselCertificateAuditLogs":
					base.PerformRelatedEntityRemoval(this.VesselCertificateAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselCertificateAuditLogs);
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null so related rows are not sent along.
				info.AddValue("_vesselCertificateAuditLogs", ((_vesselCertificateAuditLogs!=null) && (_vesselCertificateAuditLogs.Count>0) && !this.MarkedForDeletion) ? _vesselCertificateAuditLogs : null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on a foreign key field in a related entity of type 'VesselCertificateAuditLog'</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters audit log rows whose VetId equals this entity's key, for fetching the
			// related logs without a prefetch path.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateAuditLogFields.VetId, null, ComparisonOperator.Equal, this.VetId));
			return toReturn;
		}
		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory() => EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAuditEventTypeEntityFactory));
		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(_vesselCertificateAuditLogs);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue; a mismatch would
			// hand a wrong collection to this field and fail the cast.
			_vesselCertificateAuditLogs = (EntityCollection<VesselCertificateAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn=false;
			toReturn |= _vesselCertificateAuditLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection; false leaves the collection
			// null so it is created lazily on first access.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAuditLogEntityFactory))) : null);
		}
		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselCertificateAuditLogs", _vesselCertificateAuditLogs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VetUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; only when none are given are new empty fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Property which provides direct access to the customproperty hashtable for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Property which provides direct access to the fields' custom properties hashtable for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		///<summary>The custom properties for this entity type.</summary>
		/// <remarks>CustomProperties of fields are stored in their respective field objects (EntityField2 instances).</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		///<summary>All the custom properties for the fields of this entity type, grouped by fieldname. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion

			
		#region Included code

		#endregion
		

		#region Relations

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselCertificateAuditLogs</summary>
			public static readonly string VesselCertificateAuditLogs = "VesselCertificateAuditLogs";
		}
		

		/// <summary>Gets a instance of the RelationCollection which is related to this entity through the relation with name 'VesselCertificateAuditLog_'</summary>
		public static VesselCertificateAuditEventTypeRelations Relations {get { return new VesselCertificateAuditEventTypeRelations();}	}

		/// <summary>Gets an implementation of an IPrefetchPathElement so it represents the related entity of type 'VesselCertificateAuditLog'. Though this is a 1:n relation, the IPrefetchPathElement2 object returned will be set to be of type 'CollectionOfRelatedEntitiesByForeignKeyFields' which will fetch a collection of related entities.</summary>
		/// <returns>Created IPrefetchPathElement</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateAuditLogs
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for this member name.
				return new PrefetchPathElement2(new EntityCollection<VesselCertificateAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditLogEntity, 0, null, null, null, null, "VesselCertificateAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		#endregion
	

		/// <summary>The Rowguid property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VetCreatedBy property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual string VetCreatedBy
		{
			get { return (string)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetCreatedBy, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetCreatedBy, value); }
		}

		/// <summary>The VetCreatedOn property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> VetCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetCreatedOn, false); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetCreatedOn, value); }
		}

		/// <summary>The VetId property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_Id".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual VesselCertificateAuditEventType VetId
		{
			get { return (VesselCertificateAuditEventType)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetId, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetId, value); }
		}

		/// <summary>The VetName property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual string VetName
		{
			get { return (string)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetName, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetName, value); }
		}

		/// <summary>The VetUpdatedBy property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual string VetUpdatedBy
		{
			get { return (string)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetUpdatedBy, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetUpdatedBy, value); }
		}

		/// <summary>The VetUpdatedOn property of the Entity VesselCertificateAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateAuditEventType"."vet_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime VetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetUpdatedOn, true); }
			set { SetValue((int)VesselCertificateAuditEventTypeFieldIndex.VetUpdatedOn, value); }
		}

		/// <summary>Retrieves all related entities of type 'VesselCertificateAuditLogEntity'</summary>
		[TypeContainedAttribute(typeof(VesselCertificateAuditLogEntity))]
		public virtual EntityCollection<VesselCertificateAuditLogEntity> VesselCertificateAuditLogs
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections report true even when nothing was fetched.
			get { return GetOrCreateEntityCollection<VesselCertificateAuditLogEntity, VesselCertificateAuditLogEntityFactory>("VesselCertificateAuditEventType", true, false, ref _vesselCertificateAuditLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the id of the entity type of this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAuditEventTypeEntity; } }
		/// <summary>Called when contsruction is done.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
		}
		
		#region Included Code

		#endregion

		/// <summary>Requests that the caller validate this entity and return it's validation state, used by clients to
		/// ensure that the entity is valid and can be saved</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Is this entity fully valid and can be saved
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so setting the same
				// state twice raises nothing.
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
		/// Validates the current Entity using the rules set, returns true if valid
		/// </summary>
		/// <returns>True if the entity is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules only ever add errors: a rule returning null or empty does not clear an error
			// set by an earlier call, so a field stays invalid until its error is cleared
			// elsewhere.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all stored field errors, not just the ones found in this
			// pass, so errors from SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		///  Sets Audit fields on an entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist or the save fails before any field
			// is stamped.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy value is left as it was;
						// the column is not nullable, so a new entity then needs it set by the
						// caller.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC, so stored timestamps depend on the server's
						// time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update stamps are applied on every save, including the first, so a new entity
				// gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// When set to true disables the automatic population of the audit fields from the user context object
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
 
			// With auditing bypassed, the caller must set the not-nullable VetCreatedBy,
			// VetUpdatedBy and VetUpdatedOn values itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy/UpdatedBy values; any rule failure aborts the save by throwing, and
			// nothing is written for this entity.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pairs in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(pairs.Value);
					}
				}
				// The message lists one error per line, taken from the per-field error store, so
				// it can also include errors set earlier through SetRelatedEntityFieldError, not
				// only those from the current rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

 			//if the entity has a single field and it is a string this could be a PK
			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field of
				// type string that is still null. This entity's key is VetId, an enum mapped on an
				// int column, so this branch does not assign a key here.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var entityUid = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and the save
							// proceeds with it unset.
							if (entityUid.IsEvraToStandardIdentifier(this))
							{
								var newUid = entityUid.GeneratePrimaryKey(this);
								//if so we need to set the new one
								PrimaryKeyFields[0].CurrentValue = newUid;
							}
						}
					}
				}
			}
		}
		/// <summary>Set a Field Error on a Related Entity </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks a field as invalid from outside, for example to report an error found on a
			// related entity; the error then blocks saving until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
