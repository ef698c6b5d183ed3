using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwSeagullCourse'.<br/><br/></summary>
	[System.Serializable]
	public class CrwSeagullCourseEntity : CommonEntityBase
	{
		private CrewDocumentEntity _crewDocument;
		private CrwSeagullCourseMasterEntity _crwSeagullCourseMaster;
		private CrewArchiveDocumentEntity _crewArchiveDocument;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>
		/// The static dictionaries are filled once per type. Every field has an entry with no
		/// properties in it.
		/// </summary>
		static CrwSeagullCourseEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrwSeagullCourseEntity():base("CrwSeagullCourseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwSeagullCourseEntity(IEntityFields2 fields):base("CrwSeagullCourseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwSeagullCourseEntity</param>
		public CrwSeagullCourseEntity(IValidator validator):base("CrwSeagullCourseEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sggId">PK value for CrwSeagullCourse which data should be fetched into this CrwSeagullCourse object</param>
		public CrwSeagullCourseEntity(System.String sggId):base("CrwSeagullCourseEntity")
		{
			InitClassEmpty(null, null);
			this.SggId = sggId;
		}

		/// <summary> CTor</summary>
		/// <param name="sggId">PK value for CrwSeagullCourse which data should be fetched into this CrwSeagullCourse object</param>
		/// <param name="validator">The custom validator object for this CrwSeagullCourseEntity</param>
		public CrwSeagullCourseEntity(System.String sggId, IValidator validator):base("CrwSeagullCourseEntity")
		{
			InitClassEmpty(validator, null);
			this.SggId = sggId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwSeagullCourseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly with an initializer, but a deserialization
			// constructor does not run field initializers. Without this line the dictionary would
			// be null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not in the stream, so they stay
			// null and no fixup runs. The rule in GetObjectData must use the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					// After a deserialized related entity is saved, this handler lets the FK
					// fields here pick up its new key values.
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwSeagullCourseMaster = (CrwSeagullCourseMasterEntity)info.GetValue("_crwSeagullCourseMaster", typeof(CrwSeagullCourseMasterEntity));
				if(_crwSeagullCourseMaster!=null)
				{
					_crwSeagullCourseMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewArchiveDocument = (CrewArchiveDocumentEntity)info.GetValue("_crewArchiveDocument", typeof(CrewArchiveDocumentEntity));
				if(_crewArchiveDocument!=null)
				{
					_crewArchiveDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup must run after all three references are restored, so the field info
				// matches the entity graph that was just rebuilt.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing one FK field drops only the matching navigator, without signalling the old
			// related entity and without resetting the field that was just set.
			switch((CrwSeagullCourseFieldIndex)fieldIndex)
			{
				case CrwSeagullCourseFieldIndex.ArchiveCrdId:
					DesetupSyncCrewArchiveDocument(true, false);
					break;
				case CrwSeagullCourseFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case CrwSeagullCourseFieldIndex.SeaId:
					DesetupSyncCrwSeagullCourseMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrwSeagullCourseMaster":
					this.CrwSeagullCourseMaster = (CrwSeagullCourseMasterEntity)entity;
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument = (CrewArchiveDocumentEntity)entity;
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

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrwSeagullCourseMaster":
					toReturn.Add(Relations.CrwSeagullCourseMasterEntityUsingSeaId);
					break;
				case "CrewArchiveDocument":
					toReturn.Add(Relations.CrewArchiveDocumentEntityUsingArchiveCrdId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any one-way relation exists. This entity adds none, so
				// the answer comes from the base.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrwSeagullCourseMaster":
					SetupSyncCrwSeagullCourseMaster(relatedEntity);
					break;
				case "CrewArchiveDocument":
					SetupSyncCrewArchiveDocument(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					// This is called when the related side removes the link. The FK field is reset
					// here, and the related side is not signalled back, which avoids a loop.
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrwSeagullCourseMaster":
					DesetupSyncCrwSeagullCourseMaster(false, true);
					break;
				case "CrewArchiveDocument":
					DesetupSyncCrewArchiveDocument(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities hold the PK side, so the save order persists them before
			// this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crwSeagullCourseMaster!=null)
			{
				toReturn.Add(_crwSeagullCourseMaster);
			}
			if(_crewArchiveDocument!=null)
			{
				toReturn.Add(_crewArchiveDocument);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not sent along with it.
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_crwSeagullCourseMaster", (!this.MarkedForDeletion?_crwSeagullCourseMaster:null));
				info.AddValue("_crewArchiveDocument", (!this.MarkedForDeletion?_crewArchiveDocument:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ArchiveCrdId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCArchiveCrdId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filtering on ArchiveCrdId alone is enough because it is unique. That uniqueness is
			// what makes the archive link one-to-one.
			filter.Add(CrwSeagullCourseFields.ArchiveCrdId == this.Fields.GetCurrentValue((int)CrwSeagullCourseFieldIndex.ArchiveCrdId));
			return filter;
		}

		/// <summary>Gets all relation objects of this entity type.</summary>
		/// <returns>a list of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwSeagullCourseRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When CrdId is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrwSeagullCourseMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwSeagullCourseMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwSeagullCourseMasterFields.SeaId, null, ComparisonOperator.Equal, this.SeaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewArchiveDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewArchiveDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The archive document is matched on its CrdId column, using this entity's
			// ArchiveCrdId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewArchiveDocumentFields.CrdId, null, ComparisonOperator.Equal, this.ArchiveCrdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrwSeagullCourseMaster", _crwSeagullCourseMaster);
			toReturn.Add("CrewArchiveDocument", _crewArchiveDocument);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwSeagullCourseRelations Relations { get { return new CrwSeagullCourseRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of CrwSeagullCourseEntity which should be prefetched when using a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of CrwSeagullCourseEntity which should be prefetched when using a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwSeagullCourseMaster { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseMasterEntityFactory)))), (IEntityRelation)GetRelationsForField("CrwSeagullCourseMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseMasterEntity, 0, null, null, null, null, "CrwSeagullCourseMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of CrwSeagullCourseEntity which should be prefetched when using a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewArchiveDocument { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewArchiveDocumentEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewArchiveDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, 0, null, null, null, null, "CrewArchiveDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>The CustomProperties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary> The FieldsCustomProperties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string ArchiveCrdId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.ArchiveCrdId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.ArchiveCrdId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string CrdId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.CrdId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.CrdId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string CrwId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.CrwId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.CrwId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual System.Guid Rowguid { get { return(System.Guid)GetValue((int)CrwSeagullCourseFieldIndex.Rowguid, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.Rowguid, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual bool SeaActive { get { return(bool)GetValue((int)CrwSeagullCourseFieldIndex.SeaActive, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaActive, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SeaCreatedBy { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SeaCreatedBy, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaCreatedBy, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual System.DateTime SeaCreatedOn { get { return(System.DateTime)GetValue((int)CrwSeagullCourseFieldIndex.SeaCreatedOn, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaCreatedOn, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SeaId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SeaId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SeaUpdatedBy { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SeaUpdatedBy, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaUpdatedBy, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual System.DateTime SeaUpdatedOn { get { return(System.DateTime)GetValue((int)CrwSeagullCourseFieldIndex.SeaUpdatedOn, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SeaUpdatedOn, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SggId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SggId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SggId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual Nullable<System.DateTime> SggIssueDate { get { return(Nullable<System.DateTime>)GetValue((int)CrwSeagullCourseFieldIndex.SggIssueDate, false);}set { SetValue((int)CrwSeagullCourseFieldIndex.SggIssueDate, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SggResultId { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SggResultId, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SggResultId, value);}}
		/// <summary>Contains customproperties regarding the Field which store their values in the entity's field with the same  name. </summary>
		public virtual string SggScore { get { return(string)GetValue((int)CrwSeagullCourseFieldIndex.SggScore, true);}set { SetValue((int)CrwSeagullCourseFieldIndex.SggScore, value);}}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewDocument'.</summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get { return _crewDocument; }
			set
			{
				// During deserialization, the navigator is set without going through the
				// many-to-one collection handling, because the related entity's collection is
				// still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					// This adds the entity to CrewDocument's "CrwSeagullCourses" collection and
					// syncs CrdId from it.
					SetSingleRelatedEntityNavigator(value, "CrwSeagullCourses", "CrewDocument", _crewDocument, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrwSeagullCourseMaster'.</summary>
		[Browsable(false)]
		public virtual CrwSeagullCourseMasterEntity CrwSeagullCourseMaster
		{
			get { return _crwSeagullCourseMaster; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrwSeagullCourseMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwSeagullCourses", "CrwSeagullCourseMaster", _crwSeagullCourseMaster, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewArchiveDocument'.</summary>
		[Browsable(false)]
		public virtual CrewArchiveDocumentEntity CrewArchiveDocument
		{
			get { return _crewArchiveDocument; }
			set
			{
				// During deserialization, only the local reference is wired up. The other side is
				// told directly because this is a one-to-one link, and the normal setter would
				// also reset FK fields and raise change events.
				if(IsDeserializing)
				{
					SetupSyncCrewArchiveDocument(value);
					CallSetRelatedEntityDuringDeserialization(value, "CrwSeagullCourse");
				}
				else
				{
					// Assigning null detaches the archive document and resets ArchiveCrdId.
					// PropertyChanged is raised only if something was attached before.
					if(value==null)
					{
						bool raisePropertyChanged = (_crewArchiveDocument != null);
						DesetupSyncCrewArchiveDocument(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrewArchiveDocument");
						}
					}
					else
					{
						if(_crewArchiveDocument!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrwSeagullCourse");
							SetupSyncCrewArchiveDocument(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the inheritance type hierarchy of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Implementation of the ISubType.get_IsSubType() of this entity . </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Implementation of the EntityTypeValue property of this entity. If not not in a hierarchy, this represents the only value for the entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			// The early return keeps ValidationChanged from firing repeatedly when the state has
			// not changed.
			set
			{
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

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Its key names the
			// field the error is attached to. A passing rule does not clear an earlier error on
			// that field.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when no field errors remain, counting errors that were set
			// before this call as well. Setting IsValidEntity raises ValidationChanged only when
			// the value actually flips.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		/// <summary> Will automatically set the ModifiedOn and ModifiedBy or CreatedOn and CreatedBy audit fields if they exist in the database. </summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix. "SeaCreatedBy" and "SeaCreatedOn" are filled only
			// while the entity is new. "SeaUpdatedBy" and "SeaUpdatedOn" are filled on every save,
			// including the first one. DateTime.Now is local server time, not UTC.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null over it.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Set Audit fields
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit fields are filled, so rules see the final CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. Errors are kept from earlier calls, so a
			// field flagged once keeps the entity invalid until its error is cleared elsewhere.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(keyValuePair.Value);
					}
				}

				// Every field error collected on the entity goes into the message, one per line.
				// Throwing here stops the save, so nothing is written while any field still
				// carries an error.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			//If the entity is new, let's check if we need to generate a new Id for it...
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)	// We currently do not support/need multi-field PKs...
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null) // If the PK field has not already been populated...
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether its key follows the
							// standard format. When it declines, the key stays null and the save
							// goes ahead without a key being assigned here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike ValidateThis, this sets an error from outside the rule set and raises
		/// PropertyChanged, so bound views refresh for that field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArchiveCrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SggId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SggIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SggResultId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SggScore", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewDocument</summary>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CrwSeagullCourses", resetFKFields, new int[] { (int)CrwSeagullCourseFieldIndex.CrdId } );
			_crewDocument = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a relation of the type 'm:1' or 'Many-to-one'</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			if(_crewDocument!=relatedEntity)
			{		
				// The previous related entity is detached, and its FK reset, before the new one is
				// attached. Assigning the same instance does nothing.
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are coming in from the related entity CrewDocument.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the name of the property which triggered the event.</param>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwSeagullCourseMaster</summary>
		private void DesetupSyncCrwSeagullCourseMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwSeagullCourseMaster, new PropertyChangedEventHandler( OnCrwSeagullCourseMasterPropertyChanged ), "CrwSeagullCourseMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrwSeagullCourseMasterEntityUsingSeaIdStatic, true, signalRelatedEntity, "CrwSeagullCourses", resetFKFields, new int[] { (int)CrwSeagullCourseFieldIndex.SeaId } );
			_crwSeagullCourseMaster = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a relation of the type 'm:1' or 'Many-to-one'</param>
		private void SetupSyncCrwSeagullCourseMaster(IEntityCore relatedEntity)
		{
			if(_crwSeagullCourseMaster!=relatedEntity)
			{		
				// The old master is detached and SeaId is reset before the new master's key is
				// synced in.
				DesetupSyncCrwSeagullCourseMaster(true, true);
				_crwSeagullCourseMaster = (CrwSeagullCourseMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwSeagullCourseMaster, new PropertyChangedEventHandler( OnCrwSeagullCourseMasterPropertyChanged ), "CrwSeagullCourseMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrwSeagullCourseMasterEntityUsingSeaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are coming in from the related entity CrwSeagullCourseMaster.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the name of the property which triggered the event.</param>
		private void OnCrwSeagullCourseMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewArchiveDocument</summary>
		private void DesetupSyncCrewArchiveDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// The role name on the archive side is singular, "CrwSeagullCourse", because this end
			// of the link is one-to-one.
			base.PerformDesetupSyncRelatedEntity( _crewArchiveDocument, new PropertyChangedEventHandler( OnCrewArchiveDocumentPropertyChanged ), "CrewArchiveDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrewArchiveDocumentEntityUsingArchiveCrdIdStatic, true, signalRelatedEntity, "CrwSeagullCourse", resetFKFields, new int[] { (int)CrwSeagullCourseFieldIndex.ArchiveCrdId } );
			_crewArchiveDocument = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a relation of the type '1:1' or 'One-to-one'</param>
		private void SetupSyncCrewArchiveDocument(IEntityCore relatedEntity)
		{
			if(_crewArchiveDocument!=relatedEntity)
			{		
				// The old archive document is detached and ArchiveCrdId is reset before the new
				// one is attached.
				DesetupSyncCrewArchiveDocument(true, true);
				_crewArchiveDocument = (CrewArchiveDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewArchiveDocument, new PropertyChangedEventHandler( OnCrewArchiveDocumentPropertyChanged ), "CrewArchiveDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwSeagullCourseRelations.CrewArchiveDocumentEntityUsingArchiveCrdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are coming in from the related entity CrewArchiveDocument.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the name of the property which triggered the event.</param>
		private void OnCrewArchiveDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwSeagullCourseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as given instead of being created fresh.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Method called from the constructor to initialize the class</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// rely on both.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// These strings must match the property names used in SetRelatedEntityProperty and
		/// GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewDocument = "CrewDocument";
			public static readonly string CrwSeagullCourseMaster = "CrwSeagullCourseMaster";
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";
		}
	}
}
