namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyVettingTitleAuditLog'.<br/><br/></summary>
	[System.Serializable]
	public class CompanyVettingTitleAuditLogEntity : CommonEntityBase
	{
		

		private CompanyEntity _company;
		private VettingRequestEntity _vettingRequest;
		private RoleEntity _role;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors
		/// <summary>
		/// The custom property tables are static and are built once per type, before any instance
		/// exists.
		/// </summary>
		static CompanyVettingTitleAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		public CompanyVettingTitleAuditLogEntity() : base("CompanyVettingTitleAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CompanyVettingTitleAuditLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CompanyVettingTitleAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CompanyVettingTitleAuditLogEntity</param>
		public CompanyVettingTitleAuditLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CompanyVettingTitleAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		/// <param name="talId">PK value for CompanyVettingTitleAuditLog which data should be fetched into this CompanyVettingTitleAuditLog object</param>
		public CompanyVettingTitleAuditLogEntity(System.String talId) : base("CompanyVettingTitleAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set on the new entity here; nothing in this constructor fetches
			// data.
			this.TalId = talId;
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		/// <param name="talId">PK value for CompanyVettingTitleAuditLog which data should be fetched into this CompanyVettingTitleAuditLog object</param>
		/// <param name="validator">The custom validator object for this CompanyVettingTitleAuditLogEntity</param>
		public CompanyVettingTitleAuditLogEntity(System.String talId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CompanyVettingTitleAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.TalId = talId;
		}
	
		/// <summary>Initializes a new instance of the <see cref="CompanyVettingTitleAuditLogEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CompanyVettingTitleAuditLogEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rules dictionary
			// is created here to keep ValidateThis from hitting a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read back only in non-Fast mode, which matches the way
			// GetObjectData writes them.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					// Each restored related entity is wired to OnEntityAfterSave, so this entity
					// is told when that entity is saved.
					this._company.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._vettingRequest = (VettingRequestEntity)info.GetValue("_vettingRequest", typeof(VettingRequestEntity));
				if(this._vettingRequest!=null)
				{
					this._vettingRequest.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(this._role!=null)
				{
					this._role.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after the related entities are restored, so the field info is
				// applied to the complete entity.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

	

		/// <summary>Performs the desync setup when a property mapped onto a FK field is changed. For example, when PKFieldX is changed, and RelatedEntity X exists using FKFieldX, this method is called for RelatedEntity X with fieldIndex FKFieldX so RelatedEntity X can do the appropriate action, like de-syncing.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the matching related entity without resetting the FK
			// fields, so the new key value is kept.
			switch((CompanyVettingTitleAuditLogFieldIndex)fieldIndex)
			{
				case CompanyVettingTitleAuditLogFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CompanyVettingTitleAuditLogFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case CompanyVettingTitleAuditLogFieldIndex.VrId:
					DesetupSyncVettingRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>		
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)entity;
					break;
				case "VettingRequest":
					this.VettingRequest = (VettingRequestEntity)(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection which is needed to reach the related entity mapped by the field with the name specified.</summary>
		/// <param name="fieldName">Name of field.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection of the Relation collection object to which field fieldName belongs to. This method is used during construction of Linq queries, so new entity objects constructed by the Linq query engine use the same object instances for related objects to avoid multiple instances of the same type.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>RelationCollection corresponding with the relation required to walk the graph for the field. If no relation edge is specified, it returns an empty collection.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CompanyVettingTitleAuditLogEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "VettingRequest":
					toReturn.Add(CompanyVettingTitleAuditLogEntity.Relations.VettingRequestEntityUsingVrId);
					break;
				case "Role":
					toReturn.Add(CompanyVettingTitleAuditLogEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				// An unknown field name returns an empty collection rather than failing.
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one-way relation. This entity has none of its own, so the check is passed on to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property maps a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the null case depends
					// only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity, used to update related fields as well.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "VettingRequest":
					SetupSyncVettingRequest(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which maps onto the passed in field name to null, if the related field isn't mandatory.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">For internal use.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity, used to update related fields as well.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Here the FK field is reset as well, because the related entity is being
					// removed rather than replaced by a new key.
					DesetupSyncCompany(false, true);
					break;
				case "VettingRequest":
					DesetupSyncVettingRequest(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}

		}
		
		/// <summary>Gets the related entities which depend on this entity. This entity has none.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities this entity depends on (the entities its FK fields point to).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._vettingRequest!=null)
			{
				toReturn.Add(this._vettingRequest);
			}
			if(this._role!=null)
			{
				toReturn.Add(this._role);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections stored in member variables of this entity. This entity has none.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities into the serialization info, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted entry does not carry its graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vettingRequest", (!this.MarkedForDeletion?_vettingRequest:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Adds the member collections of this entity to the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections of this entity from the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which tells the recursive prefetch routines if a collection was required in the prefetch process.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyVettingTitleAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VettingRequest' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVettingRequest()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingRequestFields.VrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VrId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyVettingTitleAuditLogEntityFactory));
		}

		/// <summary>Gets all related data objects, by name.</summary>
		/// <returns>Dictionary with per name of the related reference the related object.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Company", this._company);
			toReturn.Add("VettingRequest", this._vettingRequest);
			toReturn.Add("Role", this._role);

			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so lookups by any field name of this
			// entity always find an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CvtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrId", fieldHashtable);
		}
		#endregion
		
		#region Entity Constructor Helper
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyVettingTitleAuditLogs", resetFKFields, new int[] { (int)CompanyVettingTitleAuditLogFieldIndex.CmpId } );
			// The member is cleared after the base call, because that call needs the current
			// instance to remove its handler.
			_company = null;
		}


		/// <summary>Sets the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and
			// re-attaching it.
			if(_company!=relatedEntity)
			{		
				// The old Company is detached first, with its FK reset and the related side
				// signalled, before the new one is attached.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in member _company</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vettingRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVettingRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vettingRequest, new System.ComponentModel.PropertyChangedEventHandler( OnVettingRequestPropertyChanged ), "VettingRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.VettingRequestEntityUsingVrIdStatic, true, signalRelatedEntity, "CompanyVettingTitleAuditLogs", resetFKFields, new int[] { (int)CompanyVettingTitleAuditLogFieldIndex.VrId } );
			_vettingRequest = null;
		}


		/// <summary>Sets the sync logic for member _vettingRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVettingRequest(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vettingRequest!=relatedEntity)
			{		
				// The old VettingRequest is detached first, with its FK reset, before the new one
				// is attached.
				DesetupSyncVettingRequest(true, true);
				_vettingRequest = (VettingRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vettingRequest, new System.ComponentModel.PropertyChangedEventHandler( OnVettingRequestPropertyChanged ), "VettingRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.VettingRequestEntityUsingVrIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in member _vettingRequest</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVettingRequestPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "CompanyVettingTitleAuditLogs", resetFKFields, new int[] { (int)CompanyVettingTitleAuditLogFieldIndex.RoleIdentifier } );
			_role = null;
		}


		/// <summary>Sets the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRole(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				// The old Role is detached first, with its FK reset, before the new one is
				// attached.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyVettingTitleAuditLogRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in member _role</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRolePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of that hook can
			// use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyVettingTitleAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. New fields are created only when none are passed
			// in.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		#endregion

		/// <summary>Returns a new relations object for this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyVettingTitleAuditLogRelations Relations
		{
			// Each call returns a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyVettingTitleAuditLogRelations(); }
		}

		/// <summary>Returns all defined CustomProperty values as a Dictionary where the key is the name of the custom property and the value is the value of the custom property</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "Company". 546 matches LLBLGenProEntityTypeValue for this entity.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingTitleAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VettingRequest' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVettingRequest
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "VettingRequest".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingRequestEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VettingRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingTitleAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingRequestEntity, 0, null, null, null, null, "VettingRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Role' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "Role".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingTitleAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties of this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the custom properties of the fields of this entity, per field name.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties of the fields of this entity type, per field name.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CmpId property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String CmpId
		{
			// Reading a string key field goes through GetValue like every other field; null is
			// returned when the field has no value.
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.CmpId, value); }
		}

		/// <summary>The CreatedBy property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			// The date fields are nullable and are read with false as the second argument, unlike
			// the string fields.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.CreatedOn, value); }
		}

		/// <summary>The CvtId property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String CvtId
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.CvtId, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.CvtId, value); }
		}

		/// <summary>The Description property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.Description, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.Description, value); }
		}

		/// <summary>The EventType property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String EventType
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.EventType, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.EventType, value); }
		}

		/// <summary>The IsDeleted property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.IsDeleted, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The TalId property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String TalId
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.TalId, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.TalId, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOn, value); }
		}

		/// <summary>The UpdatedOnUtc property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.Nullable<System.DateTime> UpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOnUtc, false); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.UpdatedOnUtc, value); }
		}

		/// <summary>The VrId property of the Entity CompanyVettingTitleAuditLog</summary>
		public virtual System.String VrId
		{
			get { return (System.String)GetValue((int)CompanyVettingTitleAuditLogFieldIndex.VrId, true); }
			set	{ SetValue((int)CompanyVettingTitleAuditLogFieldIndex.VrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization sync is set up directly, bypassing the navigator logic
				// that would also update the related side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyVettingTitleAuditLogs", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VettingRequestEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VettingRequestEntity VettingRequest
		{
			get { return _vettingRequest; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVettingRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyVettingTitleAuditLogs", "VettingRequest", _vettingRequest, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyVettingTitleAuditLogs", "Role", _role, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingTitleAuditLogEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#region Custom Entity code

		#endregion
		
		#region Included Code

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually flips, so repeated validations
				// with the same outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule that returns null
			// or an empty string counts as passed.
			foreach(System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// The property-changed notification lets bound UI pick up the new field error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all field errors recorded so far, not just the ones added by
			// this run, so errors set earlier (for example through SetRelatedEntityFieldError)
			// also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration must exist or stamping fails before validation.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity those are the four
			// audit columns.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Creator fields are stamped only on new entities, so updates keep the original
				// creator and creation time.
				if(this.IsNew)
				{
					// When the current user has no id, the creator field keeps whatever value it
					// already holds.
					if(fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used here. UpdatedOnUtc does not end with "UpdatedOn", so
						// it is never stamped by this loop.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				// Updater fields are stamped on every save, new or existing. On insert they get
				// the same user as the creator fields.
				if(fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Base pre-save work runs first, so the audit stamping, validation and key generation
			// below see the state it leaves behind.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				// Audit fields are stamped before validation runs, so rules that check creator,
				// updater or their times see the values about to be saved.
				SetAuditFields();
			}
			// Any failing rule aborts the save with an exception that lists every field error, so
			// nothing invalid reaches the database.
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(System.Collections.Generic.KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line after the fixed message. With two field
						// errors the text is the message, then one line per error.
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for new entities, and only when the key is a single string
			// field that is still null. An empty string counts as set, so no key is generated for
			// it.
			if(this.IsNew)
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity = this;
				// Composite keys and non-string keys are never touched here, and neither is a key
				// the caller has already assigned.
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme. If it does not, the key stays null and the save goes ahead with it.
					if(keyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
						// The key is assigned after validation, so validation rules never see the
						// generated key.
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Sets an error on the field with the name specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error without running any rules. ValidateThis then reports the
			// entity as invalid while the error remains.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string VettingRequest = "VettingRequest";
			public static readonly string Role = "Role";
		}

		#endregion

	}
}
