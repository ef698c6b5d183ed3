using System;
using System.ComponentModel;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CloudEntityScannedForCrew'. <br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class CloudEntityScannedForCrewEntity : CommonEntityBase
	{		
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private CloudDocumentEntity _cloudDocument;
		private CrewAttachmentSubTypeEntity _crewAttachmentSubType;
		private CrewLineupEntity _crewLineup;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
    		/// <summary>Private EntityType instance. Used for caching. Is only unique per Entity, not per Entity per instance.</summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;

		/// <summary>Private EntityFieldsType instance. Used for caching. Is only unique per Entity, not per Entity per instance.</summary>
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START StaticMembersCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CloudDocument</summary>
			public static readonly string CloudDocument = "CloudDocument";
			/// <summary>Member name CrewAttachmentSubType</summary>
			public static readonly string CrewAttachmentSubType = "CrewAttachmentSubType";
			/// <summary>Member name CrewLineup</summary>
			public static readonly string CrewLineup = "CrewLineup";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
		}

		#region Class Constructors

		static CloudEntityScannedForCrewEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CloudEntityScannedForCrewEntity():base("CloudEntityScannedForCrewEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheritees have to set up the entity fields.</remarks>
		public CloudEntityScannedForCrewEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CloudEntityScannedForCrewEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CloudEntityScannedForCrewEntity</param>
		public CloudEntityScannedForCrewEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CloudEntityScannedForCrewEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="atdId">PK value for CloudEntityScannedForCrew which data should be fetched into this CloudEntityScannedForCrew object</param>
		public CloudEntityScannedForCrewEntity(System.String atdId):base("CloudEntityScannedForCrewEntity")
		{
			InitClassEmpty(null, null);
			this.AtdId = atdId;
		}

		/// <summary> CTor</summary>
		/// <param name="atdId">PK value for CloudEntityScannedForCrew which data should be fetched into this CloudEntityScannedForCrew object</param>
		/// <param name="validator">The validator object for this CloudEntityScannedForCrewEntity</param>
		public CloudEntityScannedForCrewEntity(System.String atdId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CloudEntityScannedForCrewEntity")
		{
			InitClassEmpty(validator, null);
			this.AtdId = atdId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected CloudEntityScannedForCrewEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if((_cloudDocument!=null))
				{
					_cloudDocument.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewAttachmentSubType = (CrewAttachmentSubTypeEntity)info.GetValue("_crewAttachmentSubType", typeof(CrewAttachmentSubTypeEntity));
				if((_crewAttachmentSubType!=null))
				{
					_crewAttachmentSubType.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewLineup = (CrewLineupEntity)info.GetValue("_crewLineup", typeof(CrewLineupEntity));
				if((_crewLineup!=null))
				{
					_crewLineup.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if((_crewPersonalDetail!=null))
				{
					_crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if((_crewServiceDetail!=null))
				{
					_crewServiceDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity for the field will be collected (and created if not available) and the references will be updated</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CloudEntityScannedForCrewFieldIndex)fieldIndex)
			{
				case CloudEntityScannedForCrewFieldIndex.AtsId:
					DesetupSyncCrewAttachmentSubType(true, false);
					break;
				case CloudEntityScannedForCrewFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CloudEntityScannedForCrewFieldIndex.EttId:
					DesetupSyncCloudDocument(true, false);
					break;
				case CloudEntityScannedForCrewFieldIndex.LnpId:
					DesetupSyncCrewLineup(true, false);
					break;
				case CloudEntityScannedForCrewFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If it's a 1:1, it will set the IsNew flag of the entity passed in to false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set, can be null</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDocument":
					this.CloudDocument = (CloudDocumentEntity)entity;
					break;
				case "CrewAttachmentSubType":
					this.CrewAttachmentSubType = (CrewAttachmentSubTypeEntity)entity;
					break;
				case "CrewLineup":
					this.CrewLineup = (CrewLineupEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which exists for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The Relations object which represents the relations for the specified field. Can be empty if the field has no relations.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
    
    	/// <summary>Gets the relations which exists for the specified field.</summary>
    	/// <param name="fieldName">Name of the field.</param>
		/// <returns>The Relations object which represents the relations for the specified field. Can be empty if the field has no relations.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CloudDocument":
					toReturn.Add(Relations.CloudDocumentEntityUsingEttId);
					break;
				case "CrewAttachmentSubType":
					toReturn.Add(Relations.CrewAttachmentSubTypeEntityUsingAtsId);
					break;
				case "CrewLineup":
					toReturn.Add(Relations.CrewLineupEntityUsingLnpId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				

		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{ 
			var bareEntities = 0;
			switch(propertyName)
			{
				case null:
					return bareEntities > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related Entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				case "CrewAttachmentSubType":
					SetupSyncCrewAttachmentSubType(relatedEntity);
					break;
				case "CrewLineup":
					SetupSyncCrewLineup(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "CrewAttachmentSubType":
					DesetupSyncCrewAttachmentSubType(false, true);
					break;
				case "CrewLineup":
					DesetupSyncCrewLineup(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity instance is dependent on. This list will be used to handle delete logic, for a.o. cascades.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity instance is depended on. This list will be used to handle delete logic, for a.o. cascades.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}
			if(_crewAttachmentSubType!=null)
			{
				toReturn.Add(_crewAttachmentSubType);
			}
			if(_crewLineup!=null)
			{
				toReturn.Add(_crewLineup);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections where the entity of this entity instance is related to, related to it using a foreign key defined on this entity instance side.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}



#if !CF
		/// <summary> Gathers the objects needed for serialization in the optimized way. We need to serialize directly related entities, and references to 
		/// related entities and lists which are marked dirty. So we can store those sub graphs in the dto to reconnect those 
		/// datastructures to each other again later. Namely, the related entities@entity instances are stored directly, the FK values which are available
		/// are stored directly into the dto. Last but not least, the related entities themselves are responsible for serializing themselves so they store
		/// their own FK values, so we can safely skip FK values here, it's all handled by the related entities directly.</summary>
		/// <param name="info">The SerializationInfo to fill with values.</param>
		/// <param name="context">The target stream.</param>
		/// <remarks>Run in .NET 3.5 compilation mode</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ObjectDataSerialization
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_crewAttachmentSubType", (!this.MarkedForDeletion?_crewAttachmentSubType:null));
				info.AddValue("_crewLineup", (!this.MarkedForDeletion?_crewLineup:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Returns the relation objects which are embedded in this object for this entity. </summary>
		/// <returns>A list with populated RelationObject instances, which represent the relations supported by this entity</returns>
		/// <remarks>Be aware that the number and the order of relations in the returned list can differ per derived entity. </remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudEntityScannedForCrewRelations().GetAllRelations();
		}

		/// <summary> Gets the IRelationPredicateBucket object for the related entity in a 1:1 relation. internal, used by the entity factories. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object for the related entity in a 1:1 relation. internal, used by the entity factories. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAttachmentSubType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttachmentSubTypeFields.AtsId, null, ComparisonOperator.Equal, this.AtsId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object for the related entity in a 1:1 relation. internal, used by the entity factories. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewLineup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewLineupFields.LnpId, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object for the related entity in a 1:1 relation. internal, used by the entity factories. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object for the related entity in a 1:1 relation. internal, used by the entity factories. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing entity objects of this entity's type. </summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudEntityScannedForCrewEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue, used for recursive prefetch path creation</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue, used for recursive prefetch path creation</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has m:n relations with a prefetch path defined.</summary>
		/// <returns>true if this entity has m:n relations with a prefetch path defined, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with the ones which are NOT prefetched and required for delete.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in the PropertyName-RelatedDataObject dictionary.</summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("CrewAttachmentSubType", _crewAttachmentSubType);
			toReturn.Add("CrewLineup", _crewLineup);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			// Custom Entity hashtable setup
			// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END

			// entity field hashtables setup

			global::System.Collections.Generic.Dictionary<string, string> tmpDictionary;

			// Custom field hashtable setup: AtdCreatedBy
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdCreatedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdCreatedBy", tmpDictionary);

			// Custom field hashtable setup: AtdCreatedOn
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdCreatedOn
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdCreatedOn", tmpDictionary);

			// Custom field hashtable setup: AtdDownloadBySf
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdDownloadBySf
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdDownloadBySf", tmpDictionary);

			// Custom field hashtable setup: AtdId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdId", tmpDictionary);

			// Custom field hashtable setup: AtdLastDownloadBySf
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdLastDownloadBySf
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdLastDownloadBySf", tmpDictionary);

			// Custom field hashtable setup: AtdNotes
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdNotes
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdNotes", tmpDictionary);

			// Custom field hashtable setup: AtdReadBySf
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdReadBySf
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdReadBySf", tmpDictionary);

			// Custom field hashtable setup: AtdUpdatedBy
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdUpdatedBy
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdUpdatedBy", tmpDictionary);

			// Custom field hashtable setup: AtdUpdatedOn
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtdUpdatedOn
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtdUpdatedOn", tmpDictionary);

			// Custom field hashtable setup: AtsId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_AtsId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("AtsId", tmpDictionary);

			// Custom field hashtable setup: CrwId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_CrwId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("CrwId", tmpDictionary);

			// Custom field hashtable setup: EttId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_EttId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("EttId", tmpDictionary);

			// Custom field hashtable setup: LnpId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_LnpId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("LnpId", tmpDictionary);

			// Custom field hashtable setup: Rowguid
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_Rowguid
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("Rowguid", tmpDictionary);

			// Custom field hashtable setup: SetId
			tmpDictionary = new global::System.Collections.Generic.Dictionary<string, string>();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldHashtableSetup_SetId
			// __LLBLGENPRO_USER_CODE_REGION_END
			_fieldsCustomProperties.Add("SetId", tmpDictionary);


			// User custom code
			// __LLBLGENPRO_USER_CODE_REGION_START CustomHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CloudDocumentEntityUsingEttIdStatic, true, signalRelatedEntity, "CloudEntityScannedForCrews", resetFKFields, new int[] { (int)CloudEntityScannedForCrewFieldIndex.EttId } );		
			_cloudDocument = null;
		}
		
		/// <summary> setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			if(_cloudDocument!=relatedEntity)
			{		
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler(OnCloudDocumentPropertyChanged), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CloudDocumentEntityUsingEttIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes in the related entity of type CloudDocument</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments to use.</param>
		private void OnCloudDocumentPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary>Removes the sync logic for member _crewAttachmentSubType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAttachmentSubType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAttachmentSubType, new PropertyChangedEventHandler(OnCrewAttachmentSubTypePropertyChanged), "CrewAttachmentSubType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewAttachmentSubTypeEntityUsingAtsIdStatic, true, signalRelatedEntity, "CloudEntityScannedForCrews", resetFKFields, new int[] { (int)CloudEntityScannedForCrewFieldIndex.AtsId } );		
			_crewAttachmentSubType = null;
		}
		
		/// <summary> setups the sync logic for member _crewAttachmentSubType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAttachmentSubType(IEntityCore relatedEntity)
		{
			if(_crewAttachmentSubType!=relatedEntity)
			{		
				DesetupSyncCrewAttachmentSubType(true, true);
				_crewAttachmentSubType = (CrewAttachmentSubTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewAttachmentSubType, new PropertyChangedEventHandler(OnCrewAttachmentSubTypePropertyChanged), "CrewAttachmentSubType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewAttachmentSubTypeEntityUsingAtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes in the related entity of type CrewAttachmentSubType</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments to use.</param>
		private void OnCrewAttachmentSubTypePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary>Removes the sync logic for member _crewLineup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewLineup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewLineup, new PropertyChangedEventHandler(OnCrewLineupPropertyChanged), "CrewLineup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewLineupEntityUsingLnpIdStatic, true, signalRelatedEntity, "CloudEntityScannedForCrews", resetFKFields, new int[] { (int)CloudEntityScannedForCrewFieldIndex.LnpId } );		
			_crewLineup = null;
		}
		
		/// <summary> setups the sync logic for member _crewLineup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewLineup(IEntityCore relatedEntity)
		{
			if(_crewLineup!=relatedEntity)
			{		
				DesetupSyncCrewLineup(true, true);
				_crewLineup = (CrewLineupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewLineup, new PropertyChangedEventHandler(OnCrewLineupPropertyChanged), "CrewLineup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewLineupEntityUsingLnpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes in the related entity of type CrewLineup</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments to use.</param>
		private void OnCrewLineupPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CloudEntityScannedForCrews", resetFKFields, new int[] { (int)CloudEntityScannedForCrewFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes in the related entity of type CrewPersonalDetail</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments to use.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CloudEntityScannedForCrews", resetFKFields, new int[] { (int)CloudEntityScannedForCrewFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudEntityScannedForCrewRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes in the related entity of type CrewServiceDetail</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">Event arguments to use.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudEntityScannedForCrewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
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
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudEntityScannedForCrewRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudEntityScannedForCrewRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudDocument' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudDocumentEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAttachmentSubType' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAttachmentSubType
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttachmentSubTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAttachmentSubType")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttachmentSubTypeEntity, 0, null, null, null, null, "CrewAttachmentSubType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewLineup' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewLineup
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewLineup")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrewLineup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AtdCreatedBy property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String AtdCreatedBy
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdCreatedBy, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdCreatedBy, value); }
		}

		/// <summary> The AtdCreatedOn property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.DateTime AtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdCreatedOn, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdCreatedOn, value); }
		}

		/// <summary> The AtdDownloadBySf property of the Entity CloudEntityScannedForCrew</summary>
		public virtual Nullable<System.DateTime> AtdDownloadBySf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdDownloadBySf, false); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdDownloadBySf, value); }
		}

		/// <summary> The AtdId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String AtdId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdId, value); }
		}

		/// <summary> The AtdLastDownloadBySf property of the Entity CloudEntityScannedForCrew</summary>
		public virtual Nullable<System.DateTime> AtdLastDownloadBySf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdLastDownloadBySf, false); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdLastDownloadBySf, value); }
		}

		/// <summary> The AtdNotes property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String AtdNotes
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdNotes, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdNotes, value); }
		}

		/// <summary> The AtdReadBySf property of the Entity CloudEntityScannedForCrew</summary>
		public virtual Nullable<System.DateTime> AtdReadBySf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdReadBySf, false); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdReadBySf, value); }
		}

		/// <summary> The AtdUpdatedBy property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String AtdUpdatedBy
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedBy, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedBy, value); }
		}

		/// <summary> The AtdUpdatedOn property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.DateTime AtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedOn, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedOn, value); }
		}

		/// <summary> The AtsId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String AtsId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.AtsId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.AtsId, value); }
		}

		/// <summary> The CrwId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.CrwId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.CrwId, value); }
		}

		/// <summary> The EttId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.EttId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.EttId, value); }
		}

		/// <summary> The LnpId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.LnpId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.LnpId, value); }
		}

		/// <summary> The Rowguid property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudEntityScannedForCrewFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CloudEntityScannedForCrew</summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CloudEntityScannedForCrewFieldIndex.SetId, true); }
			set	{ SetValue((int)CloudEntityScannedForCrewFieldIndex.SetId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CloudDocumentEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get	{ return _cloudDocument; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCloudDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityScannedForCrews", "CloudDocument", _cloudDocument, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAttachmentSubTypeEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewAttachmentSubTypeEntity CrewAttachmentSubType
		{
			get	{ return _crewAttachmentSubType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAttachmentSubType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityScannedForCrews", "CrewAttachmentSubType", _crewAttachmentSubType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewLineupEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewLineupEntity CrewLineup
		{
			get	{ return _crewLineup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewLineup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityScannedForCrews", "CrewLineup", _crewLineup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityScannedForCrews", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get	{ return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityScannedForCrews", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		#endregion

		/// <summary>Encapsulates a registry for what the value is of the Valid Property</summary>
		public event EventHandler ValidationChanged;

		/// <summary>is Entity State valid</summary>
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
						var abc = EventArgs.Empty;
						ValidationChanged(this, abc);
					}
				}
			}
		}

		/// <summary>perform evaluation of all Validation rules statements (when we need this, especially in case of Rel field updates)</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var x in _validationRules)
			{
				var errorMessage = x.Value();
				// if we have something back then set the field error and raise property changed.
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(x.Key, errorMessage, false);
					OnPropertyChanged(x.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private bool _isValid;


		// sets the auditing fields each time a SAVE is called.
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		#region DLUPD

		#region "Audit Fields" For setting the Current User Info for this PC
		/// <summary>
		/// This method auto fires the fields dynamically to save ANY and ALL instances of 
		/// UpdatedBy / UpdatedOn in a given class.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUser = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
	
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy")) { if(contextUser.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId; }
					if (fieldname.EndsWith("CreatedOn")) { Fields[fieldname].CurrentValue = DateTime.Now; }
				}

				if (fieldname.EndsWith("UpdatedBy")) { if(contextUser.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId; }
				if (fieldname.EndsWith("UpdatedOn")) { Fields[fieldname].CurrentValue = DateTime.Now; }
			}
		}

		#endregion

		#region "For cosmetics, we force Pascal CLR Method Names: Auditing fields will take on the Entity name dynamically"

		public bool ByPassAutoAuditing { get; set; }

		#endregion
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing) 
				SetAuditFields();

			// Let's see if we are Valid.
			if (!ValidateThis())
			{
				// Pull the errors.
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var f in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(f.Value);
				    }
                }

				// Throw a DB Save Exception for this record.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}


			// automatically create new ids whenever the key is a single string field
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							if (gen.IsEvraToStandardIdentifier(this))
							{
								var id = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>Setsthes the related entity field error and call Notifier</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Entity code


		#endregion
	}
}
