using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrewDocumentMarlins'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewDocumentMarlinsEntity : CommonEntityBase
	{
		/// <summary>
		/// These three navigators share one target type. _crewMarlinsAnswerType follows
		/// MarSpFluency, _crewMarlinsAnswerType1 follows MarSpAccuracy and _crewMarlinsAnswerType2
		/// follows MarSpListen, so the numeric suffix does not follow field order.
		/// </summary>
		private CrewMarlinsAnswerTypeEntity _crewMarlinsAnswerType;
		private CrewMarlinsAnswerTypeEntity _crewMarlinsAnswerType1;
		private CrewMarlinsAnswerTypeEntity _crewMarlinsAnswerType2;
		private CrewMarlinsInterviewerEntity _crewMarlinsInterviewer;
		private CrewMarlinsSpokenResultEntity _crewMarlinsSpokenResult;
		private CrewMarlinsTestEntity _crewMarlinsTest;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static CrewDocumentMarlinsEntity()
		{
			// Runs once per type. The custom property tables are static and shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public CrewDocumentMarlinsEntity():base("CrewDocumentMarlinsEntity")
		{
			// Every public constructor routes through InitClassEmpty, which is what eventually
			// builds the validation rules via OnInitialized.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewDocumentMarlinsEntity(IEntityFields2 fields):base("CrewDocumentMarlinsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewDocumentMarlinsEntity</param>
		public CrewDocumentMarlinsEntity(IValidator validator):base("CrewDocumentMarlinsEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// CTor. Does a PK based fetch
		/// </summary>
		/// <param name="marId">PK value for CrewDocumentMarlins which data should be fetched into this CrewDocumentMarlins object</param>
		public CrewDocumentMarlinsEntity(System.String marId):base("CrewDocumentMarlinsEntity")
		{
			// Initialises first and only then assigns the key, so the key is written into a
			// complete field set.
			InitClassEmpty(null, null);
			this.MarId = marId;
		}

		/// <summary>
		/// CTor. Does a PK based fetch
		/// </summary>
		/// <param name="marId">PK value for CrewDocumentMarlins which data should be fetched into this CrewDocumentMarlins object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentMarlinsEntity</param>
		public CrewDocumentMarlinsEntity(System.String marId, IValidator validator):base("CrewDocumentMarlinsEntity")
		{
			InitClassEmpty(validator, null);
			this.MarId = marId;
		}
		
		/// <summary>
		/// Private CTor, for (de)serialization
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentMarlinsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path does not go through InitClassEmpty, so the rules dictionary
			// and its rules are set up here on their own.
			_validationRules = new Dictionary<string, Func<string>>(); 
			CreateValidationRules();
			// Must test the same flag as GetObjectData. In Fast mode the related entities are
			// never written, and reading their names here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entry names must match the names used in GetObjectData exactly.
				this._crewMarlinsAnswerType = (CrewMarlinsAnswerTypeEntity)info.GetValue("_crewMarlinsAnswerType", typeof(CrewMarlinsAnswerTypeEntity));
				if(this._crewMarlinsAnswerType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is
					// reattached by hand for each restored related entity.
					this._crewMarlinsAnswerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewMarlinsAnswerType1 = (CrewMarlinsAnswerTypeEntity)info.GetValue("_crewMarlinsAnswerType1", typeof(CrewMarlinsAnswerTypeEntity));
				if(this._crewMarlinsAnswerType1!=null)
				{
					this._crewMarlinsAnswerType1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewMarlinsAnswerType2 = (CrewMarlinsAnswerTypeEntity)info.GetValue("_crewMarlinsAnswerType2", typeof(CrewMarlinsAnswerTypeEntity));
				if(this._crewMarlinsAnswerType2!=null)
				{
					this._crewMarlinsAnswerType2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewMarlinsInterviewer = (CrewMarlinsInterviewerEntity)info.GetValue("_crewMarlinsInterviewer", typeof(CrewMarlinsInterviewerEntity));
				if(this._crewMarlinsInterviewer!=null)
				{
					this._crewMarlinsInterviewer.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewMarlinsSpokenResult = (CrewMarlinsSpokenResultEntity)info.GetValue("_crewMarlinsSpokenResult", typeof(CrewMarlinsSpokenResultEntity));
				if(this._crewMarlinsSpokenResult!=null)
				{
					this._crewMarlinsSpokenResult.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewMarlinsTest = (CrewMarlinsTestEntity)info.GetValue("_crewMarlinsTest", typeof(CrewMarlinsTestEntity));
				if(this._crewMarlinsTest!=null)
				{
					this._crewMarlinsTest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(this._crewRank!=null)
				{
					this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(this._userOfficeDetail!=null)
				{
					this._userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only after all related members are restored, so the base fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START DesetupSyncCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching navigator is detached so
			// it never points at an entity whose key no longer matches. resetFKFields is false so
			// the value just set is not cleared again.
			switch((CrewDocumentMarlinsFieldIndex)fieldIndex)
			{
				case CrewDocumentMarlinsFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// Accuracy maps to AnswerType1, Fluency to AnswerType and Listen to AnswerType2,
				// the same pairing as in GetRelationsForField.
				case CrewDocumentMarlinsFieldIndex.MarSpAccuracy:
					DesetupSyncCrewMarlinsAnswerType1(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.MarSpFluency:
					DesetupSyncCrewMarlinsAnswerType(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.MarSpListen:
					DesetupSyncCrewMarlinsAnswerType2(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.MriId:
					DesetupSyncCrewMarlinsInterviewer(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.MspId:
					DesetupSyncCrewMarlinsSpokenResult(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.MtmId:
					DesetupSyncCrewMarlinsTest(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewDocumentMarlinsFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity, or to add to the collection in the related entity collection property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must equal the navigator property names and the MemberNames
			// constants. Unknown names fall through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewMarlinsAnswerType":
					this.CrewMarlinsAnswerType = (CrewMarlinsAnswerTypeEntity)entity;
					break;
				case "CrewMarlinsAnswerType1":
					this.CrewMarlinsAnswerType1 = (CrewMarlinsAnswerTypeEntity)entity;
					break;
				case "CrewMarlinsAnswerType2":
					this.CrewMarlinsAnswerType2 = (CrewMarlinsAnswerTypeEntity)entity;
					break;
				case "CrewMarlinsInterviewer":
					this.CrewMarlinsInterviewer = (CrewMarlinsInterviewerEntity)entity;
					break;
				case "CrewMarlinsSpokenResult":
					this.CrewMarlinsSpokenResult = (CrewMarlinsSpokenResultEntity)entity;
					break;
				case "CrewMarlinsTest":
					this.CrewMarlinsTest = (CrewMarlinsTestEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type. These are the relations the fieldName field has with their related entities</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relation objects for the field with the field name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field. Internal to share the method with the inheritance factories.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relation objects for the field with the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown name. The prefetch paths index element 0,
			// so they rely on every listed name matching a case here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMarlinsAnswerType":
					// "CrewMarlinsAnswerType" joins on MarSpFluency, not on a field named after
					// the answer type.
					toReturn.Add(Relations.CrewMarlinsAnswerTypeEntityUsingMarSpFluency);
					break;
				case "CrewMarlinsAnswerType1":
					toReturn.Add(Relations.CrewMarlinsAnswerTypeEntityUsingMarSpAccuracy);
					break;
				case "CrewMarlinsAnswerType2":
					toReturn.Add(Relations.CrewMarlinsAnswerTypeEntityUsingMarSpListen);
					break;
				case "CrewMarlinsInterviewer":
					toReturn.Add(Relations.CrewMarlinsInterviewerEntityUsingMriId);
					break;
				case "CrewMarlinsSpokenResult":
					toReturn.Add(Relations.CrewMarlinsSpokenResultEntityUsingMspId);
					break;
				case "CrewMarlinsTest":
					toReturn.Add(Relations.CrewMarlinsTestEntityUsingMtmId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "UserOfficeDetail":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingSitId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations, to set properties correctly after sync.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if sync succeeded and related entity is present, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays 0, so the null case always returns just the base result.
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
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMarlinsAnswerType":
					SetupSyncCrewMarlinsAnswerType(relatedEntity);
					break;
				case "CrewMarlinsAnswerType1":
					SetupSyncCrewMarlinsAnswerType1(relatedEntity);
					break;
				case "CrewMarlinsAnswerType2":
					SetupSyncCrewMarlinsAnswerType2(relatedEntity);
					break;
				case "CrewMarlinsInterviewer":
					SetupSyncCrewMarlinsInterviewer(relatedEntity);
					break;
				case "CrewMarlinsSpokenResult":
					SetupSyncCrewMarlinsSpokenResult(relatedEntity);
					break;
				case "CrewMarlinsTest":
					SetupSyncCrewMarlinsTest(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called by the other side of a relation. It passes signalRelatedEntity false so the
			// other side is not told again, which would loop, and it resets the foreign key field.
			switch(fieldName)
			{
				case "CrewMarlinsAnswerType":
					DesetupSyncCrewMarlinsAnswerType(false, true);
					break;
				case "CrewMarlinsAnswerType1":
					DesetupSyncCrewMarlinsAnswerType1(false, true);
					break;
				case "CrewMarlinsAnswerType2":
					DesetupSyncCrewMarlinsAnswerType2(false, true);
					break;
				case "CrewMarlinsInterviewer":
					DesetupSyncCrewMarlinsInterviewer(false, true);
					break;
				case "CrewMarlinsSpokenResult":
					DesetupSyncCrewMarlinsSpokenResult(false, true);
					break;
				case "CrewMarlinsTest":
					DesetupSyncCrewMarlinsTest(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Retrieves the related entities which are depending on this entity, so which will be deleted as well before this entity can be deleted (because of the foreign key(s) they represent)</summary>
		/// <returns>List of related entities (entity+their foreign key field name into them) to this entity, which not yet have been deleted in the database (they hold a filled Primary Key field)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing holds a foreign key into this entity, so deleting it never deletes other
			// rows first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves the related entities which this entity depends on, meaning the entities for which this entity holds the foreign key(s)</summary>
		/// <returns>List of related entities (entity+their local field name into them) to this entity, which have to be saved before this entity can be saved (because of the foreign key(s) they represent)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each attached related entity is returned so it is saved before this one and its
			// primary key is available for the matching foreign key field. Null navigators are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMarlinsAnswerType!=null)
			{
				toReturn.Add(_crewMarlinsAnswerType);
			}
			if(_crewMarlinsAnswerType1!=null)
			{
				toReturn.Add(_crewMarlinsAnswerType1);
			}
			if(_crewMarlinsAnswerType2!=null)
			{
				toReturn.Add(_crewMarlinsAnswerType2);
			}
			if(_crewMarlinsInterviewer!=null)
			{
				toReturn.Add(_crewMarlinsInterviewer);
			}
			if(_crewMarlinsSpokenResult!=null)
			{
				toReturn.Add(_crewMarlinsSpokenResult);
			}
			if(_crewMarlinsTest!=null)
			{
				toReturn.Add(_crewMarlinsTest);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}

			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This list is used during the save and delete operations to determine the order of the operation.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection navigators, so save and delete ordering only involves
			// the many-to-one side.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
				return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted record does not carry its graph across the wire.
				info.AddValue("_crewMarlinsAnswerType", (!this.MarkedForDeletion?_crewMarlinsAnswerType:null));
				info.AddValue("_crewMarlinsAnswerType1", (!this.MarkedForDeletion?_crewMarlinsAnswerType1:null));
				info.AddValue("_crewMarlinsAnswerType2", (!this.MarkedForDeletion?_crewMarlinsAnswerType2:null));
				info.AddValue("_crewMarlinsInterviewer", (!this.MarkedForDeletion?_crewMarlinsInterviewer:null));
				info.AddValue("_crewMarlinsSpokenResult", (!this.MarkedForDeletion?_crewMarlinsSpokenResult:null));
				info.AddValue("_crewMarlinsTest", (!this.MarkedForDeletion?_crewMarlinsTest:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			// The base call runs in both modes and writes the fields themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDocumentMarlinsRelations().GetAllRelations();
		}


		/// <summary> 
		/// Gets the custom properties for this entity type which should be shown in markup and code.
		/// </summary>
		/// <value>custom properties of this entity type.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewDocumentMarlinsEntity.CustomProperties;}}

		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>
		/// Gets the custom properties for the fields for this entity type. Key is field name, value is Hashtable with key-value pairs.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> 
		/// Gets the custom properties for the fields for this entity type which should be shown in markup and code.
		/// </summary>
		/// <value>Fields custom properties of this entity type.</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewDocumentMarlinsEntity.FieldsCustomProperties;} }


		#region Custom Entity code

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsAnswerType'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsAnswerType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter reads the current MarSpFluency value when this is called, not when the
			// bucket is used. Changing the field afterwards does not update a bucket already
			// built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsAnswerTypeFields.MraId, null, ComparisonOperator.Equal, this.MarSpFluency));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsAnswerType1'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsAnswerType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Accuracy is matched against the answer type key here, for CrewMarlinsAnswerType1.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsAnswerTypeFields.MraId, null, ComparisonOperator.Equal, this.MarSpAccuracy));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsAnswerType2'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsAnswerType2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Listen is matched against the answer type key here, for CrewMarlinsAnswerType2.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsAnswerTypeFields.MraId, null, ComparisonOperator.Equal, this.MarSpListen));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsInterviewer'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsInterviewer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsInterviewerFields.MriId, null, ComparisonOperator.Equal, this.MriId));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsSpokenResult'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsSpokenResult()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsSpokenResultFields.MspId, null, ComparisonOperator.Equal, this.MspId));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewMarlinsTest'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarlinsTest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarlinsTestFields.MtmId, null, ComparisonOperator.Equal, this.MtmId));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewPersonalDetail'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'CrewRank'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>
		/// Returns an instance of the relation collection object for the many-to-one relation to the related entity with the name 'UserOfficeDetail'.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));
			return bucket;
		}

		
		#endregion
		#region Class F

		/// <summary>Creates a new EntityFactory object.</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory)); }
		/// <summary>Adds elements to the queue which represent collections of entities</summary>
		/// <param name="collectionsQueue">queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the next element from the queue which represents a collection of entities, based on the search parameters passed in.</summary>
		/// <param name="collectionsQueue">queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No collections are declared here, so the answer depends only on the base.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the relations to related data, which have the current entity as source of the relation. Used to check for related data which is referenced and which could prevent deletion of this entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All nine entries are added even when null, so a caller always sees the full key set.
			toReturn.Add("CrewMarlinsAnswerType", _crewMarlinsAnswerType);
			toReturn.Add("CrewMarlinsAnswerType1", _crewMarlinsAnswerType1);
			toReturn.Add("CrewMarlinsAnswerType2", _crewMarlinsAnswerType2);
			toReturn.Add("CrewMarlinsInterviewer", _crewMarlinsInterviewer);
			toReturn.Add("CrewMarlinsSpokenResult", _crewMarlinsSpokenResult);
			toReturn.Add("CrewMarlinsTest", _crewMarlinsTest);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to anything hooked there.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use with the IEntityCore.GetCustomProperty and SetCustomProperty methods.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. Keys must match the field names, because custom
			// properties are looked up by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmGen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmGram", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmListen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmOveral", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmPron", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmRead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmTimeNumbers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCmVocab", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCompt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarEnCmOveral", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarSpAccuracy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarSpComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarSpFluency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarSpListen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarSpoke", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarToseDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarVer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		
		
		/// <summary>Desetups the sync logic for member _crewMarlinsAnswerType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsAnswerType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name passed here differs per answer type link: "CrewDocumentMarlins",
			// "CrewDocumentMarlins1" and "CrewDocumentMarlins2". It must match the name used by
			// the matching navigator setter.
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsAnswerType, new PropertyChangedEventHandler(OnCrewMarlinsAnswerTypePropertyChanged), "CrewMarlinsAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpFluencyStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MarSpFluency } );
			// Cleared after the base call, because the base call needs the old instance to unhook
			// its handler.
			_crewMarlinsAnswerType = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsAnswerType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Going on would desync and reset
			// MarSpFluency to nothing and then sync it again.
			if(_crewMarlinsAnswerType==relatedEntity)
			{
				return;
			}
			// The old entity is detached, told about the change and its foreign key reset before
			// the new one is attached. That way the key ends up coming only from the new entity.
			DesetupSyncCrewMarlinsAnswerType(true, true);
			_crewMarlinsAnswerType = (CrewMarlinsAnswerTypeEntity)relatedEntity;
			// The new entity may be null. In that case this only leaves the navigator cleared.
			base.PerformSetupSyncRelatedEntity(_crewMarlinsAnswerType, new PropertyChangedEventHandler(OnCrewMarlinsAnswerTypePropertyChanged), "CrewMarlinsAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpFluencyStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsAnswerTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is acted on. The handler exists so the base can
			// subscribe and unsubscribe it by the same delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewMarlinsAnswerType1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsAnswerType1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the reverse name "CrewDocumentMarlins1", matching the CrewMarlinsAnswerType1
			// setter.
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsAnswerType1, new PropertyChangedEventHandler(OnCrewMarlinsAnswerType1PropertyChanged), "CrewMarlinsAnswerType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpAccuracyStatic, true, signalRelatedEntity, "CrewDocumentMarlins1", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MarSpAccuracy } );
			_crewMarlinsAnswerType1 = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsAnswerType1(IEntityCore relatedEntity)
		{
			if(_crewMarlinsAnswerType1==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewMarlinsAnswerType1(true, true);
			_crewMarlinsAnswerType1 = (CrewMarlinsAnswerTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewMarlinsAnswerType1, new PropertyChangedEventHandler(OnCrewMarlinsAnswerType1PropertyChanged), "CrewMarlinsAnswerType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpAccuracyStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsAnswerType1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewMarlinsAnswerType2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsAnswerType2(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the reverse name "CrewDocumentMarlins2", matching the CrewMarlinsAnswerType2
			// setter.
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsAnswerType2, new PropertyChangedEventHandler(OnCrewMarlinsAnswerType2PropertyChanged), "CrewMarlinsAnswerType2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpListenStatic, true, signalRelatedEntity, "CrewDocumentMarlins2", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MarSpListen } );
			_crewMarlinsAnswerType2 = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsAnswerType2(IEntityCore relatedEntity)
		{
			if(_crewMarlinsAnswerType2==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewMarlinsAnswerType2(true, true);
			_crewMarlinsAnswerType2 = (CrewMarlinsAnswerTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewMarlinsAnswerType2, new PropertyChangedEventHandler(OnCrewMarlinsAnswerType2PropertyChanged), "CrewMarlinsAnswerType2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsAnswerTypeEntityUsingMarSpListenStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsAnswerType2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewMarlinsInterviewer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsInterviewer(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsInterviewer, new PropertyChangedEventHandler(OnCrewMarlinsInterviewerPropertyChanged), "CrewMarlinsInterviewer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsInterviewerEntityUsingMriIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MriId } );
			_crewMarlinsInterviewer = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsInterviewer(IEntityCore relatedEntity)
		{
			if(_crewMarlinsInterviewer==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewMarlinsInterviewer(true, true);
			_crewMarlinsInterviewer = (CrewMarlinsInterviewerEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewMarlinsInterviewer, new PropertyChangedEventHandler(OnCrewMarlinsInterviewerPropertyChanged), "CrewMarlinsInterviewer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsInterviewerEntityUsingMriIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsInterviewerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewMarlinsSpokenResult</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsSpokenResult(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsSpokenResult, new PropertyChangedEventHandler(OnCrewMarlinsSpokenResultPropertyChanged), "CrewMarlinsSpokenResult", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsSpokenResultEntityUsingMspIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MspId } );
			_crewMarlinsSpokenResult = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsSpokenResult(IEntityCore relatedEntity)
		{
			if(_crewMarlinsSpokenResult==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewMarlinsSpokenResult(true, true);
			_crewMarlinsSpokenResult = (CrewMarlinsSpokenResultEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewMarlinsSpokenResult, new PropertyChangedEventHandler(OnCrewMarlinsSpokenResultPropertyChanged), "CrewMarlinsSpokenResult", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsSpokenResultEntityUsingMspIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsSpokenResultPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewMarlinsTest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMarlinsTest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMarlinsTest, new PropertyChangedEventHandler(OnCrewMarlinsTestPropertyChanged), "CrewMarlinsTest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsTestEntityUsingMtmIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.MtmId } );
			_crewMarlinsTest = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewMarlinsTest(IEntityCore relatedEntity)
		{
			if(_crewMarlinsTest==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewMarlinsTest(true, true);
			_crewMarlinsTest = (CrewMarlinsTestEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewMarlinsTest, new PropertyChangedEventHandler(OnCrewMarlinsTestPropertyChanged), "CrewMarlinsTest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewMarlinsTestEntityUsingMtmIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewMarlinsTestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "CrewDocumentMarlins", resetFKFields, new int[] { (int)CrewDocumentMarlinsFieldIndex.SitId } );
			_userOfficeDetail = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserOfficeDetail(true, true);
			_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentMarlinsRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] { } );
		}
				

		/// <summary>Handles property change notifications which are sent by a related entity</summary>
		/// <param name="sender">the entity instance which sent the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnUserOfficeDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentMarlinsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in field set is used as is. Only when it is null are fresh fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members must be initialised before OnInitialized, because the override there builds
			// the validation rules.
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns a new IRelationCollection instance with the relations the 'CrewDocumentMarlins' entity has to other entities. </summary>
		public static RelationClasses.CrewDocumentMarlinsRelations Relations {get {return new RelationClasses.CrewDocumentMarlinsRelations();}}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsAnswerType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsAnswerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, 0, null, null, null, null, "CrewMarlinsAnswerType", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsAnswerType1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsAnswerType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, 0, null, null, null, null, "CrewMarlinsAnswerType1", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsAnswerType2 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsAnswerTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsAnswerType2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, 0, null, null, null, null, "CrewMarlinsAnswerType2", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsInterviewer { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsInterviewerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsInterviewer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsInterviewerEntity, 0, null, null, null, null, "CrewMarlinsInterviewer", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsSpokenResult { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsSpokenResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsSpokenResult")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsSpokenResultEntity, 0, null, null, null, null, "CrewMarlinsSpokenResult", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarlinsTest { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsTestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarlinsTest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsTestEntity, 0, null, null, null, null, "CrewMarlinsTest", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations to the entity specified, including any possible nested relations in that entity.
		/// The purpose of this method is to be able to do eager fetching of related data, so no subsequent queries have to be executed.</summary>
		/// <returns>a IPrefetchPathElement object which represents the elements in the path specified. Pass this prefetchpath element to the prefetchpath collection
		/// object of the FetchQuery which will initiate a fetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", RelationType.ManyToOne); } }

		/// <summary>Gets / sets the value of the CrwId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Crw_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Crew Reference<br/>
		/// </summary>
		public virtual System.String CrwId
		{
			// The second GetValue argument is true for non-nullable columns and false for the
			// Nullable ones.
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.CrwId, value); }
		}

		/// <summary>Gets / sets the value of the MarCmGen field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmGen
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmGen, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmGen, value); }
		}

		/// <summary>Gets / sets the value of the MarCmGram field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmGram
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmGram, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmGram, value); }
		}

		/// <summary>Gets / sets the value of the MarCmListen field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmListen
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmListen, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmListen, value); }
		}

		/// <summary>Gets / sets the value of the MarCmOveral field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmOveral
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmOveral, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmOveral, value); }
		}

		/// <summary>Gets / sets the value of the MarCmPron field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmPron
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmPron, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmPron, value); }
		}

		/// <summary>Gets / sets the value of the MarCmRead field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmRead
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmRead, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmRead, value); }
		}

		/// <summary>Gets / sets the value of the MarCmTimeNumbers field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmTimeNumbers
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmTimeNumbers, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmTimeNumbers, value); }
		}

		/// <summary>Gets / sets the value of the MarCmVocab field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarCmVocab
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCmVocab, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCmVocab, value); }
		}

		/// <summary>Gets / sets the value of the MarCompt field.<br/><br/></summary>
		public virtual System.Boolean MarCompt
		{
			// MarCompt switches on the computer test rules for overall score, time and date.
			get { return (System.Boolean)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCompt, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCompt, value); }
		}

		/// <summary>Gets / sets the value of the MarCreatedBy field.<br/><br/></summary>
		public virtual System.String MarCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCreatedBy, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MarCreatedOn field.<br/><br/></summary>
		public virtual System.DateTime MarCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentMarlinsFieldIndex.MarCreatedOn, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MarDate field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mar_Date<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Date of Computer S&L Test<br/>
		/// </summary>
		public virtual Nullable<System.DateTime> MarDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarDate, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarDate, value); }
		}

		/// <summary>Gets / sets the value of the MarDeleted field.<br/><br/></summary>
		public virtual System.Boolean MarDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentMarlinsFieldIndex.MarDeleted, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarDeleted, value); }
		}

		/// <summary>Gets / sets the value of the MarEnCmOveral field.<br/><br/></summary>
		public virtual Nullable<System.Double> MarEnCmOveral
		{
			get { return (Nullable<System.Double>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarEnCmOveral, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarEnCmOveral, value); }
		}

		/// <summary>Gets / sets the value of the MarGrade field.<br/><br/></summary>
		public virtual Nullable<System.Int32> MarGrade
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarGrade, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarGrade, value); }
		}

		/// <summary>Gets / sets the value of the MarId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mar_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Row ID<br/>
		/// </summary>
		public virtual System.String MarId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarId, value); }
		}

		/// <summary>Gets / sets the value of the MarSpAccuracy field.<br/><br/></summary>
		public virtual System.String MarSpAccuracy
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarSpAccuracy, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarSpAccuracy, value); }
		}

		/// <summary>Gets / sets the value of the MarSpComments field.<br/><br/></summary>
		public virtual System.String MarSpComments
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarSpComments, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarSpComments, value); }
		}

		/// <summary>Gets / sets the value of the MarSpFluency field.<br/><br/></summary>
		public virtual System.String MarSpFluency
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarSpFluency, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarSpFluency, value); }
		}

		/// <summary>Gets / sets the value of the MarSpListen field.<br/><br/></summary>
		public virtual System.String MarSpListen
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarSpListen, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarSpListen, value); }
		}

		/// <summary>Gets / sets the value of the MarSpoke field.<br/><br/></summary>
		public virtual System.Boolean MarSpoke
		{
			// MarSpoke switches on the spoken test rules for level, material and TOSE date.
			get { return (System.Boolean)GetValue((int)CrewDocumentMarlinsFieldIndex.MarSpoke, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarSpoke, value); }
		}

		/// <summary>Gets / sets the value of the MarTime field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mar_Time<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Marlins Time<br/>
		/// </summary>
		public virtual System.String MarTime
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarTime, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarTime, value); }
		}

		/// <summary>Gets / sets the value of the MarToseDate field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mar_ToseDate<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Date of Tose Test<br/>
		/// </summary>
		public virtual Nullable<System.DateTime> MarToseDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarToseDate, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarToseDate, value); }
		}

		/// <summary>Gets / sets the value of the MarUpdatedBy field.<br/><br/></summary>
		public virtual System.String MarUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MarUpdatedBy, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MarUpdatedOn field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> MarUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarUpdatedOn, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MarVer field.<br/><br/></summary>
		public virtual Nullable<System.Byte> MarVer
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewDocumentMarlinsFieldIndex.MarVer, false); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MarVer, value); }
		}

		/// <summary>Gets / sets the value of the MitId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mit_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Master Item Reference<br/>
		/// </summary>
		public virtual System.String MitId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MitId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MitId, value); }
		}

		/// <summary>Gets / sets the value of the MriId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mri_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Conducted By Marlins Reference<br/>
		/// </summary>
		public virtual System.String MriId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MriId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MriId, value); }
		}

		/// <summary>Gets / sets the value of the MspId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Msp_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Overall Level Reference<br/>
		/// </summary>
		public virtual System.String MspId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MspId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MspId, value); }
		}

		/// <summary>Gets / sets the value of the MtmId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Mtm_id<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Material Id<br/>
		/// </summary>
		public virtual System.String MtmId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.MtmId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.MtmId, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Rnk_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Ranking Assessed<br/>
		/// </summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentMarlinsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SitId field.<br/><br/>
		/// 			LEGACY COLUMN NAME: Sit_ID<br/>
		/// 			LEGACY COLUMN DESCRIPTION: Person Carrying out Assessment<br/>
		/// </summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewDocumentMarlinsFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewDocumentMarlinsFieldIndex.SitId, value); }
		}


		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsAnswerType - CrewMarlinsAnswerType.MarSpFluency (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsAnswerTypeEntity CrewMarlinsAnswerType
		{
			get { return _crewMarlinsAnswerType; }
			set
			{
				// While deserializing, the sync is set up directly rather than through
				// SetSingleRelatedEntyNavigator, so the other side is not signalled during
				// reconstruction.
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsAnswerType(value);
				}
				else
				{
					// The first string is the reverse navigator name on the related entity, and it
					// must match the name used in the desync call.
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewMarlinsAnswerType", _crewMarlinsAnswerType, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsAnswerTypeSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsAnswerType1 - CrewMarlinsAnswerType1.MarSpAccuracy (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsAnswerTypeEntity CrewMarlinsAnswerType1
		{
			get { return _crewMarlinsAnswerType1; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsAnswerType1(value);
				}
				else
				{
					// Uses "CrewDocumentMarlins1", the same reverse name as
					// DesetupSyncCrewMarlinsAnswerType1.
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins1", "CrewMarlinsAnswerType1", _crewMarlinsAnswerType1, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsAnswerType1Setter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsAnswerType2 - CrewMarlinsAnswerType2.MarSpListen (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsAnswerTypeEntity CrewMarlinsAnswerType2
		{
			get { return _crewMarlinsAnswerType2; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsAnswerType2(value);
				}
				else
				{
					// Uses "CrewDocumentMarlins2", the same reverse name as
					// DesetupSyncCrewMarlinsAnswerType2.
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins2", "CrewMarlinsAnswerType2", _crewMarlinsAnswerType2, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsAnswerType2Setter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsInterviewer - CrewMarlinsInterviewer.MriId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsInterviewerEntity CrewMarlinsInterviewer
		{
			get { return _crewMarlinsInterviewer; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsInterviewer(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewMarlinsInterviewer", _crewMarlinsInterviewer, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsInterviewerSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsSpokenResult - CrewMarlinsSpokenResult.MspId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsSpokenResultEntity CrewMarlinsSpokenResult
		{
			get { return _crewMarlinsSpokenResult; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsSpokenResult(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewMarlinsSpokenResult", _crewMarlinsSpokenResult, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsSpokenResultSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewMarlinsTest - CrewMarlinsTest.MtmId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMarlinsTestEntity CrewMarlinsTest
		{
			get { return _crewMarlinsTest; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewMarlinsTest(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewMarlinsTest", _crewMarlinsTest, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMarlinsTestSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewPersonalDetail - CrewPersonalDetail.CrwId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewPersonalDetail", _crewPersonalDetail, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewPersonalDetailSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.CrewRank - CrewRank.RnkId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewRank(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "CrewRank", _crewRank, true);
					// __LLBLGENPRO_USER_CODE_REGION_START CrewRankSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocumentMarlins.UserOfficeDetail - UserOfficeDetail.SitId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncUserOfficeDetail(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewDocumentMarlins", "UserOfficeDetail", _userOfficeDetail, true);
					// __LLBLGENPRO_USER_CODE_REGION_START UserOfficeDetailSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the type of this entity as an integer</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity; } }
		#endregion
		#region Validation Rules
		/// <summary>
		/// Keyed by field index name, so a rule's error is attached to that field for
		/// IDataErrorInfo consumers. Adding a second rule for the same field replaces the first.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Create the validation rules for the attributes of the Entities.
		/// </summary>
		private void CreateValidationRules()
		{
			// Place
			_validationRules[CrewDocumentMarlinsFieldIndex.SitId.ToString()] = () =>
			{
				// Whitespace counts as blank. For example, SitId " " fails.
				if (string.IsNullOrWhiteSpace(SitId))
				{
					return "Place cannot be blank.";
				}
				return string.Empty;
			};

			// Ranking
			_validationRules[CrewDocumentMarlinsFieldIndex.RnkId.ToString()] = () =>
			{
				if (string.IsNullOrWhiteSpace(RnkId))
				{
					return "Ranking assessed cannot be blank.";
				}
				return string.Empty;
			};

			// Interviewer
			_validationRules[CrewDocumentMarlinsFieldIndex.MriId.ToString()] = () =>
			{
				if (string.IsNullOrWhiteSpace(MriId))
				{
					return "Interviewer cannot be blank.";
				}
				return string.Empty;
			};

			// Computer score
			_validationRules[CrewDocumentMarlinsFieldIndex.MarCmOveral.ToString()] = () =>
			{
				// The score is required only when the computer test flag is set. For example,
				// MarCompt false with no score passes.
				if (!MarCmOveral.HasValue && MarCompt)
				{
					return "Overall score cannot be blank.";
				}
				return string.Empty;
			};

			// Computer time
			_validationRules[CrewDocumentMarlinsFieldIndex.MarTime.ToString()] = () =>
			{
				// MarTime is text, so whitespace counts as blank, just as a null value does.
				if (string.IsNullOrWhiteSpace(MarTime) && MarCompt)
				{
					return "Time cannot be blank.";
				}
				return string.Empty;
			};

			// Computer date
			_validationRules[CrewDocumentMarlinsFieldIndex.MarDate.ToString()] = () =>
			{
				if (!MarDate.HasValue && MarCompt)
				{
					return "Computer test date cannot be blank.";
				}

				// Compares dates only, so any time later today still passes. For example, today at
				// 23:59 passes and tomorrow at 00:00 fails.
				if (MarDate.HasValue && MarDate.Value.Date > DateTime.Now.Date && MarCompt)
				{
					return "Computer test date cannot be greater than today.";
				}

				return string.Empty;
			};

			// Spoken level
			_validationRules[CrewDocumentMarlinsFieldIndex.MspId.ToString()] = () =>
			{
				// The spoken rules apply only when MarSpoke is true. Otherwise an empty level or
				// material is accepted.
				if (MarSpoke && string.IsNullOrWhiteSpace(MspId))
				{
					return "Overall level cannot be blank.";
				}
				return string.Empty;
			};

			// Spoken material
			_validationRules[CrewDocumentMarlinsFieldIndex.MtmId.ToString()] = () =>
			{
				if (MarSpoke && string.IsNullOrWhiteSpace(MtmId))
				{
					return "Spoken material cannot be blank.";
				}
				return string.Empty;
			};

			// Spoken date
			_validationRules[CrewDocumentMarlinsFieldIndex.MarToseDate.ToString()] = () =>
			{
				if (MarSpoke && !MarToseDate.HasValue)
				{
					return "TOSE test date cannot be blank.";
				}

				// Same date-only comparison as the computer test date, based on local
				// DateTime.Now.
				if (MarSpoke && MarToseDate.HasValue && MarToseDate.Value.Date > DateTime.Now.Date)
				{
					return "TOSE test date cannot be greater than today.";
				}

				return string.Empty;
			};
		}

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		/// This method is called from the generated code.
		protected override void OnInitialized()
		{
			// The base runs first, then the rules are built. The lambdas read properties when they
			// run, so they always check current values.
			base.OnInitialized();

			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only on a real change, so setting the same value
				// twice raises it once at most.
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

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Every rule runs, including rules whose switch flag is off. Those simply return
				// an empty string.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored against the rule key, the field index name. The property
					// change notification then lets bound views refresh.
					SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity counts every field error held by the entity, including ones set through
			// SetRelatedEntityFieldError, not only those from this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		#region Auditing

		private bool _isValid;

		/// <summary>
		/// Auto sets the audit fields for this entity if they exist and it is not being disabled.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on each call through the service locator, so a user service must be
			// registered before any save that does not bypass auditing.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Matching is by name suffix, so it picks up MarCreatedBy, MarCreatedOn, MarUpdatedBy
			// and MarUpdatedOn. Any future field with such a suffix would be stamped as well.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so an existing record keeps
				// its original creator and time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it.
						if (userContext.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}


				// Updated fields are stamped on inserts as well as updates, so a new record starts
				// with equal created and updated times.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Defines whether the auditing assignment should occur automatically prior save or whether this has been bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs actions before an entity is saved to the database
		/// This implementation checks the validation of this entity before performing the save and throws a validation exception if the validation fails.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are set before validation so they are filled in when the save goes
			// ahead. Validation runs before key generation, so a rejected entity never consumes a
			// generated key.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller is responsible for the created and
			// updated fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errorData = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line after the fixed message.
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorData.Append(Environment.NewLine);
						errorData.Append(error.Value);
					}
				}

				// Throwing here stops the save. The exception carries this entity for the caller.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorData, this);
			}

			#region primary key generation

			if (IsNew)
			{

				// A key is generated only for a single string key column that is still null. An
				// empty string is kept as is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
								var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

								// Can we generate the primary key?
								if (generator.IsEvraToStandardIdentifier(this))
								{
									string newkey = generator.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = newkey;
								}
						}
					}
				}
			}
			#endregion

		}

		#endregion
		/// <summary>
		/// Lets outside code attach an error to any field by name. ValidateThis then treats that
		/// error like any other.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		
		}

		#region Class Members and Included type Constants

		/// <summary>
		/// Member names which are defined in this entity. If there are collections defined which are of the same type as entity, they can be used to point to
		/// the related member collection via a string.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These values must stay equal to the navigator names used in the
			/// SetRelatedEntityProperty and GetRelatedData switches.
			/// </summary>
			public static readonly string CrewMarlinsAnswerType = "CrewMarlinsAnswerType";
			public static readonly string CrewMarlinsAnswerType1 = "CrewMarlinsAnswerType1";
			public static readonly string CrewMarlinsAnswerType2 = "CrewMarlinsAnswerType2";
			public static readonly string CrewMarlinsInterviewer = "CrewMarlinsInterviewer";
			public static readonly string CrewMarlinsSpokenResult = "CrewMarlinsSpokenResult";
			public static readonly string CrewMarlinsTest = "CrewMarlinsTest";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
		}
		#endregion
	}
}
