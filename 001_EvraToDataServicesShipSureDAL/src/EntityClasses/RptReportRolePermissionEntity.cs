using System;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'RptReportRolePermission'.<br/><br/></summary>
	[global::System.Serializable]
	public class RptReportRolePermissionEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private ReportEntity _report;
		private RoleEntity _role;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END


		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        public void SetProperties(string roleId, string reportId)
        {
            RptId = reportId;
            RoleIdentifier = roleId;
            HasAccess = true;
        }

        /// <summary>Initializes custom properties</summary>
		static RptReportRolePermissionEntity()
		{
			SetupCustomPropertyHashtables();
		}

        #region Validation Rules Collection

        private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

        #endregion

        /// <summary> CTor</summary>
		public RptReportRolePermissionEntity():base("RptReportRolePermissionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptReportRolePermissionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("RptReportRolePermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RptReportRolePermissionEntity</param>
		public RptReportRolePermissionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RptReportRolePermissionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rrpermissionId">PK value for RptReportRolePermission which data should be fetched into this RptReportRolePermission object</param>
		public RptReportRolePermissionEntity(System.String rrpermissionId):base("RptReportRolePermissionEntity")
		{
			InitClassEmpty(null, null);
			this.RrpermissionId = rrpermissionId;
		}

		/// <summary> CTor</summary>
		/// <param name="rrpermissionId">PK value for RptReportRolePermission which data should be fetched into this RptReportRolePermission object</param>
		/// <param name="validator">The custom validator object for this RptReportRolePermissionEntity</param>
		public RptReportRolePermissionEntity(System.String rrpermissionId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RptReportRolePermissionEntity")
		{
			InitClassEmpty(validator, null);
			this.RrpermissionId = rrpermissionId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected RptReportRolePermissionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			this._report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
			if(this._report!=null)
			{
				this._report.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
			if(this._role!=null)
			{
				this._role.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinal
			// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RptReportRolePermissionFieldIndex)fieldIndex)
			{
				case RptReportRolePermissionFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case RptReportRolePermissionFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}		
		/// <summary>Sets a related entity property to the entity specified. For example, if propertyName = "Customer", then this.Customer will be set to the entity specified</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by the EntityFactories.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations collection for the field with the name specified, which maps on this entity. If the field doesn't map onto this entity, or has no relations, NULL is returned</summary>
		/// <returns>the requested RelationCollection if the relations are present.
		/// </returns>
		/// <remarks>Used by EntityFactories</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified, which maps on this entity. If the field doesn't map onto this entity, or has no relations, NULL is returned</summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(Relations.ReportEntityUsingRptId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Gets a value indicating whether this entity has a relation in the opposite direction (e.g. this.RelatedEntity.MyEntity), to prevent an unnecessary roundtrip to the database to fetch that related entity.</summary>
		/// <returns>true if a related entity can be created with an inverse relation to this entity. This is especially useful when prefetching related entities.</returns>
		/// <param name="propertyName">The name of the property which is inspected.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}
		
		/// <summary>Performs the insert of a related entity that has an FK relationship to this entity. (e.g. for m:1 relations)</summary>
		/// <param name="toSetRelatedEntity">The related entity to link the actual entity to.</param>
		/// <param name="fieldName">The property name on 'this' entity through which the relation is resolved.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore toSetRelatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(toSetRelatedEntity);
					break;
				case "Role":
					SetupSyncRole(toSetRelatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity (which has an FK relationship to this entity) by performing a delete of that entity</summary>
		/// <param name="relatedEntity">Related entity which is to be unset</param>
		/// <param name="fieldName">Property name on entity through which the relation is resolved</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					DesetupSyncReport(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that depend (by a FK and their PK values) on this entity and refer to it.</summary>
		/// <returns>
		/// A list of IEntity2 instances.
		/// </returns>
		/// <remarks>This result of this method is used by EntityUnSync.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on (by a FK and their PK values).</summary>
		/// <returns>
		/// A list of IEntity2 instances.
		/// </returns>
		/// <remarks>This result of this method is used by EntityUnSync.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._report!=null)
			{
				toReturn.Add(this._report);
			}
			if(this._role!=null)
			{
				toReturn.Add(this._role);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entities that are in a relationship with this entity.</summary>
		/// <returns>
		/// A list of IEntityCollection2 instances.
		/// </returns>
		/// <remarks>This result of this method is used by TargetPerEntity EntityFactory CloneEntityGraphFromRootEntity implementation.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
				
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			info.AddValue("_role", (!this.MarkedForDeletion?_role:null));

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities of this entity over the relations the entities has, in a dictionary with per Relation object the related entities.</summary>
		/// <returns>A list of all relations this entity has, or an empty list</returns>
		protected override global::System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new RptReportRolePermissionRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Report' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoReport()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(ReportFields.RptId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new entity factory responsible for building entity instances of the correct type based on the PK. Used by the LLBLGenProEntityFactoryFactory.</summary>
		/// <returns>An instance of a specific typed entity based EntityFactory.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptReportRolePermissionEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member collections</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mentioned in a Relation object.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Report", _report);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
		
		}

		/// <summary>Initializes the custom property hashtables for use in the AddCustomProperty method</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasAccess", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrpermissionId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportRolePermissionRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "RptReportRolePermissions", resetFKFields, new int[] { (int)RptReportRolePermissionFieldIndex.RptId } );
			this._report = null;
		}		

		/// <summary>setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_report!=relatedEntity)
			{
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportRolePermissionRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
			}
		}	
		
		/// <summary>Handles property change notifications of related entities</summary>
		/// <param name="sender">Sender of event</param>
		/// <param name="eventArgs">Property change event args</param>
		private void OnReportPropertyChanged( object sender, PropertyChangedEventArgs eventArgs )
		{
			switch ( eventArgs.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticRptReportRolePermissionRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "RptReportRolePermissions", resetFKFields, new int[] { (int)RptReportRolePermissionFieldIndex.RoleIdentifier } );
			this._role = null;
		}		

		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticRptReportRolePermissionRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}	
		
		/// <summary>Handles property change notifications of related entities</summary>
		/// <param name="sender">Sender of event</param>
		/// <param name="eventArgs">Property change event args</param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs eventArgs )
		{
			switch ( eventArgs.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RptReportRolePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptReportRolePermissionRelations Relations
		{
			get	{ return new RptReportRolePermissionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns prefetch path element object for the property Report.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				var relationInfo = GetRelationsForField("Report")[0];
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ReportEntityFactory))),
					(IEntityRelation)relationInfo, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportRolePermissionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path element object for the property Role.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				var relationInfo = GetRelationsForField("Role")[0];
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))),
					(IEntityRelation)relationInfo, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportRolePermissionEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

        /// <summary>The custom properties for this entity type.</summary>
        [global::System.ComponentModel.Browsable( false )]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return RptReportRolePermissionEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return RptReportRolePermissionEntity.FieldsCustomProperties;}
        }

		
		/// <summary>Gets / sets the value of the CreatedBy property.<br/><br/></summary>
		/// <remarks>The type of this property is System.String.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)RptReportRolePermissionFieldIndex.CreatedBy, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.CreatedBy, value); }
		}
		
		/// <summary>Gets / sets the value of the CreatedOn property.<br/><br/></summary>
		/// <remarks>The type of this property is Nullable&lt;System.DateTime&gt;.</remarks>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportRolePermissionFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptReportRolePermissionFieldIndex.CreatedOn, value); }
		}
		
		/// <summary>Gets / sets the value of the HasAccess property.<br/><br/></summary>
		/// <remarks>The type of this property is Nullable&lt;System.Boolean&gt;.</remarks>
		public virtual Nullable<System.Boolean> HasAccess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RptReportRolePermissionFieldIndex.HasAccess, false); }
			set	{ SetValue((int)RptReportRolePermissionFieldIndex.HasAccess, value); }
		}
		
		/// <summary>Gets / sets the value of the RoleIdentifier property.<br/><br/></summary>
		/// <remarks>The type of this property is System.String.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)RptReportRolePermissionFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.RoleIdentifier, value); }
		}
		
		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>The type of this property is System.Guid.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptReportRolePermissionFieldIndex.Rowguid, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets the value of the RptId property.<br/><br/></summary>
		/// <remarks>The type of this property is System.String.</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)RptReportRolePermissionFieldIndex.RptId, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.RptId, value); }
		}
		
		/// <summary>Gets / sets the value of the RrpermissionId property.<br/><br/></summary>
		/// <remarks>The type of this property is System.String.</remarks>
		public virtual System.String RrpermissionId
		{
			get { return (System.String)GetValue((int)RptReportRolePermissionFieldIndex.RrpermissionId, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.RrpermissionId, value); }
		}
		
		/// <summary>Gets / sets the value of the UpdatedBy property.<br/><br/></summary>
		/// <remarks>The type of this property is System.String.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptReportRolePermissionFieldIndex.UpdatedBy, true); }
			set { SetValue((int)RptReportRolePermissionFieldIndex.UpdatedBy, value); }
		}
		
		/// <summary>Gets / sets the value of the UpdatedOn property.<br/><br/></summary>
		/// <remarks>The type of this property is Nullable&lt;System.DateTime&gt;.</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportRolePermissionFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptReportRolePermissionFieldIndex.UpdatedOn, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ReportEntity Report
		{
			get
			{
				return _report;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptReportRolePermissions", "Report", _report, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get
			{
				return _role;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptReportRolePermissions", "Role", _role, true);
				}
			}
		}
		
		/// <summary>Gets a value indicating the inheritance hierarchy type which is relevant for the type of this entity. 
		/// This property is only relevant if the inheritance hierarchy for the entity type have been defined in the used project. 
		/// For more information see the documentation topic 'Inheritance Hierarchy Definition'.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity instance is a sub type of another type.
		/// This property is only relevant if the inheritance hierarchy for the entity type have been defined in the used project. 
		/// This property will evaluate to false if the inheritance hierarchie wasn't defined for this entity type.
		/// For more information see the documentation topic 'Inheritance Hierarchy Definition'.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type code of the Entity Type represented by this entity instance, as set in the project for this entity's type.
		/// This property is only relevant if the inheritance hierarchy for the entity type have been defined in the used project, otherwise the value will be 0.
		/// For more information see the documentation topic 'Inheritance Hierarchy Definition'.</summary>
        [global::System.ComponentModel.Browsable( false )]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportRolePermissionEntity; } }
		#endregion

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Validation

        public event global::System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if(_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, global::System.EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Func<string>> validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            IsValidEntity = (DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }

        #endregion

        #region IDataAuditable Members

        private void SetAuditFields()
        {
            EvraTo.DataServices.Shared.Interfaces.IContextUserService luserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string lField in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (lField.EndsWith("CreatedBy"))
                    {
                        if (luserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[lField].CurrentValue = luserService.GetCurrentUser().UserId;
                        }
                    }

                    if (lField.EndsWith("CreatedOn"))
                    {
                        this.Fields[lField].CurrentValue = global::System.DateTime.Now;
                    }
                }

                if (lField.EndsWith("UpdatedBy"))
                {
                    if (luserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[lField].CurrentValue = luserService.GetCurrentUser().UserId;
                    }
                }

                if (lField.EndsWith("UpdatedOn"))
                {
                    this.Fields[lField].CurrentValue = global::System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            
            if (!ValidateThis())
            {
                global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (global::System.Collections.Generic.KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(global::System.Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }

                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + sb.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator lKeyGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (lKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string lValue = lKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = lValue;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(global::System.String fieldname, global::System.String result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Entity code

		/// <summary>Member name constants of the related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}

		#endregion
    }
}
