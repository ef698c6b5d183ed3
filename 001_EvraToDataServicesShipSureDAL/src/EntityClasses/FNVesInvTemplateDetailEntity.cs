using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;


using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNVesInvTemplateDetail'.<br/><br/></summary>
	[Serializable]
	public class FNVesInvTemplateDetailEntity : CommonEntityBase
	{
		private EntityCollection<FnVesInvtemplateLogoEntity> _fnVesInvtemplateLogos;
		private FNVesInvFooterTypeEntity _fNVesInvFooterType;
		private FNVesInvFooterTypeEntity _fnvesInvFooterType1;
		private FNVesInvFooterTypeEntity _fnvesInvFooterType2;
		private FNVesInvFooterTypeEntity _fnvesInvFooterType3;
		private FNVesInvTemplateTypeEntity _fNVesInvTemplateType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FNVesInvTemplateDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}		

		/// <summary> CTor</summary>
		public FNVesInvTemplateDetailEntity():base("FNVesInvTemplateDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNVesInvTemplateDetailEntity(IEntityFields2 fields):base("FNVesInvTemplateDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNVesInvTemplateDetailEntity</param>
		public FNVesInvTemplateDetailEntity(IValidator validator):base("FNVesInvTemplateDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vtdId">PK value for FNVesInvTemplateDetail which data should be fetched into this FNVesInvTemplateDetail object</param>
		public FNVesInvTemplateDetailEntity(System.String vtdId):base("FNVesInvTemplateDetailEntity")
		{
			InitClassEmpty(null, null);
			VtdId = vtdId;
		}

		/// <summary> CTor</summary>
		/// <param name="vtdId">PK value for FNVesInvTemplateDetail which data should be fetched into this FNVesInvTemplateDetail object</param>
		/// <param name="validator">The custom validator object for this FNVesInvTemplateDetailEntity</param>
		public FNVesInvTemplateDetailEntity(System.String vtdId, IValidator validator):base("FNVesInvTemplateDetailEntity")
		{
			InitClassEmpty(validator, null);
			VtdId = vtdId;
		}

		/// <summary> CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected FNVesInvTemplateDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnVesInvtemplateLogos = (EntityCollection<FnVesInvtemplateLogoEntity>)info.GetValue("_fnVesInvtemplateLogos", typeof(EntityCollection<FnVesInvtemplateLogoEntity>));
				_fNVesInvFooterType = (FNVesInvFooterTypeEntity)info.GetValue("_fNVesInvFooterType", typeof(FNVesInvFooterTypeEntity));
				if(_fNVesInvFooterType!=null)
				{
					_fNVesInvFooterType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fnvesInvFooterType1 = (FNVesInvFooterTypeEntity)info.GetValue("_fnvesInvFooterType1", typeof(FNVesInvFooterTypeEntity));
				if(_fnvesInvFooterType1!=null)
				{
					_fnvesInvFooterType1.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fnvesInvFooterType2 = (FNVesInvFooterTypeEntity)info.GetValue("_fnvesInvFooterType2", typeof(FNVesInvFooterTypeEntity));
				if(_fnvesInvFooterType2!=null)
				{
					_fnvesInvFooterType2.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fnvesInvFooterType3 = (FNVesInvFooterTypeEntity)info.GetValue("_fnvesInvFooterType3", typeof(FNVesInvFooterTypeEntity));
				if(_fnvesInvFooterType3!=null)
				{
					_fnvesInvFooterType3.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fNVesInvTemplateType = (FNVesInvTemplateTypeEntity)info.GetValue("_fNVesInvTemplateType", typeof(FNVesInvTemplateTypeEntity));
				if(_fNVesInvTemplateType!=null)
				{
					_fNVesInvTemplateType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNVesInvTemplateDetailFieldIndex)fieldIndex)
			{
				case FNVesInvTemplateDetailFieldIndex.VftId1:
					DesetupSyncFNVesInvFooterType(true, false);
					break;
				case FNVesInvTemplateDetailFieldIndex.VftId2:
					DesetupSyncFnvesInvFooterType1(true, false);
					break;
				case FNVesInvTemplateDetailFieldIndex.VftId3:
					DesetupSyncFnvesInvFooterType2(true, false);
					break;
				case FNVesInvTemplateDetailFieldIndex.VftId4:
					DesetupSyncFnvesInvFooterType3(true, false);
					break;
				case FNVesInvTemplateDetailFieldIndex.VttId:
					DesetupSyncFNVesInvTemplateType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNVesInvFooterType":
					this.FNVesInvFooterType = (FNVesInvFooterTypeEntity)entity;
					break;
				case "FnvesInvFooterType1":
					this.FnvesInvFooterType1 = (FNVesInvFooterTypeEntity)entity;
					break;
				case "FnvesInvFooterType2":
					this.FnvesInvFooterType2 = (FNVesInvFooterTypeEntity)entity;
					break;
				case "FnvesInvFooterType3":
					this.FnvesInvFooterType3 = (FNVesInvFooterTypeEntity)entity;
					break;
				case "FNVesInvTemplateType":
					this.FNVesInvTemplateType = (FNVesInvTemplateTypeEntity)entity;
					break;
				case "FnVesInvtemplateLogos":
					this.FnVesInvtemplateLogos.Add((FnVesInvtemplateLogoEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Determines whether the specified relation is a one-way relation for this entity. For example, if it returns true for a relation registered with fieldName FNVesInvFooterType, the FNVesInvFooterType property should be a singleton due to an additional filter or due to the type of the relation</summary>
		/// <param name="propertyName">Name of the property described in the mapping for a given referenced entity as seen from this entity.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the object relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{ 
			switch(fieldName)
			{
				case "FNVesInvFooterType":
					SetupSyncFNVesInvFooterType(relatedEntity);
					break;
				case "FnvesInvFooterType1":
					SetupSyncFnvesInvFooterType1(relatedEntity);
					break;
				case "FnvesInvFooterType2":
					SetupSyncFnvesInvFooterType2(relatedEntity);
					break;
				case "FnvesInvFooterType3":
					SetupSyncFnvesInvFooterType3(relatedEntity);
					break;
				case "FNVesInvTemplateType":
					SetupSyncFNVesInvTemplateType(relatedEntity);
					break;
				case "FnVesInvtemplateLogos":
					this.FnVesInvtemplateLogos.Add((FnVesInvtemplateLogoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the internal parameter related to the fieldname passed, and the other side (if applicable) of the relation.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNVesInvFooterType":
					DesetupSyncFNVesInvFooterType(false, true);
					break;
				case "FnvesInvFooterType1":
					DesetupSyncFnvesInvFooterType1(false, true);
					break;
				case "FnvesInvFooterType2":
					DesetupSyncFnvesInvFooterType2(false, true);
					break;
				case "FnvesInvFooterType3":
					DesetupSyncFnvesInvFooterType3(false, true);
					break;
				case "FNVesInvTemplateType":
					DesetupSyncFNVesInvTemplateType(false, true);
					break;
				case "FnVesInvtemplateLogos":
					base.PerformRelatedEntityRemoval(this.FnVesInvtemplateLogos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all the EntityBase2 derived objects which are 1:1 or m:1 related to this entity and which are depending on this entity.</summary>
		/// <returns>Empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all the EntityBase2 derived objects which are 1:1 or m:1 related to this entity and which this entity depends on.</summary>
		/// <returns>A list of all related entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNVesInvFooterType!=null)
			{
				toReturn.Add(_fNVesInvFooterType);
			}
			if(_fnvesInvFooterType1!=null)
			{
				toReturn.Add(_fnvesInvFooterType1);
			}
			if(_fnvesInvFooterType2!=null)
			{
				toReturn.Add(_fnvesInvFooterType2);
			}
			if(_fnvesInvFooterType3!=null)
			{
				toReturn.Add(_fnvesInvFooterType3);
			}
			if(_fNVesInvTemplateType!=null)
			{
				toReturn.Add(_fNVesInvTemplateType);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (not recursive)</summary>
		/// <returns>Collection with 1 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnVesInvtemplateLogos);
			return toReturn;
		}

		#if !CF
		/// <summary>Serializes the data in the specified info object and from this instance</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fnVesInvtemplateLogos", ((_fnVesInvtemplateLogos!=null) && (_fnVesInvtemplateLogos.Count>0) && !this.MarkedForDeletion) ? _fnVesInvtemplateLogos : null);
				info.AddValue("_fNVesInvFooterType", (!this.MarkedForDeletion?_fNVesInvFooterType:null));
				info.AddValue("_fnvesInvFooterType1", (!this.MarkedForDeletion?_fnvesInvFooterType1:null));
				info.AddValue("_fnvesInvFooterType2", (!this.MarkedForDeletion?_fnvesInvFooterType2:null));
				info.AddValue("_fnvesInvFooterType3", (!this.MarkedForDeletion?_fnvesInvFooterType3:null));
				info.AddValue("_fNVesInvTemplateType", (!this.MarkedForDeletion?_fNVesInvTemplateType:null));
			}
			base.GetObjectData(info, context);
		}
		#endif

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new FNVesInvTemplateDetailRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity(ies) of type 'FnVesInvtemplateLogoEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnVesInvtemplateLogos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnVesInvtemplateLogoFields.VtdId, null, ComparisonOperator.Equal, this.VtdId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FNVesInvFooterTypeEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNVesInvFooterType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNVesInvFooterTypeFields.VftId, null, ComparisonOperator.Equal, this.VftId1));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FNVesInvFooterTypeEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnvesInvFooterType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNVesInvFooterTypeFields.VftId, null, ComparisonOperator.Equal, this.VftId2));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FNVesInvFooterTypeEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnvesInvFooterType2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNVesInvFooterTypeFields.VftId, null, ComparisonOperator.Equal, this.VftId3));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FNVesInvFooterTypeEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnvesInvFooterType3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNVesInvFooterTypeFields.VftId, null, ComparisonOperator.Equal, this.VftId4));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FNVesInvTemplateTypeEntity', using the relation specified by the navigator</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used in combination with e.g. a dataaccess call</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNVesInvTemplateType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNVesInvTemplateTypeFields.VttId, null, ComparisonOperator.Equal, this.VttId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of producing instances of EntityType this instance is in</summary>
		/// <returns>IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvTemplateDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue for deserialization processing in child classes</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fnVesInvtemplateLogos);
		}

		/// <summary>Gets from the collections queue the member entity collections for deserialization processing in child classes</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnVesInvtemplateLogos = (EntityCollection<FnVesInvtemplateLogoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections. This method is used by the serializer to determine which collections to write to disk during serialization.</summary>
		/// <returns>true if there are populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_fnVesInvtemplateLogos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates for each member entity collection a corresponding collection object and adds that to the queue. Used by serializer. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue containing bools which indicate for each collection in the other queue if it should be constructed.</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnVesInvtemplateLogoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnVesInvtemplateLogoEntityFactory))) : null);
		}

		/// <summary>Gets a collection of the related entities for this entity. It also returned the related entities of the related entities.</summary>
		/// <returns>Collection with 1 or more IEntity2 objects, referenced by this entity directly or indirectly.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNVesInvFooterType", _fNVesInvFooterType);
			toReturn.Add("FnvesInvFooterType1", _fnvesInvFooterType1);
			toReturn.Add("FnvesInvFooterType2", _fnvesInvFooterType2);
			toReturn.Add("FnvesInvFooterType3", _fnvesInvFooterType3);
			toReturn.Add("FNVesInvTemplateType", _fNVesInvTemplateType);
			toReturn.Add("FnVesInvtemplateLogos", _fnVesInvtemplateLogos);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new FNVesInvTemplateDetailEntity.</summary>
		/// <param name="validator">The validator object for this FNVesInvTemplateDetailEntity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Initializes the custom property hashtables, e.g. _customProperties and _fieldsCustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VftId1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VftId2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VftId3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VftId4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdAdditionalDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdFooterText1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdFooterText2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdFooterText3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdFooterText4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdHeaderDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdHeaderText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdInitial", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdTemplateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttLogo", fieldHashtable);
		}
		
		/// <summary>Sets the related entity property of the entity passed as related (target), in this entity, specified by propertyName. This method desynchronizes that target entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNVesInvFooterType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNVesInvFooterType, new PropertyChangedEventHandler( OnFNVesInvFooterTypePropertyChanged ), "FNVesInvFooterType", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId1Static, true, signalRelatedEntity, "FNVesInvTemplateDetails", resetFKFields, new int[] { (int)FNVesInvTemplateDetailFieldIndex.VftId1 } );		
			_fNVesInvFooterType = null;
		}
		
		/// <summary>setups the sync logic for member _fNVesInvFooterType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNVesInvFooterType(IEntityCore relatedEntity)
		{
			if(_fNVesInvFooterType!=relatedEntity)
			{		
				DesetupSyncFNVesInvFooterType(true, true);
				_fNVesInvFooterType = (FNVesInvFooterTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNVesInvFooterType, new PropertyChangedEventHandler( OnFNVesInvFooterTypePropertyChanged ), "FNVesInvFooterType", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId1Static, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications from the entity it's syncing with.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEvent data.</param>
		private void OnFNVesInvFooterTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property of the entity passed as related (target), in this entity, specified by propertyName. This method desynchronizes that target entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnvesInvFooterType1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnvesInvFooterType1, new PropertyChangedEventHandler( OnFnvesInvFooterType1PropertyChanged ), "FnvesInvFooterType1", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId2Static, true, signalRelatedEntity, "FnvesInvTemplateDetails1", resetFKFields, new int[] { (int)FNVesInvTemplateDetailFieldIndex.VftId2 } );		
			_fnvesInvFooterType1 = null;
		}
		
		/// <summary>setups the sync logic for member _fnvesInvFooterType1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnvesInvFooterType1(IEntityCore relatedEntity)
		{
			if(_fnvesInvFooterType1!=relatedEntity)
			{		
				DesetupSyncFnvesInvFooterType1(true, true);
				_fnvesInvFooterType1 = (FNVesInvFooterTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnvesInvFooterType1, new PropertyChangedEventHandler( OnFnvesInvFooterType1PropertyChanged ), "FnvesInvFooterType1", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId2Static, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications from the entity it's syncing with.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEvent data.</param>
		private void OnFnvesInvFooterType1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property of the entity passed as related (target), in this entity, specified by propertyName. This method desynchronizes that target entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnvesInvFooterType2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnvesInvFooterType2, new PropertyChangedEventHandler( OnFnvesInvFooterType2PropertyChanged ), "FnvesInvFooterType2", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId3Static, true, signalRelatedEntity, "FnvesInvTemplateDetails2", resetFKFields, new int[] { (int)FNVesInvTemplateDetailFieldIndex.VftId3 } );		
			_fnvesInvFooterType2 = null;
		}
		
		/// <summary>setups the sync logic for member _fnvesInvFooterType2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnvesInvFooterType2(IEntityCore relatedEntity)
		{
			if(_fnvesInvFooterType2!=relatedEntity)
			{		
				DesetupSyncFnvesInvFooterType2(true, true);
				_fnvesInvFooterType2 = (FNVesInvFooterTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnvesInvFooterType2, new PropertyChangedEventHandler( OnFnvesInvFooterType2PropertyChanged ), "FnvesInvFooterType2", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId3Static, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications from the entity it's syncing with.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEvent data.</param>
		private void OnFnvesInvFooterType2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property of the entity passed as related (target), in this entity, specified by propertyName. This method desynchronizes that target entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnvesInvFooterType3(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnvesInvFooterType3, new PropertyChangedEventHandler( OnFnvesInvFooterType3PropertyChanged ), "FnvesInvFooterType3", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId4Static, true, signalRelatedEntity, "FnvesInvTemplateDetails3", resetFKFields, new int[] { (int)FNVesInvTemplateDetailFieldIndex.VftId4 } );		
			_fnvesInvFooterType3 = null;
		}
		
		/// <summary>setups the sync logic for member _fnvesInvFooterType3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnvesInvFooterType3(IEntityCore relatedEntity)
		{
			if(_fnvesInvFooterType3!=relatedEntity)
			{		
				DesetupSyncFnvesInvFooterType3(true, true);
				_fnvesInvFooterType3 = (FNVesInvFooterTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnvesInvFooterType3, new PropertyChangedEventHandler( OnFnvesInvFooterType3PropertyChanged ), "FnvesInvFooterType3", StaticFNVesInvTemplateDetailRelations.FNVesInvFooterTypeEntityUsingVftId4Static, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications from the entity it's syncing with.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEvent data.</param>
		private void OnFnvesInvFooterType3PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property of the entity passed as related (target), in this entity, specified by propertyName. This method desynchronizes that target entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNVesInvTemplateType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNVesInvTemplateType, new PropertyChangedEventHandler( OnFNVesInvTemplateTypePropertyChanged ), "FNVesInvTemplateType", StaticFNVesInvTemplateDetailRelations.FNVesInvTemplateTypeEntityUsingVttIdStatic, true, signalRelatedEntity, "FNVesInvTemplateDetails", resetFKFields, new int[] { (int)FNVesInvTemplateDetailFieldIndex.VttId } );		
			_fNVesInvTemplateType = null;
		}
		
		/// <summary>setups the sync logic for member _fNVesInvTemplateType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNVesInvTemplateType(IEntityCore relatedEntity)
		{
			if(_fNVesInvTemplateType!=relatedEntity)
			{		
				DesetupSyncFNVesInvTemplateType(true, true);
				_fNVesInvTemplateType = (FNVesInvTemplateTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNVesInvTemplateType, new PropertyChangedEventHandler( OnFNVesInvTemplateTypePropertyChanged ), "FNVesInvTemplateType", StaticFNVesInvTemplateDetailRelations.FNVesInvTemplateTypeEntityUsingVttIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications from the entity it's syncing with.</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The PropertyChangedEvent data.</param>
		private void OnFNVesInvTemplateTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary>Creates a new IRelationCollection object with the relations of this entity to other entity.</summary>
		/// <returns>Relations of this entity to other entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)  
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FNVesInvFooterType":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FNVesInvFooterTypeEntityUsingVftId1);
					break;
				case "FnvesInvFooterType1":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FNVesInvFooterTypeEntityUsingVftId2);
					break;
				case "FnvesInvFooterType2":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FNVesInvFooterTypeEntityUsingVftId3);
					break;
				case "FnvesInvFooterType3":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FNVesInvFooterTypeEntityUsingVftId4);
					break;
				case "FNVesInvTemplateType":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FNVesInvTemplateTypeEntityUsingVttId);
					break;
				case "FnVesInvtemplateLogos":
					relations.Add(FNVesInvTemplateDetailEntity.Relations.FnVesInvtemplateLogoEntityUsingVtdId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNVesInvTemplateDetailRelations Relations { get { return new FNVesInvTemplateDetailRelations(); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnVesInvtemplateLogo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnVesInvtemplateLogos
		{
			get { return new PrefetchPathElement2(new EntityCollection<FnVesInvtemplateLogoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnVesInvtemplateLogoEntityFactory))), (IEntityRelation)GetRelationsForField("FnVesInvtemplateLogos")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FnVesInvtemplateLogoEntity, 0, null, null, null, null, "FnVesInvtemplateLogos", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvFooterType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNVesInvFooterType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvFooterTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FNVesInvFooterType")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FNVesInvFooterTypeEntity, 0, null, null, null, null, "FNVesInvFooterType", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvFooterType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnvesInvFooterType1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvFooterTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnvesInvFooterType1")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FNVesInvFooterTypeEntity, 0, null, null, null, null, "FnvesInvFooterType1", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvFooterType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnvesInvFooterType2
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvFooterTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnvesInvFooterType2")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FNVesInvFooterTypeEntity, 0, null, null, null, null, "FnvesInvFooterType2", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvFooterType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnvesInvFooterType3
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvFooterTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnvesInvFooterType3")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FNVesInvFooterTypeEntity, 0, null, null, null, null, "FnvesInvFooterType3", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvTemplateType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNVesInvTemplateType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNVesInvTemplateTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FNVesInvTemplateType")[0], (int)EntityType.FNVesInvTemplateDetailEntity, (int)EntityType.FNVesInvTemplateTypeEntity, 0, null, null, null, null, "FNVesInvTemplateType", RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FNVesInvTemplateDetailEntity.CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNVesInvTemplateDetailEntity.FieldsCustomProperties;} }

		#endregion

		/// <summary>The CmpId property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.CmpId, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.CmpId, value); }
		}

		/// <summary>The Rowguid property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNVesInvTemplateDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VftId1 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VftId1
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VftId1, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VftId1, value); }
		}

		/// <summary>The VftId2 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VftId2
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VftId2, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VftId2, value); }
		}

		/// <summary>The VftId3 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VftId3
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VftId3, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VftId3, value); }
		}

		/// <summary>The VftId4 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VftId4
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VftId4, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VftId4, value); }
		}

		/// <summary>The VtdAdditionalDetail property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdAdditionalDetail
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdAdditionalDetail, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdAdditionalDetail, value); }
		}

		/// <summary>The VtdCreatedBy property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdCreatedBy
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdCreatedBy, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdCreatedBy, value); }
		}

		/// <summary>The VtdCreatedOn property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.DateTime VtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdCreatedOn, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdCreatedOn, value); }
		}

		/// <summary>The VtdFooterText1 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdFooterText1
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText1, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText1, value); }
		}

		/// <summary>The VtdFooterText2 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdFooterText2
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText2, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText2, value); }
		}

		/// <summary>The VtdFooterText3 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdFooterText3
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText3, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText3, value); }
		}

		/// <summary>The VtdFooterText4 property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdFooterText4
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText4, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdFooterText4, value); }
		}

		/// <summary>The VtdHeaderDescription property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.Boolean VtdHeaderDescription
		{
			get { return (System.Boolean)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdHeaderDescription, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdHeaderDescription, value); }
		}

		/// <summary>The VtdHeaderText property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdHeaderText
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdHeaderText, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdHeaderText, value); }
		}

		/// <summary>The VtdId property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdId
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdId, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdId, value); }
		}

		/// <summary>The VtdInitial property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.Boolean VtdInitial
		{
			get { return (System.Boolean)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdInitial, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdInitial, value); }
		}

		/// <summary>The VtdIsDeleted property of the Entity FNVesInvTemplateDetail</summary>
		public virtual Nullable<System.Boolean> VtdIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdIsDeleted, false); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdIsDeleted, value); }
		}

		/// <summary>The VtdTemplateName property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdTemplateName
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdTemplateName, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdTemplateName, value); }
		}

		/// <summary>The VtdText property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdText
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdText, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdText, value); }
		}

		/// <summary>The VtdUpdatedBy property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VtdUpdatedBy
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedBy, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedBy, value); }
		}

		/// <summary>The VtdUpdatedOn property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.DateTime VtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedOn, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VtdUpdatedOn, value); }
		}

		/// <summary>The VttId property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.String VttId
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateDetailFieldIndex.VttId, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VttId, value); }
		}

		/// <summary>The VttLogo property of the Entity FNVesInvTemplateDetail</summary>
		public virtual System.Byte[] VttLogo
		{
			get { return (System.Byte[])GetValue((int)FNVesInvTemplateDetailFieldIndex.VttLogo, true); }
			set	{ SetValue((int)FNVesInvTemplateDetailFieldIndex.VttLogo, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FnVesInvtemplateLogoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FnVesInvtemplateLogoEntity))]
		public virtual EntityCollection<FnVesInvtemplateLogoEntity> FnVesInvtemplateLogos
		{ get { return GetOrCreateEntityCollection<FnVesInvtemplateLogoEntity, FnVesInvtemplateLogoEntityFactory>("FNVesInvTemplateDetail", true, false, ref _fnVesInvtemplateLogos); } }

		/// <summary>Gets / sets related entity of type 'FNVesInvFooterTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNVesInvFooterTypeEntity FNVesInvFooterType
		{
			get { return _fNVesInvFooterType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNVesInvFooterType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNVesInvTemplateDetails", "FNVesInvFooterType", _fNVesInvFooterType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNVesInvFooterTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNVesInvFooterTypeEntity FnvesInvFooterType1
		{
			get { return _fnvesInvFooterType1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnvesInvFooterType1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnvesInvTemplateDetails1", "FnvesInvFooterType1", _fnvesInvFooterType1, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNVesInvFooterTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNVesInvFooterTypeEntity FnvesInvFooterType2
		{
			get { return _fnvesInvFooterType2; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnvesInvFooterType2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnvesInvTemplateDetails2", "FnvesInvFooterType2", _fnvesInvFooterType2, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNVesInvFooterTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNVesInvFooterTypeEntity FnvesInvFooterType3
		{
			get { return _fnvesInvFooterType3; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnvesInvFooterType3(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnvesInvTemplateDetails3", "FnvesInvFooterType3", _fnvesInvFooterType3, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNVesInvTemplateTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNVesInvTemplateTypeEntity FNVesInvTemplateType
		{
			get { return _fNVesInvTemplateType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFNVesInvTemplateType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNVesInvTemplateDetails", "FNVesInvTemplateType", _fNVesInvTemplateType, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity holds valid data. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched when saving.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNVesInvFooterType</summary>
			public static readonly string FNVesInvFooterType = "FNVesInvFooterType";
			/// <summary>Member name FnvesInvFooterType1</summary>
			public static readonly string FnvesInvFooterType1 = "FnvesInvFooterType1";
			/// <summary>Member name FnvesInvFooterType2</summary>
			public static readonly string FnvesInvFooterType2 = "FnvesInvFooterType2";
			/// <summary>Member name FnvesInvFooterType3</summary>
			public static readonly string FnvesInvFooterType3 = "FnvesInvFooterType3";
			/// <summary>Member name FNVesInvTemplateType</summary>
			public static readonly string FNVesInvTemplateType = "FNVesInvTemplateType";
			/// <summary>Member name FnVesInvtemplateLogos</summary>
			public static readonly string FnVesInvtemplateLogos = "FnVesInvtemplateLogos";
		}
	}
}
