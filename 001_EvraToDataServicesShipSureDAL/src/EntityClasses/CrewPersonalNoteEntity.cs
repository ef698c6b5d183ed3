using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'CrewPersonalNote'.<br/><br/></summary>
	[Serializable]
	public class CrewPersonalNoteEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CompanyEntity _company;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private UserDetailEntity _userDetailUpdatedBy;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes a new instance of the <see cref="CrewPersonalNoteEntity"/> class.</summary>
		public CrewPersonalNoteEntity() : base("CrewPersonalNoteEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public CrewPersonalNoteEntity(IEntityFields2 fields) : base("CrewPersonalNoteEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPersonalNoteEntity</param>
		public CrewPersonalNoteEntity(IValidator validator) : base("CrewPersonalNoteEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="crnId">PK value for CrewPersonalNote which data should be fetched into this CrewPersonalNote object</param>
		public CrewPersonalNoteEntity(System.String crnId):base("CrewPersonalNoteEntity")
		{
			InitClassEmpty(null, null);
			// Only the key field is set here. No data is fetched by this constructor.
			this.CrnId = crnId;
		}

		/// <summary> CTor</summary>
		/// <param name="crnId">PK value for CrewPersonalNote which data should be fetched into this CrewPersonalNote object</param>
		/// <param name="validator">The custom validator object for this CrewPersonalNoteEntity</param>
		public CrewPersonalNoteEntity(System.String crnId, IValidator validator):base("CrewPersonalNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.CrnId = crnId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPersonalNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			CreateValidationRules();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are read back only when the serialization mode is not Fast.
				// This must match GetObjectData, which writes them under the same condition and
				// the same names.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The after-save handler is reattached to each related entity that was
					// restored, because event subscriptions are not carried through serialization.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailUpdatedBy!=null)
				{
					_userDetailUpdatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after the related entities are restored, so the fixup works on the finished
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorRequiredInit
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the related entity object it pointed to is
			// dropped. Only the matching navigator is cleared; the field value that was just set
			// is kept.
			switch((CrewPersonalNoteFieldIndex)fieldIndex)
			{
				case CrewPersonalNoteFieldIndex.CrnOffice:
					DesetupSyncCompany(true, false);
					break;
				case CrewPersonalNoteFieldIndex.CrnUpdatedBy:
					DesetupSyncUserDetailUpdatedBy(true, false);
					break;
				case CrewPersonalNoteFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserDetailUpdatedBy":
					this.UserDetailUpdatedBy = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field specified by the name passed in.</summary>
		/// <param name="fieldName">Name of the field that points to other entities.</param>
		/// <returns>RelationCollection with 0 or more IRelations.</returns>
		/// <remarks>Used by the DataAccessAdapter.InitContainer() methods as well as the linq query.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPersonalNoteEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field specified by the name passed in. This method is static and will be called when no object is available.</summary>
		/// <param name="fieldName">Name of the field that points to other entities.</param>
		/// <returns>RelationCollection with 0 or more IRelations.</returns>
		/// <remarks>Used by the DataAccessAdapter.InitContainer() methods as well as the linq query.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CrewPersonalNoteEntity.Relations.CompanyEntityUsingCrnOffice);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewPersonalNoteEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserDetailUpdatedBy":
					toReturn.Add(CrewPersonalNoteEntity.Relations.UserDetailEntityUsingCrnUpdatedBy);
					break;
				default: 
					break;
			}
			return toReturn;
		}

		/// <summary>Examines the relations in the hierarchy and checks which relations relate to this entity until a relation is found
		/// to a referenced PK which has a value not equal to null. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property represents a field in the entity and it's set. false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsSet = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so the check falls straight
					// through to the base class.
					return (numberOfFieldsSet > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					this.SetupSyncCompany(relatedEntity);
					break;
				case "CrewPersonalDetail":
					this.SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserDetailUpdatedBy":
					this.SetupSyncUserDetailUpdatedBy(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> the method should signal the previously related entity to reset its many to one collection.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					this.DesetupSyncCompany(false, true);
					break;
				case "CrewPersonalDetail":
					this.DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserDetailUpdatedBy":
					this.DesetupSyncUserDetailUpdatedBy(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. These entities should have been fetched using this entity. Only
		/// entities already loaded in memory are returned. The difference with GetDependingRelatedEntities is that entities which are related
		/// to this entity through a 1:1 relation are included in this collection</summary>
		/// <returns>A list of all entities this entity has a relation to. Can be empty, but not null.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this<br/>
		/// entity has a relation to via its foreign keys. Only the entities already loaded in memory are
		/// returned. So the related entities of those related entities are not included in this list.
		/// The difference with GetDependingRelatedEntities() is that entities related to this entity via 1:1 relations are
		/// not included in this collection. </summary>
		/// <returns>A list of all entities this entity has a FK relation to. Can be empty, but not null.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_userDetailUpdatedBy!=null)
			{
				toReturn.Add(_userDetailUpdatedBy);
			}
			return toReturn;
		}
		
		/// <summary>Gets an ArrayList with all the EntityCollections this IEntity instance has a relation with, which have been set by the user
		/// in the code on this IEntity instance.</summary>
		/// <returns>null, if no EntityCollections with EntityRelations are available, or an array with references to 
		///	all EntityCollections with relations which have been set by the code user.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the data of this entity during a serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// null is written in their place.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userDetailUpdatedBy", (!this.MarkedForDeletion?_userDetailUpdatedBy:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all IEntityRelation objects, which represent the relations this Entity has with other Entities.</summary>
		/// <returns>A list with the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPersonalNoteRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in subquery joins</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares CmpId with the current CrnOffice value. A null CrnOffice is
			// passed through as the value to compare.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CrnOffice));			
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in subquery joins</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));			
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to use in subquery joins</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrnUpdatedBy));			
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalNoteEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a relations bucket which is set up for a Slim fetch</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserDetailUpdatedBy", _userDetailUpdatedBy);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnCvsection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnDisplayInSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnInitial", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnInitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnSecureNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnShortTxt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewPersonalNoteRelations.CompanyEntityUsingCrnOfficeStatic, true, signalRelatedEntity, "CrewPersonalNote", resetFKFields, new int[] { (int)CrewPersonalNoteFieldIndex.CrnOffice } );
			// The reference is cleared here, after the base desetup has used it.
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check, the desetup below
			// would reset the CrnOffice field and drop the link that is being kept.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old related entity is released first, and its foreign key fields are reset,
			// before the new one is attached.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewPersonalNoteRelations.CompanyEntityUsingCrnOfficeStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property change events on the user contained somewhere in the object graph starting with this object, so it can sync the FK field values</summary>
		/// <param name="sender">The actual sender as an IEntityCore instance</param>
		/// <param name="e">The EventArgs object containing the parameters for this event (in this case, the propertyname)</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPersonalNoteRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPersonalNotes", resetFKFields, new int[] { (int)CrewPersonalNoteFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Same-instance guard, so CrwId is not reset when the entity is set again.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPersonalNoteRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property change events on the user contained somewhere in the object graph starting with this object, so it can sync the FK field values</summary>
		/// <param name="sender">The actual sender as an IEntityCore instance</param>
		/// <param name="e">The EventArgs object containing the parameters for this event (in this case, the propertyname)</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticCrewPersonalNoteRelations.UserDetailEntityUsingCrnUpdatedByStatic, true, signalRelatedEntity, "CrewPersonalNoteUpdatedBy", resetFKFields, new int[] { (int)CrewPersonalNoteFieldIndex.CrnUpdatedBy } );
			_userDetailUpdatedBy = null;
		}
		
		/// <summary> setups the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailUpdatedBy(IEntityCore relatedEntity)
		{
			// Same-instance guard, so CrnUpdatedBy is not reset when the entity is set again.
			if(_userDetailUpdatedBy==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetailUpdatedBy(true, true);
			_userDetailUpdatedBy = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticCrewPersonalNoteRelations.UserDetailEntityUsingCrnUpdatedByStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property change events on the user contained somewhere in the object graph starting with this object, so it can sync the FK field values</summary>
		/// <param name="sender">The actual sender as an IEntityCore instance</param>
		/// <param name="e">The EventArgs object containing the parameters for this event (in this case, the propertyname)</param>
		private void OnUserDetailUpdatedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPersonalNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If the caller passes fields, those fields are used as they are, for dependency
			// injection. Otherwise a fresh set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPersonalNoteRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new CrewPersonalNoteRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The Company object of which this entity is a subset.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// The GetRelationsForField call relies on the "Company" case returning exactly one
			// relation. A name that matched no case would give an empty collection, and the [0]
			// would throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.CrewPersonalNoteEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The CrewPersonalDetail object of which this entity is a subset.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.CrewPersonalNoteEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The UserDetail object of which this entity is a subset.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailUpdatedBy
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailUpdatedBy")[0], (int)EntityType.CrewPersonalNoteEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a list of all field custom properties defined for each of the fields for this type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a list of all field custom properties defined for each of the fields for this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the CrnCancelled field.</summary>
		public virtual System.Byte CrnCancelled
		{
			get { return (System.Byte)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnCancelled, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnCancelled, value); }
		}

		/// <summary>Gets / sets the value of the CrnCvsection field.</summary>
		public virtual Nullable<System.Int32> CrnCvsection
		{
			get { return (Nullable<System.Int32>)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnCvsection, false); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnCvsection, value); }
		}

		/// <summary>Gets / sets the value of the CrnDate field.</summary>
		public virtual System.DateTime CrnDate
		{
			get { return (System.DateTime)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnDate, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnDate, value); }
		}

		/// <summary>Gets / sets the value of the CrnDisplayInSummary field.</summary>
		public virtual Nullable<System.Boolean> CrnDisplayInSummary
		{
			get { return (Nullable<System.Boolean>)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnDisplayInSummary, false); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnDisplayInSummary, value); }
		}

		/// <summary>Gets / sets the value of the CrnDocument field.</summary>
		public virtual System.String CrnDocument
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnDocument, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnDocument, value); }
		}

		/// <summary>Gets / sets the value of the CrnId field.</summary>
		public virtual System.String CrnId
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnId, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnId, value); }
		}

		/// <summary>Gets / sets the value of the CrnInitial field.</summary>
		public virtual System.String CrnInitial
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnInitial, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnInitial, value); }
		}

		/// <summary>Gets / sets the value of the CrnInitId field.</summary>
		public virtual System.String CrnInitId
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnInitId, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnInitId, value); }
		}

		/// <summary>Gets / sets the value of the CrnLocked field.</summary>
		public virtual System.Boolean CrnLocked
		{
			get { return (System.Boolean)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnLocked, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnLocked, value); }
		}

		/// <summary>Gets / sets the value of the CrnName field.</summary>
		public virtual string CrnName
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnName, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnName, value); }
		}

		/// <summary>Gets / sets the value of the CrnOffice field.</summary>
		public virtual string CrnOffice
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnOffice, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnOffice, value); }
		}

		/// <summary>Gets / sets the value of the CrnSecureNote field.</summary>
		public virtual System.Boolean CrnSecureNote
		{
			get { return (System.Boolean)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnSecureNote, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnSecureNote, value); }
		}

		/// <summary>Gets / sets the value of the CrnShortTxt field.</summary>
		public virtual string CrnShortTxt
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnShortTxt, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnShortTxt, value); }
		}

		/// <summary>Gets / sets the value of the CrnText field.</summary>
		public virtual string CrnText
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnText, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnText, value); }
		}

		/// <summary>Gets / sets the value of the CrnType field.</summary>
		public virtual string CrnType
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnType, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnType, value); }
		}

		/// <summary>Gets / sets the value of the CrnUpdatedBy field.</summary>
		public virtual System.String CrnUpdatedBy
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnUpdatedBy, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CrnUpdatedOn field.</summary>
		public virtual System.DateTime CrnUpdatedOn
		{
			get { return (System.DateTime)base.GetValue((int)CrewPersonalNoteFieldIndex.CrnUpdatedOn, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrnUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CrwId field.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)base.GetValue((int)CrewPersonalNoteFieldIndex.CrwId, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)base.GetValue((int)CrewPersonalNoteFieldIndex.Rowguid, true); }
			set	{ base.SetValue((int)CrewPersonalNoteFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set with an entity of that type, which the property 'Company' uses as an foreign key.<br/></summary>
		/// <remarks>Mapped on  foreign key relation CrewPersonalNote.CrnOffice - Company.CmpId.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the sync is set up directly. That skips the navigator, which
			// would also signal the other side and change the foreign key field.
			set { if(this.IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "CrewPersonalNote", "Company", _company, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set with an entity of that type, which the property 'CrewPersonalDetail' uses as an foreign key.<br/></summary>
		/// <remarks>Mapped on  foreign key relation CrewPersonalDetail (CrewPersonalDetail.CrwId)-CrewPersonalNote(CrewPersonalNote.CrwId).</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewPersonalNotes", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set with an entity of that type, which the property 'UserDetailUpdatedBy' uses as an foreign key.<br/></summary>
		/// <remarks>Mapped on  foreign key relation UserDetail (UserDetail.UsrId)-CrewPersonalNote(CrewPersonalNote.CrnUpdatedBy).</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetailUpdatedBy
		{
			get { return _userDetailUpdatedBy; }
			set { if(this.IsDeserializing) { SetupSyncUserDetailUpdatedBy(value); } else { SetSingleRelatedEntityNavigator(value, "CrewPersonalNoteUpdatedBy", "UserDetailUpdatedBy", _userDetailUpdatedBy, true); } }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewPersonalNoteEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Hierarchy Info Enum</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>IsSubType Info</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Custom entity type value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.CrewPersonalNoteEntity; } }

		#region Default Values

		/// <summary>Fills in the description from the details and the note type when they are blank.</summary>
		public void SetDefaultValues()
		{
			// Run this before ValidateThis. If it has not run, a note with details but no
			// description or type fails the CrnShortTxt and CrnType rules when it is saved.
			if (string.IsNullOrWhiteSpace(CrnShortTxt) && !string.IsNullOrWhiteSpace(CrnText))
			{
				// Takes at most the first 60 characters of the details as the description. For
				// example, 150 characters of details give a 60-character description, and 25
				// characters are copied whole. This runs only when the description is blank and
				// the details are not, so a description the user typed is never overwritten.
				CrnShortTxt = CrnText.Substring(0, CrnText.Length >= 60 ? 60 : CrnText.Length);
			}

			if (string.IsNullOrWhiteSpace(CrnType))
			{
				// The default type is stored as the key string of PersonalNoteType.General, not as
				// the enum's number, because CrnType is a string field.
				CrnType = EnumsHelper.GetKeyValue<PersonalNoteType>(PersonalNoteType.General);
			}
		}

		#endregion

		#region ValidationRules

		/// <summary>Initializes the Entity Validation Rules.</summary>
		private void CreateValidationRules()
		{
			// Each rule returns an error message, or an empty string when the field passes. The
			// indexer replaces an existing rule for the same key instead of adding a second one.
			_validationRules[CrewPersonalNoteFieldIndex.CrnType.ToString()]
				= () => { if (string.IsNullOrWhiteSpace(CrnType)) { return "Note type cannot be blank"; } return string.Empty; };
			_validationRules[CrewPersonalNoteFieldIndex.CrnText.ToString()]
				= () => { if (string.IsNullOrWhiteSpace(CrnText)) { return "Details cannot be blank"; } return string.Empty; };
			_validationRules[CrewPersonalNoteFieldIndex.CrnShortTxt.ToString()]
				= () => { if (string.IsNullOrWhiteSpace(CrnShortTxt)) { return "Descripiton cannot be blank"; } return string.Empty; };
			_validationRules[CrewPersonalNoteFieldIndex.CrnOffice.ToString()]
				= () => { if (string.IsNullOrWhiteSpace(CrnOffice)) { return "Office cannot be blank"; } return string.Empty; };
		}
		
		/// <summary>Occurs when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rules are created after base initialisation, on every construction path that
			// goes through InitClassEmpty. The deserialization constructor creates them itself.
			CreateValidationRules();
		}

		/// <summary>Delegate for handling Validation processing.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The value starts out false, and it changes only when ValidateThis or a caller assigns
		/// IsValidEntity.
		/// </summary>
		private bool _isValid;
		/// <summary>IsValidEntity Property - Flag to determine if the entity passes validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again raises nothing.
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

		/// <summary>Will check the entity against the respective rules.</summary>
		/// <returns>IsValid</returns>
		public bool ValidateThis()
		{
			// Rules that pass return an empty string and clear any error set by an earlier run.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is the field index name, such as "CrnType", so each error is
					// attached to the field it belongs to. OnPropertyChanged then lets bound views
					// show it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by every field error on the entity, not only by the rules above.
			// An error set through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region "Audit Fields"

		/// <summary>Injects the update / created values of the current user.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit columns are found by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so for this entity
			// that means CrnUpdatedBy and CrnUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the context user has no UserId, the by field keeps its current
						// value instead of being set to null. The on fields are always stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Setting this property to true will bypass the attempted update of Created,LastUpdated and LastUpdatedByfields on the database</summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Occurs before the entity is saved</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the audit fields are saved exactly as the caller left
			// them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so no rule can fail on a blank
			// updated-by or updated-on value. If it fails, the save is aborted by the exception,
			// and nothing below it runs.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(kvp.Value);
					}
				}
				// Each message from DataErrorInfoErrorsPerField goes on its own line after the
				// heading. That covers any errors already on the entity as well as the ones
				// ValidateThis just set.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the " +
					"following errors - " + Environment.NewLine + message.ToString(), this);
			}

			// A key is generated only for a new entity whose primary key is one string field that
			// is still null. Keys given through the crnId constructors are kept as they are.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses its identifier
							// scheme. If it does not, the key stays null and the save goes on with
							// no key made here.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPkValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPkValue;
							}
						}
					}
				}
			}
		}

		#endregion

		#region Custom validation rules

		/// <summary>Sets the entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added to the field errors, so the next ValidateThis and
			// OnBeforeEntitySave will treat the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames

		/// <summary>Holds Constant values for member names for this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Constant identifier for member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Constant identifier for member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Constant identifier for member name UserDetailUpdatedBy</summary>
			public static readonly string UserDetailUpdatedBy = "UserDetailUpdatedBy";
		}
		#endregion
}
}
