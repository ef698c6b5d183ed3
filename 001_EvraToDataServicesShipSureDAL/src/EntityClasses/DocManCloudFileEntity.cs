using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'DocManCloudFile'.<br/><br/></summary>
	[Serializable]
	public class DocManCloudFileEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> _docManCloudFileRequestLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity> _docManCloudFileTags;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> _docManCloudFileViewLogs;
		private DocManDetailEntity _docManDetail;
		private VesselEntity _vessel;
		private UserDetailEntity _userDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entityclass or a derived class is constructed.</summary>
		static DocManCloudFileEntity()
		{
			// Runs once per type before the first instance is created. Every instance shares the
			// same custom-property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DocManCloudFileEntity():base("DocManCloudFileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocManCloudFileEntity(IEntityFields2 fields):base("DocManCloudFileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DocManCloudFileEntity</param>
		public DocManCloudFileEntity(IValidator validator):base("DocManCloudFileEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dmfId">PK value for DocManCloudFile which data should be fetched into this DocManCloudFile object</param>
		public DocManCloudFileEntity(System.String dmfId):base("DocManCloudFileEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set. Nothing is fetched here; the data must be loaded through
			// an adapter using this key.
			this.DmfId = dmfId;
		}

		/// <summary> CTor</summary>
		/// <param name="dmfId">PK value for DocManCloudFile which data should be fetched into this DocManCloudFile object</param>
		/// <param name="validator">The custom validator object for this DocManCloudFileEntity</param>
		public DocManCloudFileEntity(System.String dmfId, IValidator validator):base("DocManCloudFileEntity")
		{
			InitClassEmpty(validator, null);
			this.DmfId = dmfId;
		}



		/// <summary> Private CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManCloudFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized. A deserialized entity starts with no
			// validation rules.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related collections and entities are not read here;
			// the runtime restores them in its own way. This branch must stay symmetric with the
			// same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The stored value is null when the collection was empty or the entity was marked
				// for deletion. The collection getters then create a new empty collection on first
				// access.
				_docManCloudFileComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>)info.GetValue("_docManCloudFileComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>));
				_docManCloudFileRequestLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>)info.GetValue("_docManCloudFileRequestLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>));
				_docManCloudFileTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>)info.GetValue("_docManCloudFileTags", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>));
				_docManCloudFileViewLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>)info.GetValue("_docManCloudFileViewLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>));
				_docManDetail = (DocManDetailEntity)info.GetValue("_docManDetail", typeof(DocManDetailEntity));
				// After deserialization the AfterSave handlers on related entities are gone, so
				// they are re-attached. This entity is notified again when a related entity is
				// saved.
				if(_docManDetail!=null)
				{
					_docManDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Must run after all related members are restored so the base class can rebuild
				// its internal links from them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#endregion

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Field which has been set</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key value by hand detaches the related object that no longer
			// matches. The related side is signalled, but the field is not reset, so the new value
			// stays in place.
			switch((DocManCloudFileFieldIndex)fieldIndex)
			{
				case DocManCloudFileFieldIndex.DmfUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case DocManCloudFileFieldIndex.DmId:
					DesetupSyncDocManDetail(true, false);
					break;
				case DocManCloudFileFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys here are passed to the base class unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManDetail":
					DocManDetail = (DocManDetailEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)entity);
					break;
				case "DocManCloudFileTags":
					this.DocManCloudFileTags.Add((DocManCloudFileTagEntity)entity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)entity);
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field of the type EntityRelation</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with object of the type 'EntityRelation'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a field of the type EntityRelation</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with object of the type 'EntityRelation'</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name maps to exactly one relation. An unknown name yields an empty
			// collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocManDetail":
					toReturn.Add(Relations.DocManDetailEntityUsingDmId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "DocManCloudFileComments":
					toReturn.Add(Relations.DocManCloudFileCommentEntityUsingDmfId);
					break;
				case "DocManCloudFileRequestLogs":
					toReturn.Add(Relations.DocManCloudFileRequestLogEntityUsingDmfId);
					break;
				case "DocManCloudFileTags":
					toReturn.Add(Relations.DocManCloudFileTagEntityUsingDmfId);
					break;
				case "DocManCloudFileViewLogs":
					toReturn.Add(Relations.DocManCloudFileViewLogEntityUsingDmfId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingDmfUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so with a null name
					// only the base class can make the answer true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}	
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity which will be set to the private member belonging to the fieldName field</param>
		/// <param name="fieldName">Name of the field the relatedEntity is related to through a relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					SetupSyncDocManDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)relatedEntity);
					break;
				case "DocManCloudFileTags":
					this.DocManCloudFileTags.Add((DocManCloudFileTagEntity)relatedEntity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related entity which will be unset as a related entity from the private member</param>
		/// <param name="fieldName">Name of the field the relatedEntity is related to through a relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unlike the FK-change path, unsetting a reference clears the foreign-key field as
				// well. Afterwards DmId, VesId or DmfUpdatedBy is reset along with the reference.
				case "DocManDetail":
					DesetupSyncDocManDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "DocManCloudFileComments":
					// Removing a child from a collection may signal the child's many-to-one side
					// when the caller asks for it, which clears the child's link back to this
					// file.
					this.PerformRelatedEntityRemoval(this.DocManCloudFileComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileRequestLogs":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileRequestLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileTags":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileTags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileViewLogs":
					this.PerformRelatedEntityRemoval(this.DocManCloudFileViewLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which are depending on the current instance, which means that the current instance' PK is the FK of these entities.</summary>
		/// <returns>List with references to the entities which are depending on the current instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one's key through a single reference. Child rows live in
			// the four collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity is depending on, which means that their PK is the FK of this entity.</summary>
		/// <returns>List with references to the entities this entity is depending on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Referenced entities are returned so they can be saved before this row. Their keys
			// must exist before DmId, VesId and DmfUpdatedBy can be written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_docManDetail!=null)
			{
				toReturn.Add(_docManDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store related entities of this entity.</summary>
		/// <returns>List with references to the EntityCollections this entity has a relationship with, which are related to this entity through a relation where the FK is defined on the related entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DocManCloudFileComments);
			toReturn.Add(DocManCloudFileRequestLogs);
			toReturn.Add(DocManCloudFileTags);
			toReturn.Add(DocManCloudFileViewLogs);
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}
	
		/// <summary>Populates the object with the data from the Dataset passed for fetching purposes</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> containing the data.</param>
		/// <param name="context">The <see cref="StreamingContext"/> containing the data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the stream small. Nothing related
				// is written for an entity marked for deletion, so a deleted entity does not carry
				// its graph along.
				info.AddValue("_docManCloudFileComments", ((_docManCloudFileComments!=null) && (_docManCloudFileComments.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileComments : null);
				info.AddValue("_docManCloudFileRequestLogs", ((_docManCloudFileRequestLogs!=null) && (_docManCloudFileRequestLogs.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileRequestLogs : null);
				info.AddValue("_docManCloudFileTags", ((_docManCloudFileTags!=null) && (_docManCloudFileTags.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileTags : null);
				info.AddValue("_docManCloudFileViewLogs", ((_docManCloudFileViewLogs!=null) && (_docManCloudFileViewLogs.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileViewLogs : null);
				// The three many-to-one references follow the same rule. Deserializing a deleted
				// entity yields null for DocManDetail, Vessel and UserDetail.
				info.AddValue("_docManDetail", (!this.MarkedForDeletion?_docManDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a IPredicateExpression which filters based on referenced UC 'UC_DmfUpdatedBy'.</summary>
		public IPredicateExpression ConstructFilterForUCDmfUpdatedBy()
		{
			var filter = new PredicateExpression();
			// The filter uses the current DmfUpdatedBy value, which may be unsaved. It finds rows
			// with the same editor under the unique constraint on that column.
			filter.Add(DocManCloudFileFields.DmfUpdatedBy == this.Fields.GetCurrentValue((int)DocManCloudFileFieldIndex.DmfUpdatedBy));			
			return filter;
		}

		/// <summary>Gets all relations of the DocManCloudFileEntity</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DocManCloudFileRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entities of type 'DocManCloudFileComment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Child rows are matched on this entity's DmfId. While a new entity has no key yet,
			// DmfId is null and the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entities of type 'DocManCloudFileRequestLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileRequestLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileRequestLogFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entities of type 'DocManCloudFileTag' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileTags()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileTagFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entities of type 'DocManCloudFileViewLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileViewLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileViewLogFields.DmfId, null, ComparisonOperator.Equal, this.DmfId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entity of type 'DocManDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket which should be used to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The user is matched by its UsrId against this file's DmfUpdatedBy. The relation
			// follows the last editor, not the creator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.DmfUpdatedBy));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base collections go first and this class's four follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// exactly the same order, or collections are assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_docManCloudFileComments);
			collectionsQueue.Enqueue(_docManCloudFileRequestLogs);
			collectionsQueue.Enqueue(_docManCloudFileTags);
			collectionsQueue.Enqueue(_docManCloudFileViewLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its own collections first, mirroring the enqueue order. The next
			// four items are this class's collections, in declaration order.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_docManCloudFileComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>) collectionsQueue.Dequeue();
			_docManCloudFileRequestLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>) collectionsQueue.Dequeue();
			_docManCloudFileTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>) collectionsQueue.Dequeue();
			_docManCloudFileViewLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_docManCloudFileComments != null);
			toReturn |=(_docManCloudFileRequestLogs != null);
			toReturn |=(_docManCloudFileTags != null);
			toReturn |=(_docManCloudFileViewLogs != null);
			// True as soon as any of the four members is allocated, even if it is empty. Only when
			// none is allocated does the base class decide.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One flag is taken from requiredQueue for each collection, in the same order as the
			// enqueue above. When a flag is false, null is queued and the matching member stays
			// unallocated.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileTagEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null values are kept in the dictionary, so every relation name is always present,
			// whether or not it is loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DocManDetail", _docManDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("DocManCloudFileComments", _docManCloudFileComments);
			toReturn.Add("DocManCloudFileRequestLogs", _docManCloudFileRequestLogs);
			toReturn.Add("DocManCloudFileTags", _docManCloudFileTags);
			toReturn.Add("DocManCloudFileViewLogs", _docManCloudFileViewLogs);
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static new void SetupCustomPropertyHashtables()
		{
            // Each field gets its own empty dictionary, so looking up any field name here never
            // fails, even though no custom properties are defined.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfApplicableForAllVessels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfDocRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFilepath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFileProperties", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFilesize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfFiletype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfIdReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfIsdeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfIsrequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfIsVesselSensitive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfRequestedTransferDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdCriticality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdVesselMappingType", fieldHashtable);
		}
		#endregion
		
		#region Entity Relation Hotspots
		/// <summary>Removes the sync logic for member _docManDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocManDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation before the member is nulled.
			// The base call still needs the old instance, so the order matters.
			base.PerformDesetupSyncRelatedEntity( _docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.DocManDetailEntityUsingDmIdStatic, true, signalRelatedEntity, "DocManCloudFiles", resetFKFields, new int[] { (int)DocManCloudFileFieldIndex.DmId } );		
			_docManDetail = null;
		}
        
		/// <summary>setups the sync logic for member _docManDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. It does not unhook and rehook handlers
			// or reset the DmId field.
			if(_docManDetail!=relatedEntity)
			{		
				// The old reference is detached with its FK reset before the new one is attached.
				// The new entity's key then syncs into DmId through the relation.
				DesetupSyncDocManDetail(true, true);
				_docManDetail = (DocManDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.DocManDetailEntityUsingDmIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity which was set using DocManCloudFile</summary>
		/// <param name="sender">the object sending this event</param>
		/// <param name="e">Argument containing event data</param>
		private void OnDocManDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnDmPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManCloudFiles", resetFKFields, new int[] { (int)DocManCloudFileFieldIndex.VesId } );		
			_vessel = null;
		}
        
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity which was set using DocManCloudFile</summary>
		/// <param name="sender">the object sending this event</param>
		/// <param name="e">Argument containing event data</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnVesPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// UserDetail is linked back under the singular name "DocManCloudFile", while
			// DocManDetail and Vessel use the plural "DocManCloudFiles". The names must match the
			// navigator names on the related entities.
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.UserDetailEntityUsingDmfUpdatedByStatic, true, signalRelatedEntity, "DocManCloudFile", resetFKFields, new int[] { (int)DocManCloudFileFieldIndex.DmfUpdatedBy } );		
			_userDetail = null;
		}
        
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManCloudFileRelations.UserDetailEntityUsingDmfUpdatedByStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from a related entity which was set using DocManCloudFile</summary>
		/// <param name="sender">the object sending this event</param>
		/// <param name="e">Argument containing event data</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnUsrPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManCloudFileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in, for example by a factory during a fetch, are used as they are.
			// Only when none are given is a fresh, empty field set created.
			this.Fields = fields ?? CreateFields();
            // A null validator is allowed and means no custom validator object is attached.
            this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DocManCloudFileRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly can
			// keep a local copy.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DocManCloudFileRelations(); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocManCloudFileCommentEntity' which are related to this entity via a relation of type '1:n'. The collection is created when it doesn't exist yet.<br/><br/></summary>
        [TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments
		{
	        get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, DocManCloudFileCommentEntityFactory>("DocManCloudFile", true, false, ref _docManCloudFileComments); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocManCloudFileRequestLogEntity' which are related to this entity via a relation of type '1:n'. The collection is created when it doesn't exist yet.<br/><br/></summary>
        [TypeContainedAttribute(typeof(DocManCloudFileRequestLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> DocManCloudFileRequestLogs
		{
	        get { return GetOrCreateEntityCollection<DocManCloudFileRequestLogEntity, DocManCloudFileRequestLogEntityFactory>("DocManCloudFile", true, false, ref _docManCloudFileRequestLogs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocManCloudFileTagEntity' which are related to this entity via a relation of type '1:n'. The collection is created when it doesn't exist yet.<br/><br/></summary>
        [TypeContainedAttribute(typeof(DocManCloudFileTagEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity> DocManCloudFileTags
		{
	        get { return GetOrCreateEntityCollection<DocManCloudFileTagEntity, DocManCloudFileTagEntityFactory>("DocManCloudFile", true, false, ref _docManCloudFileTags); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocManCloudFileViewLogEntity' which are related to this entity via a relation of type '1:n'. The collection is created when it doesn't exist yet.<br/><br/></summary>
        [TypeContainedAttribute(typeof(DocManCloudFileViewLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> DocManCloudFileViewLogs
		{
	        get { return GetOrCreateEntityCollection<DocManCloudFileViewLogEntity, DocManCloudFileViewLogEntityFactory>("DocManCloudFile", true, false, ref _docManCloudFileViewLogs); }
		}

		/// <summary>Gets / sets related entity of type 'DocManDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocManDetailEntity DocManDetail
		{
			get { return _docManDetail; }
			set
			{
				// While deserializing, the reference is wired up without the navigator logic,
				// which could otherwise raise change events or alter FK fields on a partly
				// restored entity.
				if(this.IsDeserializing)
				{
					SetupSyncDocManDetail(value);
				}
				else
				{
					// Outside deserialization the runtime navigator keeps both sides in sync. This
					// adds the file to the detail's DocManCloudFiles collection and updates DmId.
					SetSingleRelatedEntityNavigator(value, "DocManCloudFiles", "DocManDetail", _docManDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManCloudFiles", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
					// During deserialization the user side is re-linked directly, because the
					// normal setter path would reset fields and raise events on a half-built
					// graph.
					CallSetRelatedEntityDuringDeserialization(value, "DocManCloudFile");
				}
				else
				{
					// UserDetail is one-to-one, so it does not use
					// SetSingleRelatedEntityNavigator. Assigning null detaches the user and clears
					// DmfUpdatedBy. Property-changed is raised only if a user was attached before.
					if(value==null)
					{
						bool raisePropertyChanged = (_userDetail !=null);
						DesetupSyncUserDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "DocManCloudFile");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}

	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this function is static, it is not instance specific</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DocManCloudFileEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this function is static, it is not instance specific</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>All field's custom properties as a Dictionary for this entity type. The returned Dictionary is forward only readable, and the keys are the field names of the fields of this
		/// entity type and the values of the Dictionary are again Dictionaries with as Key a custom property name and as value the custom property's contents.</summary>
		/// <remarks>The data returned from this function is static, it is not instance specific.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DocManCloudFileEntity.FieldsCustomProperties;}
		}

		/// <summary>All field's custom properties as a Dictionary for this entity type. The returned Dictionary is forward only readable, and the keys are the field names of the fields of this
		/// entity type and the values of the Dictionary are again Dictionaries with as Key a custom property name and as value the custom property's contents.</summary>
		/// <remarks>The data returned from this function is static, it is not instance specific.</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

			
		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'DocManCloudFileComment'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for this
			// name. Renaming a case there breaks this property at run time.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'DocManCloudFileRequestLog'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileRequestLogs
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileRequestLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, 0, null, null, null, null, "DocManCloudFileRequestLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'DocManCloudFileTag'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileTags
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileTagEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileTags")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileTagEntity, 0, null, null, null, null, "DocManCloudFileTags", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'DocManCloudFileViewLog'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileViewLogs
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileViewLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileViewLogEntity, 0, null, null, null, null, "DocManCloudFileViewLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'DocManDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetail
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'VesselEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the relation objects needed to build a prefetch path for a prefetch path element of type 'UserDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			// The user relation is built as OneToOne, matching the UserDetail setter, which links
			// both sides directly.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

	#endregion




		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included Code

		#region Class Property Declarations

		/// <summary>Gets / sets the value of the DmcId field.</summary>
		public virtual System.String DmcId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmcId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmcId, value); }
		}

		/// <summary>Gets / sets the value of the DmfApplicableForAllVessels field.</summary>
		public virtual System.Nullable<System.Boolean> DmfApplicableForAllVessels
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DocManCloudFileFieldIndex.DmfApplicableForAllVessels, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfApplicableForAllVessels, value); }
		}

		/// <summary>Gets / sets the value of the DmfCreatedBy field.</summary>
		public virtual System.String DmfCreatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfCreatedBy, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the DmfCreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> DmfCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileFieldIndex.DmfCreatedOn, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DmfDocRefNo field.</summary>
		public virtual System.String DmfDocRefNo
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfDocRefNo, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfDocRefNo, value); }
		}

		/// <summary>Gets / sets the value of the DmfFile field.</summary>
		public virtual System.Byte[] DmfFile
		{
			get { return (System.Byte[])GetValue((int)DocManCloudFileFieldIndex.DmfFile, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFile, value); }
		}

		/// <summary>Gets / sets the value of the DmfFilename field.</summary>
		public virtual System.String DmfFilename
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfFilename, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFilename, value); }
		}

		/// <summary>Gets / sets the value of the DmfFilepath field.</summary>
		public virtual System.String DmfFilepath
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfFilepath, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFilepath, value); }
		}

		/// <summary>Gets / sets the value of the DmfFileProperties field.</summary>
		public virtual System.Nullable<System.Int32> DmfFileProperties
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DocManCloudFileFieldIndex.DmfFileProperties, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFileProperties, value); }
		}

		/// <summary>Gets / sets the value of the DmfFilesize field.</summary>
		public virtual System.Nullable<System.Int32> DmfFilesize
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DocManCloudFileFieldIndex.DmfFilesize, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFilesize, value); }
		}

		/// <summary>Gets / sets the value of the DmfFiletype field.</summary>
		public virtual System.String DmfFiletype
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfFiletype, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfFiletype, value); }
		}

		/// <summary>Gets / sets the value of the DmfId field.</summary>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfId, value); }
		}

		/// <summary>Gets / sets the value of the DmfIdReference field.</summary>
		public virtual System.String DmfIdReference
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfIdReference, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfIdReference, value); }
		}

		/// <summary>Gets / sets the value of the DmfIsdeleted field.</summary>
		public virtual System.Boolean DmfIsdeleted
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileFieldIndex.DmfIsdeleted, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfIsdeleted, value); }
		}

		/// <summary>Gets / sets the value of the DmfIsrequested field.</summary>
		public virtual System.Boolean DmfIsrequested
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileFieldIndex.DmfIsrequested, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfIsrequested, value); }
		}

		/// <summary>Gets / sets the value of the DmfIsVesselSensitive field.</summary>
		public virtual System.Boolean DmfIsVesselSensitive
		{
			get { return (System.Boolean)GetValue((int)DocManCloudFileFieldIndex.DmfIsVesselSensitive, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfIsVesselSensitive, value); }
		}

		/// <summary>Gets / sets the value of the DmfNotes field.</summary>
		public virtual System.String DmfNotes
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfNotes, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfNotes, value); }
		}

		/// <summary>Gets / sets the value of the DmfRequestedTransferDate field.</summary>
		public virtual System.Nullable<System.DateTime> DmfRequestedTransferDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileFieldIndex.DmfRequestedTransferDate, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfRequestedTransferDate, value); }
		}

		/// <summary>Gets / sets the value of the DmfTemplateId field.</summary>
		public virtual System.String DmfTemplateId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfTemplateId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfTemplateId, value); }
		}

		/// <summary>Gets / sets the value of the DmfUpdatedBy field.</summary>
		public virtual System.String DmfUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmfUpdatedBy, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the DmfUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> DmfUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileFieldIndex.DmfUpdatedOn, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DmfUpdatedOnUtc field.</summary>
		public virtual System.Nullable<System.DateTime> DmfUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DocManCloudFileFieldIndex.DmfUpdatedOnUtc, false); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfUpdatedOnUtc, value); }
		}

		/// <summary>Gets / sets the value of the DmfVersion field.</summary>
		public virtual System.Int32 DmfVersion
		{
			get { return (System.Int32)GetValue((int)DocManCloudFileFieldIndex.DmfVersion, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmfVersion, value); }
		}

		/// <summary>Gets / sets the value of the DmId field.</summary>
		public virtual System.String DmId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.DmId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.DmId, value); }
		}

		/// <summary>Gets / sets the value of the EttId field.</summary>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.EttId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.EttId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManCloudFileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdCriticality field.</summary>
		public virtual System.String VlkIdCriticality
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.VlkIdCriticality, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.VlkIdCriticality, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdIndicationType field.</summary>
		public virtual System.String VlkIdIndicationType
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.VlkIdIndicationType, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.VlkIdIndicationType, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdStatus field.</summary>
		public virtual System.String VlkIdStatus
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.VlkIdStatus, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.VlkIdStatus, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdVesselMappingType field.</summary>
		public virtual System.String VlkIdVesselMappingType
		{
			get { return (System.String)GetValue((int)DocManCloudFileFieldIndex.VlkIdVesselMappingType, true); }
			set	{ SetValue((int)DocManCloudFileFieldIndex.VlkIdVesselMappingType, value); }
		}


		/// <summary>Returns the current inheritance hierarchy type the entity is in.</summary>
		/// <remarks>Hierarchies are rooted at entities which are not subtypes of another type. Hierarchies extend along the chain of subtypes.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if the entity is a subtype of another type, false if not.</summary>
		/// <remarks>Will also return false for type instances which are root of a hierarchy of subtypes.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.DocManCloudFileEntity; }
		}

		

        /// <summary> Initializes class members after construction</summary>
		private void InitClassMembers()
        {
			// Dependencies are injected before OnInitClassMembersComplete, so hooks running in
			// that call can already use them.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Method which is called when the entity is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Validation

		/// <summary>
		/// Event for raising when IsValid or IsValid(fieldName) may has been changed.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// IsValidEntity
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validation
				// with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice without a local copy. A subscriber removed between
					// the check and the call on another thread could make the call hit null.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
            // Runs every registered rule in insertion order. A rule that returns null or an empty
            // string passes and records nothing.
            foreach (var keyValuePair in _validationRules)
            {
                var error = keyValuePair.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    // Each failing rule records its message under the rule's key, which is used as
                    // the field name. The property-changed event for that name lets bound UIs show
                    // the error.
                    SetEntityFieldError(keyValuePair.Key, error, false); 
                    OnPropertyChanged(keyValuePair.Key);
                }
            }

            // The result counts all field errors currently recorded on the entity, not just those
            // found in this pass. An error set elsewhere and never cleared keeps the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField is null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
		#endregion

		/// <summary>
		/// Fills audit columns by matching field names on their suffix, not by fixed field indexes.
		/// Any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written.
		/// DmfUpdatedOnUtc ends in "OnUtc", so it is never set here.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user comes from the service locator, so a registration for
			// IContextUserService must exist whenever a non-bypassed save happens. Otherwise the
			// save fails here.
			var userPreferenceService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. An update keeps the
				// original creator and creation time.
				if (this.IsNew)
				{
					// If the current user has no id, the By fields keep whatever value they
					// already had instead of being cleared to null.
					if (fieldName.EndsWith("CreatedBy") && userPreferenceService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userPreferenceService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Saves from machines in
						// different time zones store different clock values for the same moment.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				// The Updated fields are stamped on every save, including the first. A new row
				// therefore gets matching Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy") && userPreferenceService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userPreferenceService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defaults to false, so auditing is on unless a caller opts out for this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing lets callers keep audit values they set themselves, for example
			// when copying or importing rows. When it is true, neither the Created nor the Updated
			// fields are touched.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules see the final
			// CreatedBy/UpdatedBy values. It runs before key generation, so rules must not rely on
			// DmfId being set on a new entity.
			if (!ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. The
				// check keeps the message build from failing in that case.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(keyValuePair.Value);
					}
				}
				// The save is stopped by throwing. The message lists every recorded field error,
				// each on its own line, including errors set earlier through
				// SetRelatedEntityFieldError and not only those from this call's rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}

			// The key is generated only for a new entity with a single primary-key field of type
			// string whose value is still null. A key set by the caller is never overwritten.
			// Composite keys and non-string keys are left to the caller or the database.
			if (this.IsNew && ((IEntity2)this).PrimaryKeyFields.Count == 1)
			{
				//if the primary key is a varchar type field and it's not populated then we would auto-generate it if applicable
				var primaryKeyField = ((IEntity2)this).PrimaryKeyFields[0];
				// A string key is the only kind this method can fill in. Numeric keys are left
				// alone, for example where the database assigns them.
				if (primaryKeyField.DataType == typeof (string))
				{
					if (primaryKeyField.CurrentValue == null)
					{
						// The generator is resolved only when a key is actually missing, so saves
						// that already carry a key never touch the service locator for it.
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity follows the standard
						// identifier scheme. If it returns false, the key stays null and the save
						// goes ahead without a key from here.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							primaryKeyField.CurrentValue = primaryKey;
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets other code attach an error to a field of this entity, for example a problem found
        /// on a related entity. Like ValidateThis, it raises property-changed so bindings refresh.
        /// Such errors also make the next ValidateThis fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #endregion

        #region Custom Entity Member Names

        /// <summary>
        /// These strings must match the names used in the relation switches above, or lookups by
        /// member name fail.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string DocManDetail = "DocManDetail";
            public static readonly string Vessel = "Vessel";
            public static readonly string DocManCloudFileComments = "DocManCloudFileComments";
            public static readonly string DocManCloudFileRequestLogs = "DocManCloudFileRequestLogs";
            public static readonly string DocManCloudFileTags = "DocManCloudFileTags";
            public static readonly string DocManCloudFileViewLogs = "DocManCloudFileViewLogs";
            public static readonly string UserDetail = "UserDetail";
        }
        #endregion
    }
}
