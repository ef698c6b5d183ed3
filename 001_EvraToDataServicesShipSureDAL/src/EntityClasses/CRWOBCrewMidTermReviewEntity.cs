using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBCrewMidTermReview'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWOBCrewMidTermReviewEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
			// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CRWOBCrewMidTermReviewEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CRWOBCrewMidTermReviewEntity() : base("CRWOBCrewMidTermReviewEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public CRWOBCrewMidTermReviewEntity(IEntityFields2 fields) : base("CRWOBCrewMidTermReviewEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBCrewMidTermReviewEntity</param>
		public CRWOBCrewMidTermReviewEntity(IValidator validator) : base("CRWOBCrewMidTermReviewEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cmrId">PK value for CRWOBCrewMidTermReview which data should be fetched into this CRWOBCrewMidTermReview object</param>
		public CRWOBCrewMidTermReviewEntity(System.String cmrId) : base("CRWOBCrewMidTermReviewEntity")
		{
			InitClassEmpty(null, null);
			// Setting CmrId only assigns the key value; the record is not fetched here. A key set
			// this way is kept on save.
			this.CmrId = cmrId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmrId">PK value for CRWOBCrewMidTermReview which data should be fetched into this CRWOBCrewMidTermReview object</param>
		/// <param name="validator">The custom validator object for this CRWOBCrewMidTermReviewEntity</param>
		public CRWOBCrewMidTermReviewEntity(System.String cmrId, IValidator validator) : base("CRWOBCrewMidTermReviewEntity")
		{
			InitClassEmpty(validator, null);
			this.CmrId = cmrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBCrewMidTermReviewEntity(SerializationInfo info, StreamingContext context):
				base(info, context)
		{
			// With the fast serialization optimization the related entity is not read here. It
			// must match GetObjectData, which writes it only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is attached again because event handlers are not
					// carried through serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field component of the PK of this entity is changed. Is used for setting up the internal state when a new PK value is assigned to those fields.</summary>
		/// <param name="fieldIndex">The index of the FK field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CRWOBCrewMidTermReviewFieldIndex)fieldIndex)
			{
				// Changing the reviewer key means the cached reviewer entity no longer matches, so
				// it is detached without resetting the key that was just assigned.
				case CRWOBCrewMidTermReviewFieldIndex.CrwIdReviewer:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

				/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by related entity fetching. Should not be used in user code.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field (either member or foreign key field)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Related Entity instance. May be null if the field doesn't represent a relation, or if the Entity is not yet Fetched.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a particular field (either member or foreign key field). [static]</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Related Entity instance. May be null if the field doesn't represent a relation, or if the Entity is not yet Fetched.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdReviewer);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if the entity has any one way relations.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked, or null to check if the entity has any
		/// one way relation at all.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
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
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a PK side related entity</param>
		/// <param name="fieldName">Name of the property mapped onto the relation for which the property is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset as a PK side related entity</param>
		/// <param name="fieldName">Name of the property mapped onto the relation for which the property is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities where this entity has a foreign key set. Useful for checking for FK constraint violations. </summary>
		/// <returns> List of EntityBase objects </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		
		/// <summary> Gets a list of all entities where this entity has a foreign key relationship with. Those entities are so called depending relations, thus
		/// entities where the foreign key (of this entity) points to. </summary>
		/// <returns> List of EntityBase objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}
		


		/// <summary> Gets a list of all entity collections where this entity has a m:n relation with.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to 
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{ 

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its reviewer link.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
				


		/// <summary>Returns a list with all IEntityRelation implementations for this entity.</summary>
		/// <returns>A list with all IEntityRelation implementations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBCrewMidTermReviewRelations().GetAllRelations();
		}

		/// <summary>Used by data-binding to get relation info given a property name. Do not use in user-code.</summary>
		/// <returns>a RelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters personal details on CrwId equal to this review's CrwIdReviewer. A
			// null reviewer key compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwIdReviewer));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewMidTermReviewEntityFactory));
		}		

		/// <summary>Adds the member collections of this entity to the collectionsQueue passed in. Used by DataAccessAdapters for recursively saving entity graphs</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections of this entity from the collectionsQueue passed in. Used by DataAccessAdapters for recursively saving entity graphs</summary>
		/// <param name="collectionsQueue">Queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if this entity has entity collections (also nested) which have been modified and which have to be saved to the persistent storage. Used by DataAcessAdapters for recursive saving of dependent objects.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections of this entity to the queue of queues passed in. Used by DataAccessAdapters for recursively saving entity graphs of dependent entity collections</summary>
		/// <param name="collectionsQueue">Queue of queues to add the collections to.</param>
		/// <param name="requiredQueue">Queue with booleans, radially in the same position as the collectionsQueue to indicate if a collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. these are all entities directly related to this entity + related entity collections + prefetch path elements which have been used to create this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdReviewer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdReviewee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIdReviewer", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewMidTermReviewRelations.CrewPersonalDetailEntityUsingCrwIdReviewerStatic, true, signalRelatedEntity, "CRWOBCrewMidTermReviews", resetFKFields, new int[] { (int)CRWOBCrewMidTermReviewFieldIndex.CrwIdReviewer } );		
			// The field is cleared after the framework call because that call still needs the old
			// instance to unhook its handler.
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old reviewer is detached
			// first, resetting the foreign key, before the new one is synced.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewMidTermReviewRelations.CrewPersonalDetailEntityUsingCrwIdReviewerStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications on the member called 'CrewPersonalDetail', so it cascades to opposite and fklist instances</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBCrewMidTermReviewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given. Otherwise a fresh set is created, as for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

		
			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the relations of this entity, standard or customized</summary>
		/// <returns>Relations collection which contains all the relations the current entity has with other entities.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBCrewMidTermReviewRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBCrewMidTermReviewRelations(); }
		}
		

		/// <summary> CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Returns prefetch path elements so the entity persistence fetch logic can be used to fetch the entity graph directly related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// The index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewPersonalDetail".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewMidTermReviewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}





		
		/// <summary>Gets the custom properties hashtable of this object</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field of this object</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CmrCreatedBy property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmrCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrCreatedBy, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrCreatedBy, value); }
		}

		/// <summary> The CmrCreatedOn property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CmrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrCreatedOn, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrCreatedOn, value); }
		}

		/// <summary> The CmrId property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CmrId
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrId, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrId, value); }
		}

		/// <summary> The CmrIsDeleted property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_IsDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CmrIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrIsDeleted, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrIsDeleted, value); }
		}

		/// <summary> The CmrNotes property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_Notes".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmrNotes
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrNotes, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrNotes, value); }
		}

		/// <summary> The CmrReviewDate property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_ReviewDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CmrReviewDate
		{
			// The review date is the only nullable field. Its getter does not fall back to a
			// default value, so it can return null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrReviewDate, false); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrReviewDate, value); }
		}

		/// <summary> The CmrUpdatedBy property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmrUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedBy, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedBy, value); }
		}

		/// <summary> The CmrUpdatedOn property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CMR_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CmrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedOn, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CmrUpdatedOn, value); }
		}

		/// <summary> The CrwIdReviewer property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."CRW_ID_Reviewer".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwIdReviewer
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.CrwIdReviewer, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.CrwIdReviewer, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetIdReviewee property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."SET_ID_Reviewee".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SetIdReviewee
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.SetIdReviewee, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.SetIdReviewee, value); }
		}

		/// <summary> The SetIdReviewer property of the Entity CRWOBCrewMidTermReview<br/><br/></summary>
		/// <remarks>Mapped on  table field: "S_CRWOB_CrewMidTermReview"."SET_ID_Reviewer".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SetIdReviewer
		{
			get { return (System.String)GetValue((int)CRWOBCrewMidTermReviewFieldIndex.SetIdReviewer, true); }
			set	{ SetValue((int)CRWOBCrewMidTermReviewFieldIndex.SetIdReviewer, value); }
		}



		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled as a required, but new entity (so not Nothing and not previously saved)</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// While deserializing, the link is wired directly. This skips the navigator logic
				// that would otherwise adjust the reverse side and the foreign key.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewMidTermReviews", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		
		/// <summary>Returns the InheritanceHierarchyType enum value of the hierarchy in which this Entity is defined.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		/// <remarks>Set only at runtime, will always be false at design time.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The EntityType enum value for this entity. Used for construction of a related entity PrefetchPath.</summary>
		/// <remarks>Set at runtime by the Entity Factory for this entity type.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewMidTermReviewEntity; }
		}
		


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Custom Entity Code
	protected override void OnInitialized()
	{
		base.OnInitialized();


		// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	#region Validation

	/// <summary>
	///     Being raised when a entity validation is required, such as due to a cascading event
	///     from a child class or updates to attributes/fields relevant to this instance
	/// </summary>
	public event EventHandler ValidationChanged;

	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// The event fires only when the flag actually changes. Repeated validations with the
			// same outcome raise nothing.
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

	public bool ValidateThis()
	{
		// Every rule is evaluated, so all failing fields get their error at once, not only the
		// first. Rules returning null or an empty string count as passing.
		foreach (var validation in _validationRules)
		{
			var validationMessage = validation.Value();
			if (!string.IsNullOrEmpty(validationMessage))
			{
				// add the error to the ERRORINFO object and notify the system that an error has occurred
				SetEntityFieldError(validation.Key, validationMessage, false);
				// Raising the property change lets bound views pick up the field error that was
				// just set.
				OnPropertyChanged(validation.Key);
			}
		}

		// entity is valid if there are no errors found at the base level (attribute/not null errors)
		// and no validation issues for this instance
		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		return IsValidEntity;
	}
	#endregion

	#region Audit
			/// <summary>
			/// Fields are matched by name suffix, so every field whose name ends in CreatedBy,
			/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is CmrCreatedBy,
			/// CmrCreatedOn, CmrUpdatedBy and CmrUpdatedOn. Created stamps are written only while
			/// the entity is new; updated stamps are written on every save.
			/// </summary>
			private void SetAuditFields()
			{
				var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
				foreach (var fieldName in Fields.GetFieldNames())
				{
					if (IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// When the current user has no id, the by-field keeps its previous
							// value rather than being set to null. The on-field is still stamped.
							if (contextUserService.GetCurrentUser().UserId != null)
							{
								Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
							}
						}

						if (fieldName.EndsWith("CreatedOn"))
						{
							// The stamp uses DateTime.Now, the local time of the machine doing the
							// save, not UTC.
							Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}

					// anything updated gets this..
					if (fieldName.EndsWith("UpdatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			}

			public bool ByPassAutoAuditing { get; set; }
	#endregion

	#region Save Callback
			protected override void OnBeforeEntitySave()
			{
				base.OnBeforeEntitySave();


				// With ByPassAutoAuditing set, the created and updated fields keep whatever values
				// the caller gave them. The stamps are then not refreshed on this save.
				if (!ByPassAutoAuditing)
				{
					SetAuditFields();
				}

			// Validation runs after the audit stamps are written, so the stamped values are part
			// of what is checked. A failed check throws, which stops the save before any key is
			// generated.
			if (!ValidateThis())
			{
				// The message lists one error per line, each taken from the per-field error
				// collection.
				var problems = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						problems.Append(Environment.NewLine);
						problems.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					problems, this);
			}
			// A key is generated only for a new entity with exactly one primary key field. That
			// field must be a string, must still be null, and the generator must accept the entity
			// as using the standard identifier. A key set by the caller, for example through the
			// cmrId constructor, is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator =  ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

	#endregion



	
		#region MemberNames

		/// <summary>
		///     Property name constants
		/// </summary>
		public static class MemberNames
		{
			
			/// <summary> Member name CrewPersonalDetail </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";		 
		}

		#endregion
	
	/// <summary>
	/// Allow validation errors on related entities to be set in the class property, so the validation on the parent entity
	/// can cascade down and assign errors to its related entity children, on the class property
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// The error is stored on this entity, so it also counts toward ValidateThis deciding the
		// entity is invalid.
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
