using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewPolicyHeader'.<br/><br/>
    /// </summary>
    [global::System.Serializable]
    public class CrewPolicyHeaderEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity> _crewMapTemplatePolicyHeaders;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity> _crewPolicyDetails;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity> _crewPolicyHeaders;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity> _crewPolicyMgmtTypeMappings;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity> _crewVesselPolicyMappings;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity _crewPolicyCategory;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity _crewPolicyDocument;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity _crewPolicyHeader;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity _crewPolicyType;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		/// <summary>
		/// The static tables are built once per type and shared by all instances.
		/// </summary>
		static CrewPolicyHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary>
		/// Rules are keyed by field name. The dictionary starts empty, so ValidateThis reports only
		/// the errors already recorded.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyHeaderEntity"/> class.</summary>
		public CrewPolicyHeaderEntity():base("CrewPolicyHeaderEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewPolicyHeaderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyHeaderEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewPolicyHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewPolicyHeaderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyHeaderEntity</param>
		public CrewPolicyHeaderEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewPolicyHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyHeaderEntity"/> class.</summary>
		/// <param name="sfpId">PK value for CrewPolicyHeader which data should be fetched into this CrewPolicyHeader object</param>
		public CrewPolicyHeaderEntity(System.String sfpId):base("CrewPolicyHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.SfpId = sfpId;
			
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPolicyHeaderEntity"/> class.</summary>
		/// <param name="sfpId">PK value for CrewPolicyHeader which data should be fetched into this CrewPolicyHeader object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyHeaderEntity</param>
		public CrewPolicyHeaderEntity(System.String sfpId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewPolicyHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.SfpId = sfpId;
		}

		/// <summary>Protected constructor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewPolicyHeaderEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on this constructor path, so the rule table is
			// created explicitly here.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// This runs only when serialization is not in Fast mode, matching the same check in
			// GetObjectData. Both sides must agree on the mode, or the named values read here will
			// not exist.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewMapTemplatePolicyHeaders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity>)info.GetValue("_crewMapTemplatePolicyHeaders", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity>));
				_crewPolicyDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity>)info.GetValue("_crewPolicyDetails", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity>));
				_crewPolicyHeaders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity>)info.GetValue("_crewPolicyHeaders", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity>));
				_crewPolicyMgmtTypeMappings = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity>)info.GetValue("_crewPolicyMgmtTypeMappings", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity>));
				_crewVesselPolicyMappings = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>)info.GetValue("_crewVesselPolicyMappings", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>));
				_crewPolicyCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity)info.GetValue("_crewPolicyCategory", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity));
				// Each related entity restored from the stream gets its AfterSave handler attached
				// again, because event handlers are not serialized.
				if(_crewPolicyCategory!=null)
				{
					_crewPolicyCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				_crewPolicyDocument = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity)info.GetValue("_crewPolicyDocument", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity));
				if(_crewPolicyDocument!=null)
				{
					_crewPolicyDocument.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				_crewPolicyHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity)info.GetValue("_crewPolicyHeader", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity));
				if(_crewPolicyHeader!=null)
				{
					_crewPolicyHeader.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				_crewPolicyType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity)info.GetValue("_crewPolicyType", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity));
				if(_crewPolicyType!=null)
				{
					_crewPolicyType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}


				// Fixup runs after all members are restored, so it sees the complete graph.
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Assigning a foreign key field directly detaches the matching related entity, so the
			// navigator and the key cannot disagree. Passing true signals the old related entity
			// to drop this entity from its collection.
			switch((EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex)fieldIndex)
			{
				case EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfcId:
					DesetupSyncCrewPolicyCategory(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SffId:
					DesetupSyncCrewPolicyDocument(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfgId:
					DesetupSyncCrewPolicyType(true, false);
					break;
				// SfpParentId is the self-reference to the parent header.
				case EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpParentId:
					DesetupSyncCrewPolicyHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPolicyCategory":
					this.CrewPolicyCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity)entity;
					break;
				case "CrewPolicyDocument":
					this.CrewPolicyDocument = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity)entity;
					break;
				case "CrewPolicyHeader":
					this.CrewPolicyHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity)entity;
					break;
				case "CrewPolicyType":
					this.CrewPolicyType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity)entity;
					break;
				case "CrewMapTemplatePolicyHeaders":
					this.CrewMapTemplatePolicyHeaders.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity)entity);
					break;
				case "CrewPolicyDetails":
					this.CrewPolicyDetails.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity)entity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity)entity);
					break;
				case "CrewPolicyMgmtTypeMappings":
					this.CrewPolicyMgmtTypeMappings.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity)entity);
					break;
				case "CrewVesselPolicyMappings":
					this.CrewVesselPolicyMappings.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation object belonging to the field passed, and of the type of this entity. For N:1 fields, the IRelation object returned will return true for IsSelfReferencing(). Will return null if no relation is available for the passed in field name</summary>
		/// <param name="fieldName">Name of the field of which the IRelation object has to be obtained.</param>
		/// <returns>Implementation of the requested IRelation object if the entity has a relation for that fieldname, otherwise null.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than null.
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					toReturn.Add(Relations.CrewPolicyCategoryEntityUsingSfcId);
					break;
				case "CrewPolicyDocument":
					toReturn.Add(Relations.CrewPolicyDocumentEntityUsingSffId);
					break;
				case "CrewPolicyHeader":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfpIdSfpParentId);
					break;
				case "CrewPolicyType":
					toReturn.Add(Relations.CrewPolicyTypeEntityUsingSfgId);
					break;
				case "CrewMapTemplatePolicyHeaders":
					toReturn.Add(Relations.CrewMapTemplatePolicyHeaderEntityUsingSfpId);
					break;
				case "CrewPolicyDetails":
					toReturn.Add(Relations.CrewPolicyDetailEntityUsingSfpId);
					break;
				case "CrewPolicyHeaders":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfpParentId);
					break;
				case "CrewPolicyMgmtTypeMappings":
					toReturn.Add(Relations.CrewPolicyMgmtTypeMappingEntityUsingSfpId);
					break;
				case "CrewVesselPolicyMappings":
					toReturn.Add(Relations.CrewVesselPolicyMappingEntityUsingSfpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Determines whether a relation has to be marked as one way relation in the current state of this object. To be overriden in derived classes. In those classes, call test on base.</summary>
		/// <param name="propertyName">Name of the property of which the value is about to be read</param>
		/// <returns>true if the prefetch has to be traversed as one-way recursive, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int selectedOne=0;
			switch(propertyName)
			{
				default:
					if(selectedOne>0)
					{
						return true;
					}
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member entity reference to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the member entity to set, can be null</param>
		/// <param name="fieldName">Fieldname of the key field in this entity which represents the related entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					SetupSyncCrewPolicyCategory(relatedEntity);
					break;
				case "CrewPolicyDocument":
					SetupSyncCrewPolicyDocument(relatedEntity);
					break;
				case "CrewPolicyHeader":
					SetupSyncCrewPolicyHeader(relatedEntity);
					break;
				case "CrewPolicyType":
					SetupSyncCrewPolicyType(relatedEntity);
					break;
				case "CrewMapTemplatePolicyHeaders":
					this.CrewMapTemplatePolicyHeaders.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity)relatedEntity);
					break;
				case "CrewPolicyDetails":
					this.CrewPolicyDetails.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity)relatedEntity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity)relatedEntity);
					break;
				case "CrewPolicyMgmtTypeMappings":
					this.CrewPolicyMgmtTypeMappings.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity)relatedEntity);
					break;
				case "CrewVesselPolicyMappings":
					this.CrewVesselPolicyMappings.Add((EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity reference to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the member entity to unset, can be null</param>
		/// <param name="fieldName">Fieldname of the key field in this entity which represents the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the another entity to remove the references of the entity by reseting the FK fields.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategory":
					// Unset does not signal back to the related entity, which started the unset.
					// It only resets this entity's foreign key field.
					DesetupSyncCrewPolicyCategory(false, true);
					break;
				case "CrewPolicyDocument":
					DesetupSyncCrewPolicyDocument(false, true);
					break;
				case "CrewPolicyHeader":
					DesetupSyncCrewPolicyHeader(false, true);
					break;
				case "CrewPolicyType":
					DesetupSyncCrewPolicyType(false, true);
					break;
				case "CrewMapTemplatePolicyHeaders":
					this.PerformRelatedEntityRemoval(this.CrewMapTemplatePolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPolicyDetails":
					this.PerformRelatedEntityRemoval(this.CrewPolicyDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPolicyHeaders":
					this.PerformRelatedEntityRemoval(this.CrewPolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPolicyMgmtTypeMappings":
					this.PerformRelatedEntityRemoval(this.CrewPolicyMgmtTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselPolicyMappings":
					this.PerformRelatedEntityRemoval(this.CrewVesselPolicyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (it has a relationship with which are 1:n relationship, so which have been passed a list of IEntityCore objects.</summary>
		/// <returns>List of all entities this entity depends on</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities which depend on this entity (this entity has a relationship with which are n:1 /1:1 relationships, so which have been passed this entity in their constructor.</summary>
		/// <returns>List of all entities which depend on this entity</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPolicyCategory!=null)
			{
				toReturn.Add(_crewPolicyCategory);
			}
			if(_crewPolicyDocument!=null)
			{
				toReturn.Add(_crewPolicyDocument);
			}
			if(_crewPolicyHeader!=null)
			{
				toReturn.Add(_crewPolicyHeader);
			}
			if(_crewPolicyType!=null)
			{
				toReturn.Add(_crewPolicyType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections stored as member variables in this entity.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(CrewMapTemplatePolicyHeaders);
			toReturn.Add(CrewPolicyDetails);
			toReturn.Add(CrewPolicyHeaders);
			toReturn.Add(CrewPolicyMgmtTypeMappings);
			toReturn.Add(CrewVesselPolicyMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections are written as null, and so is everything related when this
				// entity is marked for deletion. After deserialization those members are therefore
				// null and are created again lazily.
				info.AddValue("_crewMapTemplatePolicyHeaders", ((_crewMapTemplatePolicyHeaders!=null) && (_crewMapTemplatePolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewMapTemplatePolicyHeaders:null);
				info.AddValue("_crewPolicyDetails", ((_crewPolicyDetails!=null) && (_crewPolicyDetails.Count>0) && !this.MarkedForDeletion)?_crewPolicyDetails:null);
				info.AddValue("_crewPolicyHeaders", ((_crewPolicyHeaders!=null) && (_crewPolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewPolicyHeaders:null);
				info.AddValue("_crewPolicyMgmtTypeMappings", ((_crewPolicyMgmtTypeMappings!=null) && (_crewPolicyMgmtTypeMappings.Count>0) && !this.MarkedForDeletion)?_crewPolicyMgmtTypeMappings:null);
				info.AddValue("_crewVesselPolicyMappings", ((_crewVesselPolicyMappings!=null) && (_crewVesselPolicyMappings.Count>0) && !this.MarkedForDeletion)?_crewVesselPolicyMappings:null);
				info.AddValue("_crewPolicyCategory", (!this.MarkedForDeletion?_crewPolicyCategory:null));
				info.AddValue("_crewPolicyDocument", (!this.MarkedForDeletion?_crewPolicyDocument:null));
				info.AddValue("_crewPolicyHeader", (!this.MarkedForDeletion?_crewPolicyHeader:null));
				info.AddValue("_crewPolicyType", (!this.MarkedForDeletion?_crewPolicyType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPolicyHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyHeaderRelations().GetAllRelations();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfcId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SffId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfgId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpAutoVersionNumber", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpIsActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpParentId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpVersionNumber", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _crewPolicyCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPolicyCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyCategoryPropertyChanged ), "CrewPolicyCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyCategoryEntityUsingSfcIdStatic, true, signalRelatedEntity, "CrewPolicyHeaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfcId } );		
			_crewPolicyCategory = null;
		}
		
		/// <summary>setups the sync logic for member _crewPolicyCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyCategory(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old entity is detached
			// first, which signals it and resets the key fields, and only then is the new one
			// attached.
			if(_crewPolicyCategory!=relatedEntity)
			{
				DesetupSyncCrewPolicyCategory(true, true);
				_crewPolicyCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPolicyCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyCategoryPropertyChanged ), "CrewPolicyCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyCategoryEntityUsingSfcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the RelatedEntityChanged event for the related entity in the member _crewPolicyCategory</summary>
		private void OnCrewPolicyCategoryPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewPolicyDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPolicyDocument, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyDocumentPropertyChanged ), "CrewPolicyDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyDocumentEntityUsingSffIdStatic, true, signalRelatedEntity, "CrewPolicyHeaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SffId } );		
			_crewPolicyDocument = null;
		}
		
		/// <summary>setups the sync logic for member _crewPolicyDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyDocument(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPolicyDocument!=relatedEntity)
			{
				DesetupSyncCrewPolicyDocument(true, true);
				_crewPolicyDocument = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPolicyDocument, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyDocumentPropertyChanged ), "CrewPolicyDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyDocumentEntityUsingSffIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the RelatedEntityChanged event for the related entity in the member _crewPolicyDocument</summary>
		private void OnCrewPolicyDocumentPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewPolicyHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPolicyHeader, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyHeaderEntityUsingSfpIdSfpParentIdStatic, true, signalRelatedEntity, "CrewPolicyHeaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpParentId } );		
			_crewPolicyHeader = null;
		}
		
		/// <summary>setups the sync logic for member _crewPolicyHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyHeader(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPolicyHeader!=relatedEntity)
			{
				DesetupSyncCrewPolicyHeader(true, true);
				_crewPolicyHeader = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPolicyHeader, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyHeaderEntityUsingSfpIdSfpParentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the RelatedEntityChanged event for the related entity in the member _crewPolicyHeader</summary>
		private void OnCrewPolicyHeaderPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _crewPolicyType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPolicyType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyTypePropertyChanged ), "CrewPolicyType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyTypeEntityUsingSfgIdStatic, true, signalRelatedEntity, "CrewPolicyHeaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfgId } );		
			_crewPolicyType = null;
		}
		
		/// <summary>setups the sync logic for member _crewPolicyType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPolicyType!=relatedEntity)
			{
				DesetupSyncCrewPolicyType(true, true);
				_crewPolicyType = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPolicyType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPolicyTypePropertyChanged ), "CrewPolicyType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyHeaderRelations.CrewPolicyTypeEntityUsingSfgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the RelatedEntityChanged event for the related entity in the member _crewPolicyType</summary>
		private void OnCrewPolicyTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a new field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMapTemplatePolicyHeaders()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMapTemplatePolicyHeaderFields.SfpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyDetails()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyDetailFields.SfpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyHeaders()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The child collection matches other headers whose SfpParentId equals this SfpId.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyHeaderFields.SfpParentId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyMgmtTypeMappings()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyMgmtTypeMappingFields.SfpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewVesselPolicyMappings()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselPolicyMappingFields.SfpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyCategory()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyCategoryFields.SfcId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfcId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyDocument()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyDocumentFields.SffId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SffId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyHeader()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The parent is found by matching its SfpId against this entity's SfpParentId.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyHeaderFields.SfpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfpParentId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPolicyType()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate( EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyTypeFields.SfgId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SfgId));
			return bucket;
		}


	
		/// <summary>Returns a new IEntityFactory2 instance which is specialized for creating these entities.</summary>
		/// <returns>a new instance of an IEntityFactory2</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues first. GetFromMemberEntityCollectionsQueue must dequeue in
			// this same order, and CreateMemberEntityCollectionsQueue must consume the required
			// flags in the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewMapTemplatePolicyHeaders);
			collectionsQueue.Enqueue(_crewPolicyDetails);
			collectionsQueue.Enqueue(_crewPolicyHeaders);
			collectionsQueue.Enqueue(_crewPolicyMgmtTypeMappings);
			collectionsQueue.Enqueue(_crewVesselPolicyMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewMapTemplatePolicyHeaders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity>) collectionsQueue.Dequeue();
			_crewPolicyDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity>) collectionsQueue.Dequeue();
			_crewPolicyHeaders = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity>) collectionsQueue.Dequeue();
			_crewPolicyMgmtTypeMappings = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity>) collectionsQueue.Dequeue();
			_crewVesselPolicyMappings = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_crewMapTemplatePolicyHeaders != null);
			toReturn |=(_crewPolicyDetails != null);
			toReturn |=(_crewPolicyHeaders != null);
			toReturn |=(_crewPolicyMgmtTypeMappings != null);
			toReturn |=(_crewVesselPolicyMappings != null);
			// Any collection that has been created counts as populated, even when it is empty.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is dequeued in the same order as the collections below. A false
			// flag enqueues null in that slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyMgmtTypeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselPolicyMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPolicyCategory", _crewPolicyCategory);
			toReturn.Add("CrewPolicyDocument", _crewPolicyDocument);
			toReturn.Add("CrewPolicyHeader", _crewPolicyHeader);
			toReturn.Add("CrewPolicyType", _crewPolicyType);
			toReturn.Add("CrewMapTemplatePolicyHeaders", _crewMapTemplatePolicyHeaders);
			toReturn.Add("CrewPolicyDetails", _crewPolicyDetails);
			toReturn.Add("CrewPolicyHeaders", _crewPolicyHeaders);
			toReturn.Add("CrewPolicyMgmtTypeMappings", _crewPolicyMgmtTypeMappings);
			toReturn.Add("CrewVesselPolicyMappings", _crewVesselPolicyMappings);
			return toReturn;
		}

	
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyHeaderRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyHeaderRelations(); }
		}

		/// <summary>Returns the name of the user defined name of the CustomProperty list</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}  
		}



		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMapTemplatePolicyHeaders
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewMapTemplatePolicyHeaders");
				// relationsForField[0] relies on GetRelationsForField returning exactly one
				// relation for this name. An unknown name gives an empty collection, and indexing
				// it would fail.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMapTemplatePolicyHeaderEntity, 0, null, null, null, null, "CrewMapTemplatePolicyHeaders", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyDetails
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyDetails");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDetailEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDetailEntity, 0, null, null, null, null, "CrewPolicyDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyHeaders
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyHeaders");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeaders", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyMgmtTypeMappings
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyMgmtTypeMappings");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyMgmtTypeMappingEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyMgmtTypeMappingEntity, 0, null, null, null, null, "CrewPolicyMgmtTypeMappings", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewVesselPolicyMappings
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewVesselPolicyMappings");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselPolicyMappingEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselPolicyMappingEntity, 0, null, null, null, null, "CrewVesselPolicyMappings", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyCategory
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyCategory");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyCategoryEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryEntity, 0, null, null, null, null, "CrewPolicyCategory", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyDocument
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyDocument");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDocumentEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, 0, null, null, null, null, "CrewPolicyDocument", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyHeader
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyHeader");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeader", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyType
		{
			get
			{
				var relationsForField = GetRelationsForField("CrewPolicyType");
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyTypeEntityFactory))) , (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)relationsForField[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTypeEntity, 0, null, null, null, null, "CrewPolicyType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
	
		/// <summary>Returns the user defined name of the CustomProperty list</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}  
		}

		/// <summary>Gets the custom properties for the field.</summary>
		/// <returns>The custom properties for the field.</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		


		/// <summary> The Rowguid property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary> The SfcId property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfcId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfcId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfcId, value); }
		}

		/// <summary> The SffId property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SffId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SffId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SffId, value); }
		}

		/// <summary> The SfgId property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfgId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfgId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfgId, value); }
		}

		/// <summary> The SfpAutoVersionNumber property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpAutoVersionNumber
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpAutoVersionNumber, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpAutoVersionNumber, value); }
		}

		/// <summary> The SfpCreatedBy property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpCreatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpCreatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpCreatedBy, value); }
		}

		/// <summary> The SfpCreatedOn property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.DateTime SfpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpCreatedOn, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpCreatedOn, value); }
		}

		/// <summary> The SfpDeleted property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> SfpDeleted
		{
			// SfpDeleted is nullable, so it is read with the second argument false, unlike the
			// other fields.
			get { return (System.Nullable<System.Boolean>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpDeleted, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpDeleted, value); }
		}

		/// <summary> The SfpDescription property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpDescription
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpDescription, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpDescription, value); }
		}

		/// <summary> The SfpId property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpId, value); }
		}

		/// <summary> The SfpIsActive property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.Boolean SfpIsActive
		{
			get { return (System.Boolean)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpIsActive, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpIsActive, value); }
		}

		/// <summary> The SfpName property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpName
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpName, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpName, value); }
		}

		/// <summary> The SfpParentId property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpParentId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpParentId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpParentId, value); }
		}

		/// <summary> The SfpUpdatedBy property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpUpdatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpUpdatedBy, value); }
		}

		/// <summary> The SfpUpdatedOn property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.DateTime SfpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpUpdatedOn, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpUpdatedOn, value); }
		}

		/// <summary> The SfpVersionNumber property of the Entity CrewPolicyHeader<br/><br/>
		/// </summary>
		public virtual System.String SfpVersionNumber
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpVersionNumber, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.CrewPolicyHeaderFieldIndex.SfpVersionNumber, value); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'CrewMapTemplatePolicyHeader.CrewPolicyHeader - CrewPolicyHeader.CrewMapTemplatePolicyHeaders (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity> CrewMapTemplatePolicyHeaders
		{
			// The collection is created on first access, so reading this property always gives a
			// non-null collection.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMapTemplatePolicyHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory>("CrewPolicyHeader", true, false, ref _crewMapTemplatePolicyHeaders); }
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyDetail.CrewPolicyHeader - CrewPolicyHeader.CrewPolicyDetails (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity> CrewPolicyDetails
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDetailEntityFactory>("CrewPolicyHeader", true, false, ref _crewPolicyDetails); }
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyHeader.CrewPolicyHeader - CrewPolicyHeader.CrewPolicyHeaders (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity> CrewPolicyHeaders
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory>("CrewPolicyHeader", true, false, ref _crewPolicyHeaders); }
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyMgmtTypeMapping.CrewPolicyHeader - CrewPolicyHeader.CrewPolicyMgmtTypeMappings (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity> CrewPolicyMgmtTypeMappings
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyMgmtTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyMgmtTypeMappingEntityFactory>("CrewPolicyHeader", true, false, ref _crewPolicyMgmtTypeMappings); }
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'CrewVesselPolicyMapping.CrewPolicyHeader - CrewPolicyHeader.CrewVesselPolicyMappings (m:1)'</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity> CrewVesselPolicyMappings
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselPolicyMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselPolicyMappingEntityFactory>("CrewPolicyHeader", true, false, ref _crewVesselPolicyMappings); }
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyHeader.CrewPolicyCategory - CrewPolicyCategory.CrewPolicyHeaders (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyCategoryEntity CrewPolicyCategory
		{
			get { return _crewPolicyCategory; }
			set
			{
				// During deserialization the link is rebuilt directly, without the base
				// navigator's signalling back to the related entity.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPolicyCategory(value);
				}
				else
				{
					// The string "CrewPolicyHeaders" is the name of the collection on the related
					// side that this entity is added to or removed from.
					base.SetSingleRelatedEntityNavigator(value, "CrewPolicyHeaders", "CrewPolicyCategory", _crewPolicyCategory, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyHeader.CrewPolicyDocument - CrewPolicyDocument.CrewPolicyHeaders (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyDocumentEntity CrewPolicyDocument
		{
			get { return _crewPolicyDocument; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPolicyDocument(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPolicyHeaders", "CrewPolicyDocument", _crewPolicyDocument, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyHeader.CrewPolicyHeader - CrewPolicyHeader.CrewPolicyHeaders (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity CrewPolicyHeader
		{
			get { return _crewPolicyHeader; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPolicyHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPolicyHeaders", "CrewPolicyHeader", _crewPolicyHeader, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewPolicyHeader.CrewPolicyType - CrewPolicyType.CrewPolicyHeaders (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyTypeEntity CrewPolicyType
		{
			get { return _crewPolicyType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPolicyType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewPolicyHeaders", "CrewPolicyType", _crewPolicyType, true); 
				}
			}
		}
		/// <summary>CustomProperty. Readonly property</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>CustomProperty. Readonly property</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>CustomProperty. Readonly property</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity; }
		}

		#endregion
	
		
		#region Custom Entity code

		/// <summary>
		/// Called after initializing of an EntityClasses are completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only on a real change of state, so repeated validations with
                // the same outcome do not notify listeners.
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs the validation rules. 
        /// </summary>
        /// <returns>True if the entity was successfully validated. Otherwise, false.</returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field passes. A failing
            // rule records its error under the rule's key, which must be a field name so
            // property-changed listeners can match it. Passing rules do not clear errors left by
            // earlier runs.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is taken from the base error store, not from the rule results alone. Errors
            // set elsewhere, for example through SetRelatedEntityFieldError, also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

		#region Auditing

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            
            // Audit fields are picked by name suffix and not by index. Any field whose name ends
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column
            // changes whether it is audited.
            var auditing = 
                from fieldName in Fields.GetFieldNames()
                where 
                    fieldName.EndsWith("CreatedBy") ||
                    fieldName.EndsWith("CreatedOn") ||
                    fieldName.EndsWith("UpdatedBy") ||
                    fieldName.EndsWith("UpdatedOn")
                select fieldName;

            foreach (var fieldName in auditing)
            {
                // Created fields are written only while the entity is new. Updated fields are
                // written on every save, including the first.
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no id, the by-field keeps its previous value and
                    // is not cleared. The on-field is always set to local time.
                    if(contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                if(fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if(fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }


		#endregion
		#region Save
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Auditing runs before validation, so any rule that checks the created or updated
            // fields sees the values stamped here. Setting ByPassAutoAuditing leaves those fields
            // exactly as the caller set them.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation throws, which aborts the save. Every per-field error is joined
            // into the message, one per line.
            if (!ValidateThis())
            {
                System.Text.StringBuilder messageError = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorTypeInfo in DataErrorInfoErrorsPerField)
                    {
                        messageError.Append(System.Environment.NewLine);
                        messageError.Append(errorTypeInfo.Value);
                    }
                }
                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    System.Environment.NewLine + messageError.ToString(), this);
            }

            // Key generation runs only for a new entity with exactly one primary key field of type
            // string whose value is still null. A key set by the caller is left alone, and
            // composite or non-string keys are never generated here. The generator is also asked
            // whether this entity follows the standard identifier scheme before it produces a
            // value.
            if (IsNew)
            {
                //we check if a primary key should be generated for the entity.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //Only accept string types
                    if (PrimaryKeyFields[0]. DataType == typeof(System.String) && PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        if (keyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var primaryKeyValue = keyGenerator.GeneratePrimaryKey(this);

                            PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Sets error message to the related entity.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#endregion

        #region Nested Types

        /// <summary>
        /// These names match the strings used by the relation switches above and must stay in step
        /// with them.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewPolicyCategory = "CrewPolicyCategory";
            public static readonly string CrewPolicyDocument = "CrewPolicyDocument";
            public static readonly string CrewPolicyHeader = "CrewPolicyHeader";
            public static readonly string CrewPolicyType = "CrewPolicyType";
            public static readonly string CrewMapTemplatePolicyHeaders = "CrewMapTemplatePolicyHeaders";
            public static readonly string CrewPolicyDetails = "CrewPolicyDetails";
            public static readonly string CrewPolicyHeaders = "CrewPolicyHeaders";
            public static readonly string CrewPolicyMgmtTypeMappings = "CrewPolicyMgmtTypeMappings";
            public static readonly string CrewVesselPolicyMappings = "CrewVesselPolicyMappings";
 
        }

        #endregion
	}
}
