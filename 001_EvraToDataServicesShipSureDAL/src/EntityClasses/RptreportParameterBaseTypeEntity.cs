using System;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'RptreportParameterBaseType'.<br/><br/></summary>
	[global::System.Serializable]
	public class RptreportParameterBaseTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity> _rPTReportParameterTypes;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = 
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name RPTReportParameterTypes</summary>
			public static readonly string RPTReportParameterTypes = "RPTReportParameterTypes";
		}

		static RptreportParameterBaseTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RptreportParameterBaseTypeEntity():base("RptreportParameterBaseTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptreportParameterBaseTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("RptreportParameterBaseTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RptreportParameterBaseTypeEntity</param>
		public RptreportParameterBaseTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RptreportParameterBaseTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rpbId"></param>
		public RptreportParameterBaseTypeEntity(System.String rpbId):base("RptreportParameterBaseTypeEntity")
		{
			InitClassEmpty(null, null);
			RpbId = rpbId;
		}

		/// <summary> CTor</summary>
		/// <param name="rpbId"></param>
		/// <param name="validator">The custom validator object for this RptreportParameterBaseTypeEntity</param>
		public RptreportParameterBaseTypeEntity(System.String rpbId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RptreportParameterBaseTypeEntity")
		{
			InitClassEmpty(validator, null);
			RpbId = rpbId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected RptreportParameterBaseTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_rPTReportParameterTypes = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity>)info.GetValue("_rPTReportParameterTypes", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity>));
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the properyname specified is not found, the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch (propertyName)
			{
				case "RPTReportParameterTypes":
					this.RPTReportParameterTypes.Add((RPTReportParameterTypeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a relationcollection of the relations between the current entity, 
		/// which supports relations only for a single field or field set.</summary>
		/// <param name="fieldName">Name of the field to get the relation collection for.</param>
		/// <returns>A RelationCollection instance which is used to traverse the relation between entities.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particual entity. The entity is looked up using the field name on which the related entity is mapped to.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <returns>The relations for the field, empty if the field is not a related entity field.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "RPTReportParameterTypes":
					relations.Add(RptreportParameterBaseTypeEntity.Relations.RPTReportParameterTypeEntityUsingRpbId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks whether the one-way relations of this entity have to be processed for the property specified.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The field name on which the related entity is mapped to, and on which the relation is based on.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RPTReportParameterTypes":
					this.RPTReportParameterTypes.Add((RPTReportParameterTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by fieldname which is related to the entity passed, if the property is set.</summary>
		/// <param name="relatedEntity">The current related entity which is available in the property specified with fieldname, which will be set to null. </param>
		/// <param name="fieldName">The field name on which the related entity is mapped to, and on which the relation is based on.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal that this unset action has to signal the opposite related entity a manytoone collection has to be changed.
		/// It will only signal this if the relation parameter is a m:1 or 1:1 relation</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RPTReportParameterTypes":
					this.PerformRelatedEntityRemoval(this.RPTReportParameterTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity objects which depend on this entity, e.g. 1:1 related entities where this entity is the PK side.</summary>
		/// <returns>A list of all related entities which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity objects this entity depends on, e.g. m:1 and 1:1 related entities where this entity is the FK side.</summary>
		/// <returns>A list of all related entities this entity depends on.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Gets the collection of all member-defined 1:n related entity collections (one-to-many). ContraryTo to GetDependingRelatedEntities and GetDependentRelatedEntities, this method is meant to return all 1:n related entity collections
		/// which are fetched as member of this entity, that is, where the related field is defined in the related entity as the field
		/// where this entity stores its pk value in (and thus the opposite of a PK/FK set).</summary>
		/// <returns>IPersistenceInfo objects of all currently fetched related entity collections (1:n) </returns>
		/// <remarks>It's used internally by the library to perform recursive saves and recursive refetches of the object graph.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.RPTReportParameterTypes);
			return toReturn;
		}
		

#if !CF		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_rPTReportParameterTypes", ((_rPTReportParameterTypes!=null) && (_rPTReportParameterTypes.Count>0) && !this.MarkedForDeletion)?_rPTReportParameterTypes:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
#endif



		#region Custom Entity code

		/// <summary>Gets all relations of the RptreportParameterBaseTypeEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>This method is used by LLBLGen Pro runtime libraries.</remarks>
		/// <returns>a list of all relations for this entity as IEntityRelation objects.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptreportParameterBaseTypeRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new predicate bucket to fetch the related 'RPTReportParameterTypeEntity' entities of this entity.</summary>
		/// <returns>A predicate bucket filtering on this entity's RpbId.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRPTReportParameterTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RPTReportParameterTypeFields.RpbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RpbId));
			return bucket;
		}

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RptreportParameterBaseTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">Queue to add member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_rPTReportParameterTypes);
		}

		/// <summary>Gets the member collections from the queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_rPTReportParameterTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are any populated member collections. Used for deep cloning.</summary>
		/// <returns>true if there are any populated member collections, false if not</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _rPTReportParameterTypes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">Queue to add member collections to</param>
		/// <param name="requiredQueue">Queue which tracks required member queues</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RPTReportParameterTypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("RPTReportParameterTypes", _rPTReportParameterTypes);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbNameSql", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbNameVb", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbUpdateBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty2
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion

		#region Custom Entity methods

		/// <summary>Validates this instance.</summary>
		/// <returns>Boolean state indicating whether the entity is valid</returns>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var errorMessage = rule.Value();
				if (string.IsNullOrEmpty(errorMessage))
				{
					continue;
				}

				this.SetEntityFieldError(rule.Key, errorMessage, false);
				this.OnPropertyChanged(rule.Key);
			}

			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}


		/// <summary>
		/// Sets the audit fields (created/updated by and on) of this entity from the current user and time.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					continue;
				}

				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
					continue;
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					continue;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!this.ValidateThis())
            {
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
            }


            if (this.IsNew && this.PrimaryKeyFields.Count == 1)
            {
                var pkField = this.PrimaryKeyFields[0];
                if (pkField.DataType == typeof (string))
                {
                    if (pkField.CurrentValue == null)
                    {
                        var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newPKValue = pkGenerator.GeneratePrimaryKey(this);
                            pkField.CurrentValue = newPKValue;
                        }
                    }
                }
            }
        }


        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion



		/// <summary>Represents the navigator which is mapped onto the association relation defined between this entity and a related entity. The navigator is used to fetch related entities.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptreportParameterBaseTypeRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptreportParameterBaseTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in debug builds</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Represents the prefetch path element which defines the traversal of relations the DQE should follow when fetching an entity graph.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRPTReportParameterTypes
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RPTReportParameterTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RPTReportParameterTypes")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RptreportParameterBaseTypeEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RPTReportParameterTypeEntity, 0, null, null, null, null, "RPTReportParameterTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		#region Custom Properties

			/// <summary>Dictionary with custom properties for the entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime in debug builds</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion


		
					/// <summary> The Rowguid property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RowGuid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK</remarks>
		/// <summary> Sets the value of the Rowguid property<br/>
		/// <br/>.</summary>
	    public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptreportParameterBaseTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.Rowguid, value); }
		}
		/// <summary> The RpbId property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RPBId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PK</remarks>
		/// <summary> Sets the value of the RpbId property<br/>
		/// <br/>.</summary>
	    public virtual System.String RpbId
		{
			get { return (System.String)GetValue((int)RptreportParameterBaseTypeFieldIndex.RpbId, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.RpbId, value); }
		}
		/// <summary> The RpbNameSql property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RPBName_SQL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK</remarks>
		/// <summary> Sets the value of the RpbNameSql property<br/>
		/// <br/>.</summary>
	    public virtual System.String RpbNameSql
		{
			get { return (System.String)GetValue((int)RptreportParameterBaseTypeFieldIndex.RpbNameSql, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.RpbNameSql, value); }
		}
		/// <summary> The RpbNameVb property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RPBName_VB".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK</remarks>
		/// <summary> Sets the value of the RpbNameVb property<br/>
		/// <br/>.</summary>
	    public virtual System.String RpbNameVb
		{
			get { return (System.String)GetValue((int)RptreportParameterBaseTypeFieldIndex.RpbNameVb, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.RpbNameVb, value); }
		}
		/// <summary> The RpbUpdateBy property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RPBUpdate_By".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK</remarks>
		/// <summary> Sets the value of the RpbUpdateBy property<br/>
		/// <br/>.</summary>
	    public virtual System.String RpbUpdateBy
		{
			get { return (System.String)GetValue((int)RptreportParameterBaseTypeFieldIndex.RpbUpdateBy, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.RpbUpdateBy, value); }
		}
		/// <summary> The RpbUpdatedOn property of the Entity RptreportParameterBaseType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterBaseType"."RPBUpdated_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK</remarks>
		/// <summary> Sets the value of the RpbUpdatedOn property<br/>
		/// <br/>.</summary>
	    public virtual System.DateTime RpbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RptreportParameterBaseTypeFieldIndex.RpbUpdatedOn, true); }
			set	{ SetValue((int)RptreportParameterBaseTypeFieldIndex.RpbUpdatedOn, value); }
		}
		/// <summary>Retrieves all related entities of type 'RPTReportParameterTypeEntity'<br/><br/></summary>
		/// <returns>a reference to the existing collection if the collection was already retrieved or the forcefetch flag is not set, otherwise a new collection. It will not return null.</returns>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RPTReportParameterTypeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RPTReportParameterTypeEntity> RPTReportParameterTypes
		{
			get { return GetOrCreateEntityCollection<RPTReportParameterTypeEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RPTReportParameterTypeEntityFactory>("RptreportParameterBaseType", true, false, ref _rPTReportParameterTypes);}
		}

		#region Custom Entity properties

		/// <summary>Gets the type of the hierarchy this entity is a part of, otherwise InheritanceHierarchyType.None</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.RptreportParameterBaseTypeEntity; }
		}
		#endregion



		/// <summary>Called when the initialization of the entity has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity Definition


		/// <summary>Raised when the validation state of the entity changes.</summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Gets a flag to define if the entity is populated an is a valid entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#endregion

		#region Included code

		#endregion

	}
}
