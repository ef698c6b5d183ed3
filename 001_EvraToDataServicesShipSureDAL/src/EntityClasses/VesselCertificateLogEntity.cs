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
	/// <summary>Entity class which represents the entity 'VesselCertificateLog'.<br/><br/></summary>
	[Serializable]
	public class VesselCertificateLogEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private VescertificateEntity _vescertificate;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The custom property tables are built once per type, before any instance exists. All
		/// instances share them.
		/// </summary>
		static VesselCertificateLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public VesselCertificateLogEntity():base("VesselCertificateLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateLogEntity(IEntityFields2 fields):base("VesselCertificateLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateLogEntity</param>
		public VesselCertificateLogEntity(IValidator validator):base("VesselCertificateLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="slgId">PK value for VesselCertificateLog which data should be fetched into this VesselCertificateLog object</param>
		public VesselCertificateLogEntity(System.String slgId):base("VesselCertificateLogEntity")
		{
			InitClassEmpty(null, null);
			this.SlgId = slgId;
		}

		/// <summary> CTor</summary>
		/// <param name="slgId">PK value for VesselCertificateLog which data should be fetched into this VesselCertificateLog object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateLogEntity</param>
		public VesselCertificateLogEntity(System.String slgId, IValidator validator):base("VesselCertificateLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SlgId = slgId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not read back here, matching
			// GetObjectData, which does not write them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					// The AfterSave handlers are not serialized, so they must be attached again to
					// each restored related entity.
					_role.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vescertificate = (VescertificateEntity)info.GetValue("_vescertificate", typeof(VescertificateEntity));
				if(_vescertificate!=null)
				{
					_vescertificate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after both related entities are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>
		/// When a foreign key field changes directly, the related entity that no longer matches is
		/// detached. Its FK field is not reset, because the new value was just written.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Roleidentifier belongs to Role and ScrId belongs to Vescertificate. All other fields
			// go to the base class.
			switch((VesselCertificateLogFieldIndex)fieldIndex)
			{
				case VesselCertificateLogFieldIndex.Roleidentifier:
					DesetupSyncRole(true, false);
					break;
				case VesselCertificateLogFieldIndex.ScrId:
					DesetupSyncVescertificate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Names other than Role and Vescertificate are passed to OnSetRelatedEntityProperty
		/// instead of being ignored.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Vescertificate":
					this.Vescertificate = (VescertificateEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselCertificateLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Unknown field names return an empty collection rather than throwing. The prefetch path
		/// properties index element 0, so they rely on "Role" and "Vescertificate" staying in this
		/// switch.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Role":
					toReturn.Add(VesselCertificateLogEntity.Relations.RoleEntityUsingRoleidentifier);
					break;
				case "Vescertificate":
					toReturn.Add(VesselCertificateLogEntity.Relations.VescertificateEntityUsingScrId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>
		/// No relation of this entity is one-way, so the answer always comes from the base class.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Vescertificate":
					SetupSyncVescertificate(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsetting always resets the FK field but does not signal back to the related entity,
		/// which is the one asking.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Vescertificate":
					DesetupSyncVescertificate(false, true);
					break;
				default:
					break;
			} 
		}

		/// <summary> Gets all related data objects, which have to be saved BEFORE this data object is saved. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets all related data objects, which have to be saved AFTER this data object is saved. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._role!=null)
			{
				toReturn.Add(this._role);
			}
			if(this._vescertificate!=null)
			{
				toReturn.Add(this._vescertificate);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for recursive graph normalization</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities to the serialization data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// do not travel with a deleted row.
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_vescertificate", (!this.MarkedForDeletion?_vescertificate:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns all IEntityRelation objects, which describe all relations this entity has with other entities.</summary>
		/// <returns>A list of all relations this entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateLogRelations().GetAllRelations();
		}



		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to walk the sequence of related entities / primitives.</summary>
		/// <returns>the IRelationPredicateBucket with the relation predicate information to navigate the sequence</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.Roleidentifier));

			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to walk the sequence of related entities / primitives.</summary>
		/// <returns>the IRelationPredicateBucket with the relation predicate information to navigate the sequence</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVescertificate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertificateFields.ScrId, null, ComparisonOperator.Equal, this.ScrId));

			return bucket;
		}

		/// <summary>Returns the IEntityFactory object for this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateLogEntityFactory));
		}

		/// <summary>Adds the member entity collections queue, which have to be persisted after this entity. (e.g. 1:n related entities)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for deletion, which have to be persisted after this entity. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a List of all entity references stored as field.</summary>
		/// <remarks>Only 'many-to-one' and '1:1' relationships are considered.</remarks>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("Vescertificate", _vescertificate);

			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgCertNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedById", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedWhere", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgIssuedWhereId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedByDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SlgUpdatedUtcdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateLogRelations.RoleEntityUsingRoleidentifierStatic, true, signalRelatedEntity, "VesselCertificateLogs", resetFKFields, new int[] { (int)VesselCertificateLogFieldIndex.Roleidentifier } );		
			_role = null;
		}

		/// <summary> setups the sync logic for member _role </summary>
		/// <param name="relatedEntity">Related entity to setup sync logic with</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Re-assigning the same entity is a no-op. Without this check, the detach would reset
			// the FK fields and drop the link.
			if(_role!=relatedEntity)
			{		
				// The old Role is detached, and its FK reset, before the new one is wired in, so
				// two sets of change handlers are never attached at once.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateLogRelations.RoleEntityUsingRoleidentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which are sent from Related Entities via the PropertyChanged event.</summary>
		/// <param name="sender">The related entity which fired the event.</param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vescertificate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVescertificate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateLogRelations.VescertificateEntityUsingScrIdStatic, true, signalRelatedEntity, "VesselCertificateLogs", resetFKFields, new int[] { (int)VesselCertificateLogFieldIndex.ScrId } );		
			_vescertificate = null;
		}

		/// <summary> setups the sync logic for member _vescertificate </summary>
		/// <param name="relatedEntity">Related entity to setup sync logic with</param>
		private void SetupSyncVescertificate(IEntityCore relatedEntity)
		{
			// Re-assigning the same entity is a no-op, so the FK is not reset for nothing.
			if(_vescertificate!=relatedEntity)
			{		
				// The old Vescertificate is detached, and its FK reset, before the new one is
				// stored.
				DesetupSyncVescertificate(true, true);
				_vescertificate = (VescertificateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vescertificate, new PropertyChangedEventHandler( OnVescertificatePropertyChanged ), "Vescertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateLogRelations.VescertificateEntityUsingScrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which are sent from Related Entities via the PropertyChanged event.</summary>
		/// <param name="sender">The related entity which fired the event.</param>
		/// <param name="e"></param>
		private void OnVescertificatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		public static class MemberNames
		{
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name Vescertificate</summary>
			public static readonly string Vescertificate = "Vescertificate";
		}

		#region Custom Entity code

		/// <summary>
		/// The rule keys must be entity field names, because ValidateThis passes each key straight
		/// to SetEntityFieldError.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Gets the relations object, which contains all relations of this entity</summary>
		public static VesselCertificateLogRelations Relations { get { return new VesselCertificateLogRelations(); } }

		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		public static IPrefetchPathElement2 PrefetchPathVescertificate { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))), (IEntityRelation)GetRelationsForField("Vescertificate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "Vescertificate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesselCertificateLogEntity.CustomProperties; } }
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesselCertificateLogEntity.FieldsCustomProperties; } }


		/// <summary> The Roleidentifier property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.Roleidentifier, value); }
		}


		/// <summary> The Rowguid property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCertificateLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.Rowguid, value); }
		}


		/// <summary> The ScrId property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String ScrId
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.ScrId, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.ScrId, value); }
		}


		/// <summary> The SlgActive property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.Boolean> SlgActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCertificateLogFieldIndex.SlgActive, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgActive, value); }
		}


		/// <summary> The SlgCertNo property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgCertNo
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgCertNo, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgCertNo, value); }
		}


		/// <summary> The SlgCreatedBy property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgCreatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgCreatedBy, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgCreatedBy, value); }
		}


		/// <summary> The SlgCreatedOn property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> SlgCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateLogFieldIndex.SlgCreatedOn, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgCreatedOn, value); }
		}


		/// <summary> The SlgExpiryDate property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> SlgExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateLogFieldIndex.SlgExpiryDate, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgExpiryDate, value); }
		}


		/// <summary> The SlgId property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgId
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgId, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgId, value); }
		}


		/// <summary> The SlgIssuedBy property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgIssuedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgIssuedBy, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgIssuedBy, value); }
		}


		/// <summary> The SlgIssuedById property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgIssuedById
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgIssuedById, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgIssuedById, value); }
		}


		/// <summary> The SlgIssuedDate property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> SlgIssuedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateLogFieldIndex.SlgIssuedDate, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgIssuedDate, value); }
		}


		/// <summary> The SlgIssuedWhere property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgIssuedWhere
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgIssuedWhere, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgIssuedWhere, value); }
		}


		/// <summary> The SlgIssuedWhereId property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgIssuedWhereId
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgIssuedWhereId, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgIssuedWhereId, value); }
		}


		/// <summary> The SlgRemarks property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgRemarks
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgRemarks, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgRemarks, value); }
		}


		/// <summary> The SlgType property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgType
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgType, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgType, value); }
		}


		/// <summary> The SlgUpdatedBy property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedBy, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedBy, value); }
		}


		/// <summary> The SlgUpdatedByDisplayName property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String SlgUpdatedByDisplayName
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedByDisplayName, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedByDisplayName, value); }
		}


		/// <summary> The SlgUpdatedOn property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> SlgUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedOn, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedOn, value); }
		}


		/// <summary> The SlgUpdatedUtcdate property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> SlgUpdatedUtcdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedUtcdate, false); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.SlgUpdatedUtcdate, value); }
		}


		/// <summary> The VesId property of the Entity VesselCertificateLog<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCertificateLogFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCertificateLogFieldIndex.VesId, value); }
		}



		/// <summary> Gets / sets related entity of type 'RoleEntity' which has a 1:n relation to this entity (
		/// 1:n, mandatory, one-way, related field: Roleidentifier -> RoleIdentifier). <br/><br/> <b>Important:</b> note that single (1:1 and m:1) related entities are lazy loaded. When they are accessed and the current entity is Fetched from persistence, this property 
		/// will trigger a round-trip to the persistent storage and will perform a fetch action for that related entity from that storage. 
		/// </summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role;	}
			set												
			{
				// During deserialization the related entity is wired in directly, bypassing the
				// navigator logic that would alter the FK field or notify the other side.
				if(IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCertificateLogs", "Role", _role, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VescertificateEntity' which has a 1:n relation to this entity (
		/// 1:n, mandatory, one-way, related field: ScrId -> scr_id). <br/><br/> <b>Important:</b> note that single (1:1 and m:1) related entities are lazy loaded. When they are accessed and the current entity is Fetched from persistence, this property 
		/// will trigger a round-trip to the persistent storage and will perform a fetch action for that related entity from that storage. 
		/// </summary>
		[Browsable(false)]
		public virtual VescertificateEntity Vescertificate
		{
			get { return _vescertificate;	}
			set												
			{
				// This works the same way as Role: direct sync while deserializing, navigator
				// logic otherwise.
				if(IsDeserializing)
				{
					SetupSyncVescertificate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselCertificateLogs", "Vescertificate", _vescertificate, true); 
				}
			}
		}

		/// <summary>The LLBLGenProIsInHierarchyOfType property ... </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>The LLBLGenProIsSubType property ... </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the entity, as a 32bit signed integer. Used by Dataaccess Adapter </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateLogEntity; } }
		#endregion

		#region Included code

		#region Generic Entity Serialization / Deserialization

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Entity Validation
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
        /// Gets whether the model class is in a valid state to save. 
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when validity actually flips, not on every
                // validation run.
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
		/// Only rules that return a non-empty message add an error. This method never clears
		/// earlier errors, so validity depends on everything already in
		/// DataErrorInfoErrorsPerField, including errors set through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach ( var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Each rule is keyed by field name. The error is attached to that field, and a
					// property change is raised so bound views refresh.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// A null error collection counts as valid, the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Auditing
		/// <summary>
		/// By default Ship Sure sets values for audit fields on save. Set this property to false in order to avoid automatic auditing.
		/// Generally this is necessary for cases where the server is bulk updating data from the client.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit columns are found by the suffix of the field name, not by a fixed list. For
		/// example, SlgCreatedBy ends with "CreatedBy" and SlgUpdatedOn ends with "UpdatedOn".
		/// SlgUpdatedByDisplayName and SlgUpdatedUtcdate match no suffix, so this method never
		/// touches them.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var auditingFields = this.Fields.GetFieldNames();

			foreach (var auditColumnName in auditingFields)
			{
				// Creation stamps are written only while IsNew is true. An update therefore keeps
				// the original creator and creation time.
				if (IsNew && auditColumnName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field unchanged rather than clearing it.
					// GetCurrentUser is called twice, so both calls must return the same user.
					if (userService.GetCurrentUser().UserId!=null)
						Fields[auditColumnName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				else if (IsNew && auditColumnName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					Fields[auditColumnName].CurrentValue = DateTime.Now;
				}
				// Update stamps are written on every save, including the first. A new record
				// therefore gets the same user in both its created and updated fields.
				if (auditColumnName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId!=null)
						Fields[auditColumnName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				else if (auditColumnName.EndsWith("UpdatedOn"))
				{
					Fields[auditColumnName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// The order is auditing, then validation, then key generation. Audit stamps are written
		/// first, so validation sees the final values. A record that fails validation throws before
		/// it gets a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// With ByPassAutoAuditing set, the caller's values for the created and updated fields
			// are left as they are, and the service locator is not consulted for a user.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			if (!ValidateThis())
			{
				var errorList = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(item.Value);
					}

				// The message joins every field error from DataErrorInfoErrorsPerField, each on
				// its own line, so the caller sees all failures at once rather than only the
				// first. Throwing here stops the save before a primary key is generated.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorList.ToString(), this);
			}

			// A key is generated only when all of these hold: the record is new, it has exactly
			// one primary key field, that field is a string, its value is still null, and the
			// generator accepts this entity as a standard identifier. An empty string is not null,
			// so a caller-supplied empty key is kept.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(String))
					{
						if (((IEntityField2)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							var pkValueGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// If the generator declines, the key stays null and the save goes on
							// with whatever the database does with it.
							if (pkValueGenerator.IsEvraToStandardIdentifier(this))
							{
								string value = pkValueGenerator.GeneratePrimaryKey(this);
								((IEntityField2)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = value;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Manual setting of the error on the field itself using the Fieldname and not the property.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
	}
}
