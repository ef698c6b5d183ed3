using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceTracking'.<br/><br/></summary>
	[Serializable]
	public class CrewServiceTrackingEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPoolEntity _crewPool;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewServiceDetailEntity _crewServiceDetail1;
		private CrewServiceDetailEntity _crewServiceDetail2;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewServiceTrackingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Keyed by field name. Each rule returns an error message, or null or empty when the field
		/// is valid. ValidateThis runs every entry before each save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewServiceTrackingEntity"/> class.</summary>
		public CrewServiceTrackingEntity():base("CrewServiceTrackingEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewServiceTrackingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewServiceTrackingEntity(IEntityFields2 fields):base("CrewServiceTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewServiceTrackingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewServiceTrackingEntity</param>
		public CrewServiceTrackingEntity(IValidator validator):base("CrewServiceTrackingEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary>Initializes a new instance of the <see cref="CrewServiceTrackingEntity"/> class.</summary>
		/// <param name="cstId">PK value for CrewServiceTracking which data should be fetched into this CrewServiceTracking object</param>
		public CrewServiceTrackingEntity(System.String cstId):base("CrewServiceTrackingEntity")
		{
			InitClassEmpty(null, null);
			CstId = cstId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewServiceTrackingEntity"/> class.</summary>
		/// <param name="cstId">PK value for CrewServiceTracking which data should be fetched into this CrewServiceTracking object</param>
		/// <param name="validator">The custom validator object for this CrewServiceTrackingEntity</param>
		public CrewServiceTrackingEntity(System.String cstId, IValidator validator):base("CrewServiceTrackingEntity")
		{
			InitClassEmpty(validator, null);
			CstId = cstId;
		}
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the serialization path, so the rule dictionary
			// is created here again.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when they were written. GetObjectData writes
			// them under the same condition and the same names, so the two must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handlers are attached again because event subscriptions are
					// not carried across serialization.
					_crewPersonalDetail.AfterSave+=OnEntityAfterSave;
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=OnEntityAfterSave;
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=OnEntityAfterSave;
				}
				_crewServiceDetail1 = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail1", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail1!=null)
				{
					_crewServiceDetail1.AfterSave+=OnEntityAfterSave;
				}
				_crewServiceDetail2 = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail2", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail2!=null)
				{
					_crewServiceDetail2.AfterSave+=OnEntityAfterSave;
				}

				// This runs after all five related entities are restored, so the fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced through the FK field will be dereferenced. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops only the related entity object for that key. It
			// does not signal that entity to unset its side, and it does not reset the field that
			// was just set. Three relations point at CrewServiceDetail: CstFutureSetId maps to
			// CrewServiceDetail, CstPreviousSetId to CrewServiceDetail1, and SetId to
			// CrewServiceDetail2.
			switch((CrewServiceTrackingFieldIndex)fieldIndex)
			{
				case CrewServiceTrackingFieldIndex.CplIdImpacted:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewServiceTrackingFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewServiceTrackingFieldIndex.CstFutureSetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewServiceTrackingFieldIndex.CstPreviousSetId:
					DesetupSyncCrewServiceDetail1(true, false);
					break;
				case CrewServiceTrackingFieldIndex.SetId:
					DesetupSyncCrewServiceDetail2(true, false);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
					// __LLBLGENPRO_USER_CODE_REGION_END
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
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewServiceDetail1":
					this.CrewServiceDetail1 = (CrewServiceDetailEntity)entity;
					break;
				case "CrewServiceDetail2":
					this.CrewServiceDetail2 = (CrewServiceDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object, which represent the relations this entity has. This method is very similar to GetAllRelations but is extracting the relations objects based on the field passed which represents the FK.</summary>
		/// <param name="fieldName">FieldName which represents the FK</param>
		/// <returns>a collection of relationobjects which represent the relations for the FK field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewServiceTrackingEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPool":
					toReturn.Add(CrewServiceTrackingEntity.Relations.CrewPoolEntityUsingCplIdImpacted);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewServiceTrackingEntity.Relations.CrewServiceDetailEntityUsingCstFutureSetId);
					break;
				case "CrewServiceDetail1":
					toReturn.Add(CrewServiceTrackingEntity.Relations.CrewServiceDetailEntityUsingCstPreviousSetId);
					break;
				case "CrewServiceDetail2":
					toReturn.Add(CrewServiceTrackingEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in name is null, it' will
		/// check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped to the relation for which to check for one way</param>
		/// <returns>True if the relation for the entity is a one way relation, or if any relation is a one way relation in case propertyName has been specified as empty</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// There are no one-way relations, so the answer comes from the base class alone. A
			// null name is treated as empty, which asks about all relations.
			switch(propertyName != null ? propertyName : "")
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the internal member variable for the property name specified to the relatedEntity instance specified. For Single sided properties this method doesn't do anything. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapping onto the related property name</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewServiceDetail1":
					SetupSyncCrewServiceDetail1(relatedEntity);
					break;
				case "CrewServiceDetail2":
					SetupSyncCrewServiceDetail2(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable for the propertyname specified to the relatedEntity instance specified. </summary>
		/// <remarks>For some situations the entity provided is not of the type expected, in which case a two step action to assign null is taken. This situation arises when we're
		/// dealing with typed views and inheritance. </remarks>
		/// <param name="relatedEntity">Instance to unset as a related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapping onto the related property name</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will tell the related entity of type entityType that we're unsetting to also mark themselves as dirty, otherwise they won't (for optimization purposes)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewServiceDetail1":
					DesetupSyncCrewServiceDetail1(false, true);
					break;
				case "CrewServiceDetail2":
					DesetupSyncCrewServiceDetail2(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependent entities emitted over the referential constraint(s) defined on the relations this type is involved in. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Determines whether this entity has depending entities emitted over the referential constraint(s) defined on the relations this type is involved in </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewServiceDetail1!=null)
			{
				toReturn.Add(_crewServiceDetail1);
			}
			if(_crewServiceDetail2!=null)
			{
				toReturn.Add(_crewServiceDetail2);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of all the EntityCollections this entity instance has.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		

		/// <summary>Adds the related entities of this entity to the serialization info</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so
				// deleted rows do not carry their graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewServiceDetail1", (!this.MarkedForDeletion?_crewServiceDetail1:null));
				info.AddValue("_crewServiceDetail2", (!this.MarkedForDeletion?_crewServiceDetail2:null));
			}
			base.GetObjectData(info, context);
		}
		
		
		
		/// <summary>Returns the list with all the relations this entity type has. </summary>
		/// <returns>a List with IEntityRelation objects, which represent all relations for this entity, including sub type relations and super type relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceTrackingRelations().GetAllRelations();
		}


		/// <summary>Gets the relation info specified for the property mapped onto the fieldname specified. When 2 properties are mapped onto 1 field (e.g. RelatedEntity and RelatedEntityName) there are multiple relationinfo objects for 1 relation, which one is returned depends on the property
		/// which request is done. </summary>
		/// <returns>A IRelationPredicateBucket instance which contains all necessary information to navigate from this entity to the property's related entity or collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares the related key with the current foreign key value. A null
			// foreign key gives a null comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified for the property mapped onto the fieldname specified. When 2 properties are mapped onto 1 field (e.g. RelatedEntity and RelatedEntityName) there are multiple relationinfo objects for 1 relation, which one is returned depends on the property
		/// which request is done. </summary>
		/// <returns>A IRelationPredicateBucket instance which contains all necessary information to navigate from this entity to the property's related entity or collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplIdImpacted));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified for the property mapped onto the fieldname specified. When 2 properties are mapped onto 1 field (e.g. RelatedEntity and RelatedEntityName) there are multiple relationinfo objects for 1 relation, which one is returned depends on the property
		/// which request is done. </summary>
		/// <returns>A IRelationPredicateBucket instance which contains all necessary information to navigate from this entity to the property's related entity or collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.CstFutureSetId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified for the property mapped onto the fieldname specified. When 2 properties are mapped onto 1 field (e.g. RelatedEntity and RelatedEntityName) there are multiple relationinfo objects for 1 relation, which one is returned depends on the property
		/// which request is done. </summary>
		/// <returns>A IRelationPredicateBucket instance which contains all necessary information to navigate from this entity to the property's related entity or collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.CstPreviousSetId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified for the property mapped onto the fieldname specified. When 2 properties are mapped onto 1 field (e.g. RelatedEntity and RelatedEntityName) there are multiple relationinfo objects for 1 relation, which one is returned depends on the property
		/// which request is done. </summary>
		/// <returns>A IRelationPredicateBucket instance which contains all necessary information to navigate from this entity to the property's related entity or collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory instance which is the factory for this type of entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceTrackingEntityFactory));
		}
				/// <summary>Adds the member entity collections queue recursively. MemberEntityCollections are EntityCollections which are member collections of this entity.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the from member entity collections queue recursively. MemberEntityCollections are EntityCollections which are member collections of this entity.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks whether there are populated member entity collections recursively. MemberEntityCollections are EntityCollections which are member collections of this entity.</summary>
		/// <returns>true if there are populated member entity collections in the querry, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates a new queue with EntityCollections. MemberEntityCollections are EntityCollections which are member collections of this entity.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		
		/// <summary>Gets the objects which are related to this object (and form the target of the fields which are in this entity), ready for fetching related entities</summary>
		/// <returns>Related entities, stored by property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewServiceDetail1", _crewServiceDetail1);
			toReturn.Add("CrewServiceDetail2", _crewServiceDetail2);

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
			// Every mapped field gets an empty entry, so lookups by field name find a dictionary
			// rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdImpacted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstConfirmationExpired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstConfirmedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstConfirmedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstDeltaEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstDeltaStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstFutureSetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstPreviousSetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstSetEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstSetStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstUtcupdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewServiceTrackingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewServiceTrackings", resetFKFields, new int[] { (int)CrewServiceTrackingFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance returns early. Otherwise the desetup below would unhook
			// the entity and then hook it up again.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached and signalled, and the foreign key field is
			// reset, before the new one is attached. The reset value is then replaced by the sync
			// setup.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewServiceTrackingRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which flow up from related entities</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch ( fieldName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewServiceTrackingRelations.CrewPoolEntityUsingCplIdImpactedStatic, true, signalRelatedEntity, "CrewServiceTrackings", resetFKFields, new int[] { (int)CrewServiceTrackingFieldIndex.CplIdImpacted } );
			_crewPool = null;
		}
	
		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPool(true, true);
			_crewPool = (CrewPoolEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewServiceTrackingRelations.CrewPoolEntityUsingCplIdImpactedStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which flow up from related entities</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPoolPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch ( fieldName )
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
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingCstFutureSetIdStatic, true, signalRelatedEntity, "CrewServiceTrackings", resetFKFields, new int[] { (int)CrewServiceTrackingFieldIndex.CstFutureSetId } );
			_crewServiceDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingCstFutureSetIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which flow up from related entities</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch ( fieldName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name differs for each of the three service detail relations:
			// CrewServiceTrackings, CrewServiceTrackings1 and CrewServiceTrackings2. Each must
			// match the property on the detail side.
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail1, new PropertyChangedEventHandler( OnCrewServiceDetail1PropertyChanged ), "CrewServiceDetail1", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingCstPreviousSetIdStatic, true, signalRelatedEntity, "CrewServiceTrackings1", resetFKFields, new int[] { (int)CrewServiceTrackingFieldIndex.CstPreviousSetId } );
			_crewServiceDetail1 = null;
		}
	
		/// <summary>setups the sync logic for member _crewServiceDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail1(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail1==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail1(true, true);
			_crewServiceDetail1 = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail1, new PropertyChangedEventHandler( OnCrewServiceDetail1PropertyChanged ), "CrewServiceDetail1", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingCstPreviousSetIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which flow up from related entities</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetail1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch ( fieldName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail2, new PropertyChangedEventHandler( OnCrewServiceDetail2PropertyChanged ), "CrewServiceDetail2", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewServiceTrackings2", resetFKFields, new int[] { (int)CrewServiceTrackingFieldIndex.SetId } );
			_crewServiceDetail2 = null;
		}
	
		/// <summary>setups the sync logic for member _crewServiceDetail2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail2(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail2==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail2(true, true);
			_crewServiceDetail2 = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail2, new PropertyChangedEventHandler( OnCrewServiceDetail2PropertyChanged ), "CrewServiceDetail2", StaticCrewServiceTrackingRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which flow up from related entities</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetail2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch ( fieldName )
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
	
			// Supplied fields are used as given. Only when none are passed are fresh fields
			// created.
			Fields = fields ?? CreateFields();
			Validator = validator;
	
			InitClassMembers();
	
			OnInitialized();
		}

		/// <summary> Gets the relations this entity has with other entity types, which are related as in PK-FK. Recursive version</summary>
		/// <returns>A RelationCollection with the relations the entity has with other entity types</returns>
		public static CrewServiceTrackingRelations Relations
		{
			get	{ return new CrewServiceTrackingRelations(); }
		}
		/// <summary>Returns a hashtable with custom properties. This hashtable will contain the custom properties of this entity and all entities below this entity in the hierarchy</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary> Gets the prefetch path for related entities, which can be used with the fetch logic for DataAccessAdapter</summary>
		/// <returns>IPrefetchPath2 ready for use</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name would give an empty collection and fail here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path for related entities, which can be used with the fetch logic for DataAccessAdapter</summary>
		/// <returns>IPrefetchPath2 ready for use</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path for related entities, which can be used with the fetch logic for DataAccessAdapter</summary>
		/// <returns>IPrefetchPath2 ready for use</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path for related entities, which can be used with the fetch logic for DataAccessAdapter</summary>
		/// <returns>IPrefetchPath2 ready for use</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path for related entities, which can be used with the fetch logic for DataAccessAdapter</summary>
		/// <returns>IPrefetchPath2 ready for use</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail2
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a hashtable with custom properties, customized for this entity type. This hashtable will contain the custom properties of this entity and all entities below this entity in the hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the hashtable with the field custom properties for this entity</summary>
		/// <remarks>The hashtable can contain the field custom properties of some subtypes of this type but these fields are not avaiable in the object itself</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Used to get the hashtable with field custom properties specifc for this type.</summary>
		/// <remarks> This hashtable will contain the field custom properties of this entity and all entities below this entity in the hierarchy</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		/// <summary>The CplIdImpacted property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CplIdImpacted".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CplIdImpacted
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CplIdImpacted, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CplIdImpacted, value); }
		}
		/// <summary>The CrwId property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CrwId, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CrwId, value); }
		}
		/// <summary>The CstCancelled property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CstCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewServiceTrackingFieldIndex.CstCancelled, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstCancelled, value); }
		}
		/// <summary>The CstConfirmationExpired property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstConfirmationExpired".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CstConfirmationExpired
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceTrackingFieldIndex.CstConfirmationExpired, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstConfirmationExpired, value); }
		}
		/// <summary>The CstConfirmedBy property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstConfirmedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstConfirmedBy
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstConfirmedBy, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstConfirmedBy, value); }
		}
		/// <summary>The CstConfirmedOn property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstConfirmedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CstConfirmedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceTrackingFieldIndex.CstConfirmedOn, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstConfirmedOn, value); }
		}
		/// <summary>The CstCreatedBy property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstCreatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstCreatedBy, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstCreatedBy, value); }
		}
		/// <summary>The CstCreatedOn property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CstCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceTrackingFieldIndex.CstCreatedOn, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstCreatedOn, value); }
		}
		/// <summary>The CstDeltaEnd property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstDeltaEnd".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CstDeltaEnd
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceTrackingFieldIndex.CstDeltaEnd, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstDeltaEnd, value); }
		}
		/// <summary>The CstDeltaStart property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstDeltaStart".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CstDeltaStart
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceTrackingFieldIndex.CstDeltaStart, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstDeltaStart, value); }
		}
		/// <summary>The CstFutureSetId property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstFutureSetId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstFutureSetId
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstFutureSetId, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstFutureSetId, value); }
		}
		/// <summary>The CstId property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CstId
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstId, true); }
			set	{ SetValue((int)CrewServiceTrackingFieldIndex.CstId, value); }
		}
		/// <summary>The CstNotes property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstNotes".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstNotes
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstNotes, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstNotes, value); }
		}
		/// <summary>The CstPreviousSetId property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstPreviousSetId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstPreviousSetId
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstPreviousSetId, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstPreviousSetId, value); }
		}
		/// <summary>The CstSequence property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CstSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceTrackingFieldIndex.CstSequence, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstSequence, value); }
		}
		/// <summary>The CstSetEnd property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstSetEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CstSetEnd
		{
			get { return (System.DateTime)GetValue((int)CrewServiceTrackingFieldIndex.CstSetEnd, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstSetEnd, value); }
		}
		/// <summary>The CstSetStart property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstSetStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CstSetStart
		{
			get { return (System.DateTime)GetValue((int)CrewServiceTrackingFieldIndex.CstSetStart, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstSetStart, value); }
		}
		/// <summary>The CstSource property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstSource".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CstSource
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceTrackingFieldIndex.CstSource, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstSource, value); }
		}
		/// <summary>The CstUpdatedBy property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CstUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.CstUpdatedBy, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstUpdatedBy, value); }
		}
		/// <summary>The CstUpdatedOn property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceTrackingFieldIndex.CstUpdatedOn, false); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstUpdatedOn, value); }
		}
		/// <summary>The CstUtcupdatedOn property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."CstUTCUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CstUtcupdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewServiceTrackingFieldIndex.CstUtcupdatedOn, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.CstUtcupdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewServiceTrackingFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.Rowguid, value); }
		}
		/// <summary>The SetId property of the Entity CrewServiceTracking<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceTracking"."SetId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewServiceTrackingFieldIndex.SetId, true); }
			set { SetValue((int)CrewServiceTrackingFieldIndex.SetId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would touch the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceTrackings", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get
			{
				return _crewPool;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceTrackings", "CrewPool", _crewPool, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceTrackings", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail1
		{
			get
			{
				return _crewServiceDetail1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceTrackings1", "CrewServiceDetail1", _crewServiceDetail1, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail2
		{
			get
			{
				return _crewServiceDetail2;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceTrackings2", "CrewServiceDetail2", _crewServiceDetail2, true);
				}
			}
		}
	
		/// <summary>Returns the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the entity type number of this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity; } }
				/// <summary>
		/// OnInitialized method which is called at the end of the standard Initializer methods.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Validation
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged is raised only when the flag actually flips, not on every
			// assignment.
			set { if (_isValid != value)
					{
						_isValid = value;
						if (ValidationChanged != null)
						{
							ValidationChanged(this, EventArgs.Empty);
						}
					}
				}
		}
		#endregion
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error, and every failing rule
			// is reported. An error already present in DataErrorInfoErrorsPerField is never
			// cleared here, so it still counts as invalid on the next call.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity is valid only when no field error is recorded at all. A null error map
			// counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#region Custom Auditing
		private void SetAuditFields()
		{
			// The context user service is resolved on every save. The user is then read again for
			// each matching field.
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means
			// CstCreatedBy, CstCreatedOn, CstUpdatedBy and CstUpdatedOn. CstUtcupdatedOn does not
			// match, because its suffix differs in case ("updatedOn").
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// A user field is written only when the current user has a UserId. Otherwise
					// it keeps its old value. The timestamp fields are always written.
					if (fieldName.EndsWith(@"CreatedBy") && service.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith(@"CreatedOn"))
					{
						// Timestamps use local time from DateTime.Now.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The updated fields are stamped on every save, including the first. A new entity
				// therefore gets matching created and updated values.
				if (fieldName.EndsWith(@"UpdatedBy") && service.GetCurrentUser().UserId != null)
				{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		public bool ByPassAutoAuditing { get; set; }

		#region Custom Code Before Entity Save
		/// <summary>
		/// Called from within the Save method, this function performs any preconfigured custom code before the calling standard Save logic processing
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the created and updated fields keep whatever values
			// the caller gave them, and validation still runs.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamps are set, so rules that look at the created or
			// updated fields see the values that will be written.
			if (!ValidateThis())
			{
				var errorMessageBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(validationError.Value);
					}

				// Saving stops here: the exception message lists every field error collected, each
				// on its own line, so the caller sees every failing rule at once rather than only
				// the first.
				throw new ORMEntityValidationException
					(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
					Environment.NewLine,
					errorMessageBuilder.ToString()), this);
			}
			// Key generation comes after validation, so an entity that fails validation never
			// takes a generated key.
			if(IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field that
				// is a string and still null. A key set by the caller, including an empty string,
				// is kept as it is.
				if(this.PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String) && this.PrimaryKeyFields[0].CurrentValue == null)
				{

					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                
					// The generator is consulted twice. First it decides whether this entity uses
					// the standard identifier, and only then is a key produced. If it answers
					// false, the key stays null and the save goes on without one.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}
		#endregion

		#region Custom Entity Code

		/// <summary>
		/// Lets code outside this entity attach an error to a field. The property-changed
		/// notification makes data-bound views show the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result )
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewPool = "CrewPool";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string CrewServiceDetail1 = "CrewServiceDetail1";
			public static readonly string CrewServiceDetail2 = "CrewServiceDetail2";
		}
	}
}
