#pragma warning disable 1591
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
	/// <summary>
	/// Entity class which represents the entity 'POSEventFuelCorrectionAttribute'.<br/><br/>
	/// </summary>
	[Serializable]
	public class POSEventFuelCorrectionAttributeEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookupCategory;
		private PosAttributeLookupEntity _posAttributeLookupContainerConsumptionType;
		private PosAttributeLookupEntity _posAttributeLookupCorrectionType;
		private PosAttributeLookupEntity _posAttributeLookupFuelType;
		private PosAttributeLookupEntity _posAttributeLookupUnit;
		private POSCorrectionCargoDischargeSetupAttributeEntity _pOSCorrectionCargoDischargeSetupAttribute;
		private POSEventFuelCorrectionDataEntity _pOSEventFuelCorrectionData;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookupCategory</summary>
			public static readonly string PosAttributeLookupCategory = "PosAttributeLookupCategory";
			/// <summary>Member name PosAttributeLookupContainerConsumptionType</summary>
			public static readonly string PosAttributeLookupContainerConsumptionType = "PosAttributeLookupContainerConsumptionType";
			/// <summary>Member name PosAttributeLookupCorrectionType</summary>
			public static readonly string PosAttributeLookupCorrectionType = "PosAttributeLookupCorrectionType";
			/// <summary>Member name PosAttributeLookupFuelType</summary>
			public static readonly string PosAttributeLookupFuelType = "PosAttributeLookupFuelType";
			/// <summary>Member name PosAttributeLookupUnit</summary>
			public static readonly string PosAttributeLookupUnit = "PosAttributeLookupUnit";
			/// <summary>Member name POSCorrectionCargoDischargeSetupAttribute</summary>
			public static readonly string POSCorrectionCargoDischargeSetupAttribute = "POSCorrectionCargoDischargeSetupAttribute";
			/// <summary>Member name POSEventFuelCorrectionData</summary>
			public static readonly string POSEventFuelCorrectionData = "POSEventFuelCorrectionData";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static POSEventFuelCorrectionAttributeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public POSEventFuelCorrectionAttributeEntity():base("POSEventFuelCorrectionAttributeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSEventFuelCorrectionAttributeEntity(IEntityFields2 fields):base("POSEventFuelCorrectionAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this POSEventFuelCorrectionAttributeEntity</param>
		public POSEventFuelCorrectionAttributeEntity(IValidator validator):base("POSEventFuelCorrectionAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fcaId">PK value for POSEventFuelCorrectionAttribute which data should be fetched into this POSEventFuelCorrectionAttribute object</param>
		public POSEventFuelCorrectionAttributeEntity(System.String fcaId):base("POSEventFuelCorrectionAttributeEntity")
		{
			// Only the key is set here. Nothing is fetched from the database by this constructor,
			// despite the parameter description.
			InitClassEmpty(null, null);
			this.FcaId = fcaId;
		}

		/// <summary> CTor</summary>
		/// <param name="fcaId">PK value for POSEventFuelCorrectionAttribute which data should be fetched into this POSEventFuelCorrectionAttribute object</param>
		/// <param name="validator">The custom validator object for this POSEventFuelCorrectionAttributeEntity</param>
		public POSEventFuelCorrectionAttributeEntity(System.String fcaId, IValidator validator):base("POSEventFuelCorrectionAttributeEntity")
		{
			InitClassEmpty(validator, null);
			this.FcaId = fcaId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSEventFuelCorrectionAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary has to be created here. Without it, ValidateThis would throw a
			// NullReferenceException.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities are not written by GetObjectData and
			// not read back here. The two methods must test the same condition or the reads will
			// fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posAttributeLookupCategory = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupCategory", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupCategory!=null)
				{
					// AfterSave handlers are not serialized, so they are reattached to each
					// related entity restored from the stream.
					_posAttributeLookupCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupContainerConsumptionType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupContainerConsumptionType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupContainerConsumptionType!=null)
				{
					_posAttributeLookupContainerConsumptionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupCorrectionType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupCorrectionType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupCorrectionType!=null)
				{
					_posAttributeLookupCorrectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupFuelType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupFuelType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupFuelType!=null)
				{
					_posAttributeLookupFuelType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupUnit = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupUnit", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupUnit!=null)
				{
					_posAttributeLookupUnit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pOSCorrectionCargoDischargeSetupAttribute = (POSCorrectionCargoDischargeSetupAttributeEntity)info.GetValue("_pOSCorrectionCargoDischargeSetupAttribute", typeof(POSCorrectionCargoDischargeSetupAttributeEntity));
				if(_pOSCorrectionCargoDischargeSetupAttribute!=null)
				{
					_pOSCorrectionCargoDischargeSetupAttribute.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pOSEventFuelCorrectionData = (POSEventFuelCorrectionDataEntity)info.GetValue("_pOSEventFuelCorrectionData", typeof(POSEventFuelCorrectionDataEntity));
				if(_pOSEventFuelCorrectionData!=null)
				{
					_pOSEventFuelCorrectionData.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all seven related entities are restored and wired, so it
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary> Performs the desync setup action for the FK setup for the passed in field index. The entities' fields are already updated with the values of the related entity, this method only has to update the related entity reference
		/// pointer.</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// This is called after a foreign key field changes directly. The stale reference is
			// dropped without resetting the field again, which would overwrite the new value. Any
			// foreign key field not listed here falls through to the base class.
			switch((POSEventFuelCorrectionAttributeFieldIndex)fieldIndex)
			{
				case POSEventFuelCorrectionAttributeFieldIndex.CdaId:
					DesetupSyncPOSCorrectionCargoDischargeSetupAttribute(true, false);
					break;
				case POSEventFuelCorrectionAttributeFieldIndex.FcdId:
					DesetupSyncPOSEventFuelCorrectionData(true, false);
					break;
				case POSEventFuelCorrectionAttributeFieldIndex.PlkIdCategory:
					DesetupSyncPosAttributeLookupCategory(true, false);
					break;
				case POSEventFuelCorrectionAttributeFieldIndex.PlkIdContainerConsumptionType:
					DesetupSyncPosAttributeLookupContainerConsumptionType(true, false);
					break;
				// The field PlkIdFuelCorrectionTypeAttribute backs the navigator named
				// PosAttributeLookupCorrectionType, so the names do not match.
				case POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelCorrectionTypeAttribute:
					DesetupSyncPosAttributeLookupCorrectionType(true, false);
					break;
				case POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelType:
					DesetupSyncPosAttributeLookupFuelType(true, false);
					break;
				case POSEventFuelCorrectionAttributeFieldIndex.PlkIdUnit:
					DesetupSyncPosAttributeLookupUnit(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookupCategory":
					this.PosAttributeLookupCategory = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupContainerConsumptionType":
					this.PosAttributeLookupContainerConsumptionType = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupCorrectionType":
					this.PosAttributeLookupCorrectionType = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupFuelType":
					this.PosAttributeLookupFuelType = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupUnit":
					this.PosAttributeLookupUnit = (PosAttributeLookupEntity)entity;
					break;
				case "POSCorrectionCargoDischargeSetupAttribute":
					this.POSCorrectionCargoDischargeSetupAttribute = (POSCorrectionCargoDischargeSetupAttributeEntity)entity;
					break;
				case "POSEventFuelCorrectionData":
					this.POSEventFuelCorrectionData = (POSEventFuelCorrectionDataEntity)entity;
					break;
				default:
					// Names not listed here go to the partial hook, so custom navigators can be
					// added there without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations which reflect the references from **this entity** to an other entity. For a 1:1 relation, 
		/// it specifies the relations between the fields in this entity which represent the primary key, and the related entity's fields which represent its primary key
		/// (which is possibly a foreign key in the opposite direction). It can also be a 1:n relation, where the n is in this entity (e.g. Orders(1) - OrderDetails(n), when 'this'
		/// entity is OrderDetails). </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <returns>A constant reference to the collection of relations which represent the said references found for field by the passed in field name. If no relations are found, it will return an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name yields an empty collection rather than an error. The prefetch
			// paths index [0] into this result, so they depend on the names below matching
			// exactly.
			switch(fieldName)
			{
				case "PosAttributeLookupCategory":
					relations.Add(Relations.PosAttributeLookupEntityUsingPlkIdCategory);
					break;
				case "PosAttributeLookupContainerConsumptionType":
					relations.Add(Relations.PosAttributeLookupEntityUsingPlkIdContainerConsumptionType);
					break;
				case "PosAttributeLookupCorrectionType":
					// The CorrectionType navigator joins through PlkIdFuelCorrectionTypeAttribute;
					// keep this in step with PerformDesyncSetupFKFieldChange and the desync
					// method.
					relations.Add(Relations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttribute);
					break;
				case "PosAttributeLookupFuelType":
					relations.Add(Relations.PosAttributeLookupEntityUsingPlkIdFuelType);
					break;
				case "PosAttributeLookupUnit":
					relations.Add(Relations.PosAttributeLookupEntityUsingPlkIdUnit);
					break;
				case "POSCorrectionCargoDischargeSetupAttribute":
					relations.Add(Relations.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaId);
					break;
				case "POSEventFuelCorrectionData":
					relations.Add(Relations.POSEventFuelCorrectionDataEntityUsingFcdId);
					break;
			}
			return relations;
 		}

		/// <summary>
		/// Checks whether the relation between itself and the related entity of the passed in name is a one way relation. Is used by the static fetch methods like FetchPolymorphic
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation between the entity represented by this object and the related entity the property relates to is a one way relation, for 
		/// which no version properties should be updated after save (the opposite case is caught in the parent, the SelfServicing)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist on this side, so the answer comes entirely from the base
			// class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the passed in IEntityCore to the internal member of this Entity which was passed in with the fieldName. If no member variable is found for the name specified, no action is performed.</summary>
		/// <param name="relatedEntity">Entity to set to the internal member variable specified with 'fieldName'</param>
		/// <param name="fieldName">Name of the field into the relatedEntity parameter is set into the fields hashtable. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookupCategory":
					SetupSyncPosAttributeLookupCategory(relatedEntity);
					break;
				case "PosAttributeLookupContainerConsumptionType":
					SetupSyncPosAttributeLookupContainerConsumptionType(relatedEntity);
					break;
				case "PosAttributeLookupCorrectionType":
					SetupSyncPosAttributeLookupCorrectionType(relatedEntity);
					break;
				case "PosAttributeLookupFuelType":
					SetupSyncPosAttributeLookupFuelType(relatedEntity);
					break;
				case "PosAttributeLookupUnit":
					SetupSyncPosAttributeLookupUnit(relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetupAttribute":
					SetupSyncPOSCorrectionCargoDischargeSetupAttribute(relatedEntity);
					break;
				case "POSEventFuelCorrectionData":
					SetupSyncPOSEventFuelCorrectionData(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the internal member variable referenced by the 'fieldName' string, if it is set to the entity passed in (RelatedEntity). If the fieldname doesn't reflect a known member variable, or the entity
		/// currently referenced is not equal to RelatedEntity, the method will do nothing.</summary>
		/// <param name="relatedEntity">Entity which has to be removed as an referenced entity (RelatedEntity)</param>
		/// <param name="fieldName">the field which fieldname is used to identify the member variable reference which should be set to null.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related entity argument is not used: the current reference is unsynced whatever
			// instance is passed. The foreign key field is kept, and only the reference is
			// dropped.
			switch(fieldName)
			{
				case "PosAttributeLookupCategory":
					DesetupSyncPosAttributeLookupCategory(false, true);
					break;
				case "PosAttributeLookupContainerConsumptionType":
					DesetupSyncPosAttributeLookupContainerConsumptionType(false, true);
					break;
				case "PosAttributeLookupCorrectionType":
					DesetupSyncPosAttributeLookupCorrectionType(false, true);
					break;
				case "PosAttributeLookupFuelType":
					DesetupSyncPosAttributeLookupFuelType(false, true);
					break;
				case "PosAttributeLookupUnit":
					DesetupSyncPosAttributeLookupUnit(false, true);
					break;
				case "POSCorrectionCargoDischargeSetupAttribute":
					DesetupSyncPOSCorrectionCargoDischargeSetupAttribute(false, true);
					break;
				case "POSEventFuelCorrectionData":
					DesetupSyncPOSEventFuelCorrectionData(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which are depending on this entity, therefore are Dependent on this Entity. This means that the referential integrity
		/// depends on the current value of this entity's field. If this entity is deleted, the related entities returned by this method have to be deleted as well. </summary>
		/// <returns>List with entities to delete before this entity can be deleted</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it cascades to nothing from this side.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities which have to be saved in order to save this entity. </summary>
		/// <returns>List with entities to save before this entity can be saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every referenced parent goes in this list so it is saved first, and its key is
			// available for this record's foreign key fields. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posAttributeLookupCategory!=null)
			{
				toReturn.Add(_posAttributeLookupCategory);
			}
			if(_posAttributeLookupContainerConsumptionType!=null)
			{
				toReturn.Add(_posAttributeLookupContainerConsumptionType);
			}
			if(_posAttributeLookupCorrectionType!=null)
			{
				toReturn.Add(_posAttributeLookupCorrectionType);
			}
			if(_posAttributeLookupFuelType!=null)
			{
				toReturn.Add(_posAttributeLookupFuelType);
			}
			if(_posAttributeLookupUnit!=null)
			{
				toReturn.Add(_posAttributeLookupUnit);
			}
			if(_pOSCorrectionCargoDischargeSetupAttribute!=null)
			{
				toReturn.Add(_pOSCorrectionCargoDischargeSetupAttribute);
			}
			if(_pOSEventFuelCorrectionData!=null)
			{
				toReturn.Add(_pOSEventFuelCorrectionData);
			}
			return toReturn;
		}

		/// <summary>Collects the entity collections filled with entities which are dependent on this entity.</summary>
		/// <returns>List with collections which contain dependent entities</returns>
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
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Related entities of a record marked for deletion are stored as null, so a
				// deleted record does not carry its graph across serialization.
				info.AddValue("_posAttributeLookupCategory", (!this.MarkedForDeletion?_posAttributeLookupCategory:null));
				info.AddValue("_posAttributeLookupContainerConsumptionType", (!this.MarkedForDeletion?_posAttributeLookupContainerConsumptionType:null));
				info.AddValue("_posAttributeLookupCorrectionType", (!this.MarkedForDeletion?_posAttributeLookupCorrectionType:null));
				info.AddValue("_posAttributeLookupFuelType", (!this.MarkedForDeletion?_posAttributeLookupFuelType:null));
				info.AddValue("_posAttributeLookupUnit", (!this.MarkedForDeletion?_posAttributeLookupUnit:null));
				info.AddValue("_pOSCorrectionCargoDischargeSetupAttribute", (!this.MarkedForDeletion?_pOSCorrectionCargoDischargeSetupAttribute:null));
				info.AddValue("_pOSEventFuelCorrectionData", (!this.MarkedForDeletion?_pOSEventFuelCorrectionData:null));
			}
			// The base class must always run, even under Fast optimization, because it serializes
			// the field values.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSEventFuelCorrectionAttributeRelations().GetAllRelations();
		}


		/// <summary> Adds the member entity collections queue with the collections IEntityCollections which are to be processed by subtypes</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue specified the collections it has to process</summary>
		/// <param name="collectionsQueue">Queue to dequeue the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether the subtypes have populated member entity collections </summary>
		/// <returns>true if member entity collections has to be processed, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue with collections IEntityCollection objects which have to be deleted before this entity can be deleted
		/// Will be called in ConstructPrefetch when recursive prefetching has taken place, which doesn't mean the member entity collections have been populated with entities.
		/// </summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to.</param>
		/// <param name="requiredQueue">Queue to enqueue the required/not required information for the collections to.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> returns a List with the related data object instances, which is to be used in the serializer. </summary>
		/// <returns>Dictionary with the related data as an object instance accessible by its field name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All seven keys are always present, and a missing relation is recorded with a null
			// value rather than left out.
			toReturn.Add("PosAttributeLookupCategory", _posAttributeLookupCategory);
			toReturn.Add("PosAttributeLookupContainerConsumptionType", _posAttributeLookupContainerConsumptionType);
			toReturn.Add("PosAttributeLookupCorrectionType", _posAttributeLookupCorrectionType);
			toReturn.Add("PosAttributeLookupFuelType", _posAttributeLookupFuelType);
			toReturn.Add("PosAttributeLookupUnit", _posAttributeLookupUnit);
			toReturn.Add("POSCorrectionCargoDischargeSetupAttribute", _pOSCorrectionCargoDischargeSetupAttribute);
			toReturn.Add("POSEventFuelCorrectionData", _pOSEventFuelCorrectionData);
			return toReturn;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity PosAttributeLookupEntity refers to using fk PlkIdCategory=PL_KAttributeType. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the current foreign key value. When PlkIdCategory is null
			// it compares against null, which the database treats as matching no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdCategory));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity PosAttributeLookupEntity refers to using fk PlkIdContainerConsumptionType=PL_KAttributes. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupContainerConsumptionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdContainerConsumptionType));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity PosAttributeLookupEntity refers to using fk PlkIdFuelCorrectionTypeAttribute=PL_KAttributeType. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupCorrectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelCorrectionTypeAttribute));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity PosAttributeLookupEntity refers to using fk PlkIdFuelType=PL_KAttributes. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupFuelType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelType));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity PosAttributeLookupEntity refers to using fk PlkIdUnit=PL_KAttributeType. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupUnit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdUnit));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity POSCorrectionCargoDischargeSetupAttributeEntity refers to using fk CdaId=POSCorrectionCargoDischargeSetupAttribute. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetupAttribute()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCorrectionCargoDischargeSetupAttributeFields.CdaId, null, ComparisonOperator.Equal, this.CdaId));
			return bucket;
		}

		/// <summary>Creates the GetRelationInfo specification for fetching the related entity POSEventFuelCorrectionDataEntity refers to using fk FcdId=POSEventFuelCorrectionData. The specification holds the relations and join information on how to join the entity represented
		/// by this type with the entity which is mapped on the related entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSEventFuelCorrectionData()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSEventFuelCorrectionDataFields.FcdId, null, ComparisonOperator.Equal, this.FcdId));
			return bucket;
		}

		/// <summary>
		/// Creates the entity factory for objects of the type of the actual entity type. The POSEventFuelCorrectionAttributeEntity can be of a sub-type of POSEventFuelCorrectionAttributeEntity. This method will return
		/// the entity factory for the actual entity type. 
		/// </summary>
		/// <returns>Entity factory to produce objects of the actual entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionAttributeEntityFactory));
		}

		/// <summary> Gets the custom properties hashtable per field, which contains custom properties specified in the customproperties 
		/// sections in the config file for the fields in this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupCategory
		{
			get	{ return _posAttributeLookupCategory; }
			set	
			{ 
				// During deserialization the two-way navigator logic is skipped and only local
				// sync is set up, because the other side is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupCategory(value);
				}
				else
				{
					// The first name is the reverse navigator on the lookup entity, so it differs
					// from this property's name.
					SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionAttributeCategory", "PosAttributeLookupCategory", _posAttributeLookupCategory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupContainerConsumptionType
		{
			get	{ return _posAttributeLookupContainerConsumptionType; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupContainerConsumptionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionAttributesContainerConsumptionType", "PosAttributeLookupContainerConsumptionType", _posAttributeLookupContainerConsumptionType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupCorrectionType
		{
			get	{ return _posAttributeLookupCorrectionType; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupCorrectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionAttributesCorrectionType", "PosAttributeLookupCorrectionType", _posAttributeLookupCorrectionType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupFuelType
		{
			get	{ return _posAttributeLookupFuelType; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupFuelType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionAttributesFuelType", "PosAttributeLookupFuelType", _posAttributeLookupFuelType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupUnit
		{
			get	{ return _posAttributeLookupUnit; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPosAttributeLookupUnit(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionAttributeUnit", "PosAttributeLookupUnit", _posAttributeLookupUnit, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'POSCorrectionCargoDischargeSetupAttributeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual POSCorrectionCargoDischargeSetupAttributeEntity POSCorrectionCargoDischargeSetupAttribute
		{
			get	{ return _pOSCorrectionCargoDischargeSetupAttribute; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPOSCorrectionCargoDischargeSetupAttribute(value);
				}
				else
				{
					// This reverse name is the same as the one used for
					// POSEventFuelCorrectionData, but it belongs to a different parent type.
					SetSingleRelatedEntityNavigator(value, "POSEventFuelCorrectionAttributes", "POSCorrectionCargoDischargeSetupAttribute", _pOSCorrectionCargoDischargeSetupAttribute, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'POSEventFuelCorrectionDataEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// If the related entity is not set yet, it will be fetched from the persistent storage.<br/><br/></summary>
		[Browsable(false)]
		public virtual POSEventFuelCorrectionDataEntity POSEventFuelCorrectionData
		{
			get	{ return _pOSEventFuelCorrectionData; }
			set	
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncPOSEventFuelCorrectionData(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSEventFuelCorrectionAttributes", "POSEventFuelCorrectionData", _pOSEventFuelCorrectionData, true); 
				}
			}
		}

		/// <summary> Returns the InheritanceHierarchyType for this entity instance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns if the current object is a subtype (a typed entity)</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary> Gets the custom properties hashtable of this entity, which contains custom properties specified in the ORM.config file for this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The entity type (int) value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity; }
		}

		/// <summary>Called at the end of the CTor, when all initialization and construction routines have been run. 
		/// This method can be used by generated code and by inheriting classes which want to add functionality to the constructor routine of this entity class.
		/// All members available in this class have been initialized with their default values. Overriding this method is allowed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

/// <summary>
        /// This event is raised when the value of the IsValid property changed.
        /// </summary>
        public event EventHandler ValidationChanged;


        /// <summary>
        /// Defines whether this entity is valid (contains no errors)
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// Gets or sets the IsValidEntity property. Is true when this entity is valid (no broken rules, exceptions or errors)
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set 
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validation with the same outcome raises no event.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Performs the validation to check whether this entity contains invalid data
        /// </summary>
        /// <returns>True when this entity is valid. False otherwise.</returns>
        public bool ValidateThis()
        {           
            // Rules only add errors, they never clear them. An error set on a field by an earlier
            // run or by SetRelatedEntityFieldError stays in DataErrorInfoErrorsPerField and keeps
            // the entity invalid until it is removed elsewhere.
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                // A rule reports success by returning null or an empty string; any other text
                // becomes the error message for the field named by its key.
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from every field error on the entity, not only from the errors
            // set in this pass. With no rules registered and no prior errors, the entity counts as
            // valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
			
/// <summary> Sets the Audit fields for create and Update Actions</summary>
        private void SetAuditFields()
        {
            // The user id comes from the service locator on every save, so a registered
            // IContextUserService must be available whenever auditing is not bypassed. A null
            // UserId leaves the existing CreatedBy and UpdatedBy values untouched rather than
            // clearing them.
            string userId = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>().GetCurrentUser().UserId;
            var isNew = this.IsNew;
            // One timestamp is taken before the loop so that CreatedOn and UpdatedOn on a new
            // record hold exactly the same value. DateTime.Now is local server time, not UTC.
            var currentTime =DateTime.Now; 

            // Audit fields are matched by name suffix, not by field index. Here they are
            // FcaCreatedBy, FcaCreatedOn, FcaUpdatedBy and FcaUpdatedOn; any other field whose
            // name ends with one of these suffixes would be overwritten too.
            foreach (string name in this.Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so an update never
                // changes who created the record or when.
                if (isNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        if (userId != null)
                            this.Fields[name].CurrentValue = userId;
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        this.Fields[name].CurrentValue = currentTime;
                    }
                }

                // Update stamps are written on every save, including the first, so a new record
                // starts with UpdatedBy and UpdatedOn equal to its creation values.
                if (name.EndsWith("UpdatedBy"))
                {
                    if (userId != null)
                        this.Fields[name].CurrentValue = userId;
                }

                if (name.EndsWith("UpdatedOn"))
                {
                    this.Fields[name].CurrentValue = currentTime;
                }
            }
        }

        /// <summary>
        /// This flag stays in effect for every later save of this instance until it is reset.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Performs validation, audit and primary key logic on save actions
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Auditing runs before validation, so the audit fields are already filled when the
            // rules are checked. A rule that requires the non-nullable audit columns therefore
            // passes unless auditing is bypassed.
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the caller must fill FcaCreatedBy, FcaCreatedOn,
            // FcaUpdatedBy and FcaUpdatedOn itself, because those columns are not nullable.
            if (!ByPassAutoAuditing)
            {
                // Set Audit Log Fields
                SetAuditFields();
            }

            // Perform Validation - and throw exception if validation fails
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                // Each field error goes on its own line after the heading. The entity travels with
                // the exception so callers can read the per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Key generation runs after validation, so a new record with a missing key can still
            // pass the rules and receive its identifier afterwards. A rule that demands FcaId
            // would fail before a key is assigned.
            if (this.IsNew)
            {
                // Keys are generated only for a single string primary key that is still null. An
                // empty string counts as a supplied key and is kept as it is.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it declines, the key stays null and the save goes
                            // ahead without a key value.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string nextId = idGenerator.GeneratePrimaryKey(this);
                                // The generated key is written straight into the field, so it is
                                // part of the insert that follows.
                                this.PrimaryKeyFields[0].CurrentValue = nextId;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets the FieldError on the entity, and raises an OnPropertyChange for the specified 'RelatedEntity'PropertyName
        /// </summary>
        /// <param name="fieldname">Fieldname containing the error</param>
        /// <param name="result">Error Message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupCategory
		{
			get
			{
				// The trailing 0 and the nulls mean no row limit, filter, sort or nested path.
				// Callers add these on the returned element.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupContainerConsumptionType
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupContainerConsumptionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupContainerConsumptionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupCorrectionType
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupCorrectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupCorrectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupFuelType
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupFuelType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupFuelType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupUnit
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupUnit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSCorrectionCargoDischargeSetupAttribute' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSCorrectionCargoDischargeSetupAttribute
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupAttributeEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("POSCorrectionCargoDischargeSetupAttribute")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, 0, null, null, null, null, "POSCorrectionCargoDischargeSetupAttribute", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'POSEventFuelCorrectionData' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSEventFuelCorrectionData
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("POSEventFuelCorrectionData")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, 0, null, null, null, null, "POSEventFuelCorrectionData", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, and this must run before any instance
			// reads FieldsCustomProperties. The static constructor ensures that.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaArrivalContainerCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaBooleanValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaConsiderForCiicalculation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaDateValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaDepartureContainerCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaEndReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaIdGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaIdTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaNumericValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaRemoveFromCalculationReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaStartReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaTextValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdContainerConsumptionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelCorrectionTypeAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupCategory</summary>
		private void DesetupSyncPosAttributeLookupCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the framework has detached the handler, which needs
			// the old reference.
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupCategory, new PropertyChangedEventHandler(OnPosAttributeLookupCategoryPropertyChanged), "PosAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, signalRelatedEntity, "PoseventFuelCorrectionAttributeCategory", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdCategory } );
			_posAttributeLookupCategory = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookupCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupCategory(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing, so no handlers are wired twice and
			// no foreign key is reset.
			if(_posAttributeLookupCategory!=relatedEntity)
			{
				// The old entity is unsynced with its foreign key reset before the new one is
				// stored. Passing null therefore clears PlkIdCategory.
				DesetupSyncPosAttributeLookupCategory(true, true);
				_posAttributeLookupCategory = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookupCategory, new PropertyChangedEventHandler(OnPosAttributeLookupCategoryPropertyChanged), "PosAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity PosAttributeLookupCategory</summary>
		private void OnPosAttributeLookupCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupContainerConsumptionType</summary>
		private void DesetupSyncPosAttributeLookupContainerConsumptionType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupContainerConsumptionType, new PropertyChangedEventHandler(OnPosAttributeLookupContainerConsumptionTypePropertyChanged), "PosAttributeLookupContainerConsumptionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdContainerConsumptionTypeStatic, true, signalRelatedEntity, "PoseventFuelCorrectionAttributesContainerConsumptionType", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdContainerConsumptionType } );
			_posAttributeLookupContainerConsumptionType = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookupContainerConsumptionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupContainerConsumptionType(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupContainerConsumptionType!=relatedEntity)
			{
				DesetupSyncPosAttributeLookupContainerConsumptionType(true, true);
				_posAttributeLookupContainerConsumptionType = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookupContainerConsumptionType, new PropertyChangedEventHandler(OnPosAttributeLookupContainerConsumptionTypePropertyChanged), "PosAttributeLookupContainerConsumptionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdContainerConsumptionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity PosAttributeLookupContainerConsumptionType</summary>
		private void OnPosAttributeLookupContainerConsumptionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupCorrectionType</summary>
		private void DesetupSyncPosAttributeLookupCorrectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupCorrectionType, new PropertyChangedEventHandler(OnPosAttributeLookupCorrectionTypePropertyChanged), "PosAttributeLookupCorrectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttributeStatic, true, signalRelatedEntity, "PoseventFuelCorrectionAttributesCorrectionType", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelCorrectionTypeAttribute } );
			_posAttributeLookupCorrectionType = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookupCorrectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupCorrectionType(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupCorrectionType!=relatedEntity)
			{
				DesetupSyncPosAttributeLookupCorrectionType(true, true);
				_posAttributeLookupCorrectionType = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookupCorrectionType, new PropertyChangedEventHandler(OnPosAttributeLookupCorrectionTypePropertyChanged), "PosAttributeLookupCorrectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttributeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity PosAttributeLookupCorrectionType</summary>
		private void OnPosAttributeLookupCorrectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupFuelType</summary>
		private void DesetupSyncPosAttributeLookupFuelType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupFuelType, new PropertyChangedEventHandler(OnPosAttributeLookupFuelTypePropertyChanged), "PosAttributeLookupFuelType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, signalRelatedEntity, "PoseventFuelCorrectionAttributesFuelType", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelType } );
			_posAttributeLookupFuelType = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookupFuelType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupFuelType(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupFuelType!=relatedEntity)
			{
				DesetupSyncPosAttributeLookupFuelType(true, true);
				_posAttributeLookupFuelType = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookupFuelType, new PropertyChangedEventHandler(OnPosAttributeLookupFuelTypePropertyChanged), "PosAttributeLookupFuelType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity PosAttributeLookupFuelType</summary>
		private void OnPosAttributeLookupFuelTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupUnit</summary>
		private void DesetupSyncPosAttributeLookupUnit(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookupUnit, new PropertyChangedEventHandler(OnPosAttributeLookupUnitPropertyChanged), "PosAttributeLookupUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, signalRelatedEntity, "PoseventFuelCorrectionAttributeUnit", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdUnit } );
			_posAttributeLookupUnit = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookupUnit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupUnit(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupUnit!=relatedEntity)
			{
				DesetupSyncPosAttributeLookupUnit(true, true);
				_posAttributeLookupUnit = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookupUnit, new PropertyChangedEventHandler(OnPosAttributeLookupUnitPropertyChanged), "PosAttributeLookupUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity PosAttributeLookupUnit</summary>
		private void OnPosAttributeLookupUnitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pOSCorrectionCargoDischargeSetupAttribute</summary>
		private void DesetupSyncPOSCorrectionCargoDischargeSetupAttribute(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pOSCorrectionCargoDischargeSetupAttribute, new PropertyChangedEventHandler(OnPOSCorrectionCargoDischargeSetupAttributePropertyChanged), "POSCorrectionCargoDischargeSetupAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaIdStatic, true, signalRelatedEntity, "POSEventFuelCorrectionAttributes", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.CdaId } );
			_pOSCorrectionCargoDischargeSetupAttribute = null;
		}
		
		/// <summary> setups the sync logic for member _pOSCorrectionCargoDischargeSetupAttribute</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPOSCorrectionCargoDischargeSetupAttribute(IEntityCore relatedEntity)
		{
			if(_pOSCorrectionCargoDischargeSetupAttribute!=relatedEntity)
			{
				DesetupSyncPOSCorrectionCargoDischargeSetupAttribute(true, true);
				_pOSCorrectionCargoDischargeSetupAttribute = (POSCorrectionCargoDischargeSetupAttributeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pOSCorrectionCargoDischargeSetupAttribute, new PropertyChangedEventHandler(OnPOSCorrectionCargoDischargeSetupAttributePropertyChanged), "POSCorrectionCargoDischargeSetupAttribute", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity POSCorrectionCargoDischargeSetupAttribute</summary>
		private void OnPOSCorrectionCargoDischargeSetupAttributePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pOSEventFuelCorrectionData</summary>
		private void DesetupSyncPOSEventFuelCorrectionData(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pOSEventFuelCorrectionData, new PropertyChangedEventHandler(OnPOSEventFuelCorrectionDataPropertyChanged), "POSEventFuelCorrectionData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.POSEventFuelCorrectionDataEntityUsingFcdIdStatic, true, signalRelatedEntity, "POSEventFuelCorrectionAttributes", resetFKFields, new int[] { (int)POSEventFuelCorrectionAttributeFieldIndex.FcdId } );
			_pOSEventFuelCorrectionData = null;
		}
		
		/// <summary> setups the sync logic for member _pOSEventFuelCorrectionData</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPOSEventFuelCorrectionData(IEntityCore relatedEntity)
		{
			if(_pOSEventFuelCorrectionData!=relatedEntity)
			{
				DesetupSyncPOSEventFuelCorrectionData(true, true);
				_pOSEventFuelCorrectionData = (POSEventFuelCorrectionDataEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pOSEventFuelCorrectionData, new PropertyChangedEventHandler(OnPOSEventFuelCorrectionDataPropertyChanged), "POSEventFuelCorrectionData", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionAttributeRelations.POSEventFuelCorrectionDataEntityUsingFcdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications from field backed related entity POSEventFuelCorrectionData</summary>
		private void OnPOSEventFuelCorrectionDataPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSEventFuelCorrectionAttributeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
				// Fields passed in are used as they are. Otherwise a fresh empty set is created,
				// so the entity starts out new.
				this.Fields = fields ?? CreateFields();
				this.Validator = validator;

			// Members are set up after Fields and Validator, because dependency injection and its
			// hooks may read them.
			InitClassMembers();

			OnInitialized();
		}


		///<summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static POSEventFuelCorrectionAttributeRelations Relations
		{
			// A new relations object is returned on every access, so callers must not hold on to
			// it expecting shared state.
			get	{ return new POSEventFuelCorrectionAttributeRelations(); }
		}

		/// <summary> Gets the custom properties hashtable of this entity type, which contains custom properties specified in the ORM.config file for this entity. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets the custom properties hashtable per field, which contains custom properties specified in the customproperties 
		/// sections in the config file for the fields in this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>The CdaId property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."CDA_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String CdaId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.CdaId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.CdaId, value); }
		}

		/// <summary>The FcaArrivalContainerCount property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_ArrivalContainerCount"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Int32> FcaArrivalContainerCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaArrivalContainerCount, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaArrivalContainerCount, value); }
		}

		/// <summary>The FcaBooleanValue property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_BooleanValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> FcaBooleanValue
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaBooleanValue, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaBooleanValue, value); }
		}

		/// <summary>The FcaConsiderForCiicalculation property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_ConsiderForCIICalculation"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> FcaConsiderForCiicalculation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaConsiderForCiicalculation, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaConsiderForCiicalculation, value); }
		}

		/// <summary>The FcaCreatedBy property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String FcaCreatedBy
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedBy, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedBy, value); }
		}

		/// <summary>The FcaCreatedOn property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime FcaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedOn, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaCreatedOn, value); }
		}

		/// <summary>The FcaDateValue property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_DateValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> FcaDateValue
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaDateValue, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaDateValue, value); }
		}

		/// <summary>The FcaDepartureContainerCount property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_DepartureContainerCount"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Int32> FcaDepartureContainerCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaDepartureContainerCount, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaDepartureContainerCount, value); }
		}

		/// <summary>The FcaEndDate property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_EndDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> FcaEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndDate, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndDate, value); }
		}

		/// <summary>The FcaEndReading property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_EndReading"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 14, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> FcaEndReading
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndReading, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaEndReading, value); }
		}

		/// <summary>The FcaId property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String FcaId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaId, value); }
		}

		/// <summary>The FcaIdGrade property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_IdGrade"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FcaIdGrade
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdGrade, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdGrade, value); }
		}

		/// <summary>The FcaIdTank property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_IdTank"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FcaIdTank
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdTank, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIdTank, value); }
		}

		/// <summary>The FcaIsDeleted property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_IsDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean FcaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIsDeleted, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaIsDeleted, value); }
		}

		/// <summary>The FcaNumericValue property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_NumericValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 4, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> FcaNumericValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaNumericValue, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaNumericValue, value); }
		}

		/// <summary>The FcaRemark property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_Remark"<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FcaRemark
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemark, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemark, value); }
		}

		/// <summary>The FcaRemoveFromCalculationReason property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_RemoveFromCalculationReason"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FcaRemoveFromCalculationReason
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemoveFromCalculationReason, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaRemoveFromCalculationReason, value); }
		}

		/// <summary>The FcaStartDate property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_StartDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> FcaStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartDate, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartDate, value); }
		}

		/// <summary>The FcaStartReading property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_StartReading"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 14, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> FcaStartReading
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartReading, false); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaStartReading, value); }
		}

		/// <summary>The FcaTextValue property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_TextValue"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String FcaTextValue
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaTextValue, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaTextValue, value); }
		}

		/// <summary>The FcaUpdatedBy property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String FcaUpdatedBy
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedBy, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedBy, value); }
		}

		/// <summary>The FcaUpdatedOn property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCA_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime FcaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedOn, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcaUpdatedOn, value); }
		}

		/// <summary>The FcdId property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."FCD_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String FcdId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcdId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.FcdId, value); }
		}

		/// <summary>The PlkIdCategory property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_Category"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdCategory
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdCategory, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdCategory, value); }
		}

		/// <summary>The PlkIdContainerConsumptionType property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_ContainerConsumptionType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdContainerConsumptionType
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdContainerConsumptionType, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdContainerConsumptionType, value); }
		}

		/// <summary>The PlkIdFuelCorrectionTypeAttribute property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_FuelCorrectionTypeAttribute"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdFuelCorrectionTypeAttribute
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelCorrectionTypeAttribute, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelCorrectionTypeAttribute, value); }
		}

		/// <summary>The PlkIdFuelType property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_FuelType"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdFuelType
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelType, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdFuelType, value); }
		}

		/// <summary>The PlkIdType property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_Type"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdType
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdType, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdType, value); }
		}

		/// <summary>The PlkIdUnit property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."PLK_Id_Unit"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String PlkIdUnit
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdUnit, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.PlkIdUnit, value); }
		}

		/// <summary>The Rowguid property of the Entity POSEventFuelCorrectionAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSEventFuelCorrectionAttribute"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSEventFuelCorrectionAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSEventFuelCorrectionAttributeFieldIndex.Rowguid, value); }
		}
	}
}
#pragma warning restore
