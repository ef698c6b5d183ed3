///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////////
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
	/// <summary>Entity class which represents the entity 'VESInspectionTypeRestriction'.<br/><br/></summary>
	[Serializable]
	public class VESInspectionTypeRestrictionEntity : CommonEntityBase
	{
		private InspectionAttributeLookupEntity _inspectionAttributeLookupMathematicalOperator;
		private InspectionAttributeLookupEntity _inspectionAttributeLookupRestrictionType;
		private InspectionTypeEntity _inspectionType;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The rule dictionary starts empty in every constructor, and nothing in this class adds to
		/// it, so by default only pre-existing field errors can fail validation.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#region Statics
		static VESInspectionTypeRestrictionEntity()
		{
			// Runs once per AppDomain, before any instance exists. Every field's custom property
			// table starts out empty.
			SetupCustomPropertyHashtables();
		}
		#endregion
		/// <summary> Initializes a new instance of the <see cref="VESInspectionTypeRestrictionEntity"/> class.</summary>
		public VESInspectionTypeRestrictionEntity():base("VESInspectionTypeRestrictionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VESInspectionTypeRestrictionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESInspectionTypeRestrictionEntity(IEntityFields2 fields):base("VESInspectionTypeRestrictionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VESInspectionTypeRestrictionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VESInspectionTypeRestrictionEntity</param>
		public VESInspectionTypeRestrictionEntity(IValidator validator):base("VESInspectionTypeRestrictionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VESInspectionTypeRestrictionEntity"/> class.</summary>
		/// <param name="itrId">PK value for VESInspectionTypeRestriction which data should be fetched into this VESInspectionTypeRestriction object</param>
		public VESInspectionTypeRestrictionEntity(System.String itrId):base("VESInspectionTypeRestrictionEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched. The instance stays new until the
			// caller fetches it.
			this.ItrId = itrId;
		}

		/// <summary> Initializes a new instance of the <see cref="VESInspectionTypeRestrictionEntity"/> class.</summary>
		/// <param name="itrId">PK value for VESInspectionTypeRestriction which data should be fetched into this VESInspectionTypeRestriction object</param>
		/// <param name="validator">The custom validator object for this VESInspectionTypeRestrictionEntity</param>
		public VESInspectionTypeRestrictionEntity(System.String itrId, IValidator validator):base("VESInspectionTypeRestrictionEntity")
		{
			InitClassEmpty(validator, null);
			this.ItrId = itrId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESInspectionTypeRestrictionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on the deserialization path, so the rule dictionary
			// has to be created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written to the stream, so there
			// is nothing to read back and the links are left unset.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionAttributeLookupMathematicalOperator = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookupMathematicalOperator", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookupMathematicalOperator!=null)
				{
					// Re-subscribes to the related entity's AfterSave event after deserialization,
					// since event subscriptions are not carried across serialization.
					_inspectionAttributeLookupMathematicalOperator.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookupRestrictionType = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookupRestrictionType", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookupRestrictionType!=null)
				{
					_inspectionAttributeLookupRestrictionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					_inspectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must come after every related entity has been read and hooked up, so the
				// framework fixes up against the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For internal usage only. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field on its own breaks the link to the related object it
			// used to point at, so the object no longer matches the new id. The key just set is
			// kept.
			switch((VESInspectionTypeRestrictionFieldIndex)fieldIndex)
			{
				case VESInspectionTypeRestrictionFieldIndex.IalIdMathematicalOperator:
					DesetupSyncInspectionAttributeLookupMathematicalOperator(true, false);
					break;
				case VESInspectionTypeRestrictionFieldIndex.IalIdRestrictionType:
					DesetupSyncInspectionAttributeLookupRestrictionType(true, false);
					break;
				case VESInspectionTypeRestrictionFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VESInspectionTypeRestrictionFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				case VESInspectionTypeRestrictionFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookupMathematicalOperator":
					this.InspectionAttributeLookupMathematicalOperator = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookupRestrictionType":
					this.InspectionAttributeLookupRestrictionType = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					// Names not handled above go to the extension hook, so custom code can handle
					// extra relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);		// this allows for external code to be run on this event.
					break;
			}
		}
		

		/// <summary>Gets the relation objects which represent the relation the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VESInspectionTypeRestrictionEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookupMathematicalOperator":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdMathematicalOperator);
					break;
				case "InspectionAttributeLookupRestrictionType":
					toReturn.Add(Relations.InspectionAttributeLookupEntityUsingIalIdRestrictionType);
					break;
				case "InspectionType":
					toReturn.Add(Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "VesselGeneralType":
					toReturn.Add(Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
			}
			return toReturn;
		}


		/// <summary> Returns true if the passed in propertyName should be traversed in a one way manner, ignoring any relations back to 'this' from the 'other' end.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the passed in propertyName should be traversed in a one way manner, ignoring any relations back to 'this' from the 'other' end, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations; the answer rests entirely on the base
			// class.
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity associated with the relation of type ManyToOne specified by the property name.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field in the entity constructing the relation</param>
		/// <remarks>NOTE: This method doesn't set the relation to related entity, but references the related entity via one of its fields. Hence, it's a valid operation to pass in an unsaved entity, as it doesn't require the PK of it. This method performs no logic other then the actual set.  </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookupMathematicalOperator":
					SetupSyncInspectionAttributeLookupMathematicalOperator(relatedEntity);
					break;
				case "InspectionAttributeLookupRestrictionType":
					SetupSyncInspectionAttributeLookupRestrictionType(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity associated with the relation of type ManyToOne specified by the property name, or marks the relation to be removed if the relation type is OneToOne. Will clear the FK fields as well if the FK is on this side.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field in the entity constructing the relation</param>
		/// <param name="signalRelatedEntityManyToOne">should be set to true if the other side of the relation (2-way) has to be notified as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookupMathematicalOperator":
					DesetupSyncInspectionAttributeLookupMathematicalOperator(false, true);
					break;
				case "InspectionAttributeLookupRestrictionType":
					DesetupSyncInspectionAttributeLookupRestrictionType(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities which depend on this entity (so entities where their FK field points to this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity by foreign key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary> Gets a list of all entities this entity depends on (so entities which are the target of this entity's FK fields)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related objects that are actually loaded are listed, so the save can persist
			// them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookupMathematicalOperator!=null)
			{
				toReturn.Add(_inspectionAttributeLookupMathematicalOperator);
			}
			if(_inspectionAttributeLookupRestrictionType!=null)
			{
				toReturn.Add(_inspectionAttributeLookupRestrictionType);
			}
			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion serializes its related entities as null, so a deleted
				// row does not carry its lookups and types across the wire.
				info.AddValue("_inspectionAttributeLookupMathematicalOperator", (!this.MarkedForDeletion?_inspectionAttributeLookupMathematicalOperator:null));
				info.AddValue("_inspectionAttributeLookupRestrictionType", (!this.MarkedForDeletion?_inspectionAttributeLookupRestrictionType:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all RelationInfo objects, for all relations defined for this entity. </summary>
		/// <returns>List with all RelationInfo objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESInspectionTypeRestrictionRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'InspectionAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket containing the relationinfo which elements of type 'InspectionAttributeLookup' have to use to fetch the related entity of type 'InspectionAttributeLookupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookupMathematicalOperator()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on the foreign key value as it stands right now. If the key is
			// changed later, this bucket is not updated.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdMathematicalOperator));
			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'InspectionAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket containing the relationinfo which elements of type 'InspectionAttributeLookup' have to use to fetch the related entity of type 'InspectionAttributeLookupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookupRestrictionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdRestrictionType));
			return bucket;
		}
		

		/// <summary> Retrieves the related entity of type 'InspectionTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket containing the relationinfo which elements of type 'InspectionType' have to use to fetch the related entity of type 'InspectionTypeEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VesselGeneralTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket containing the relationinfo which elements of type 'VesselGeneralType' have to use to fetch the related entity of type 'VesselGeneralTypeEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'VestypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket containing the relationinfo which elements of type 'Vestype' have to use to fetch the related entity of type 'VestypeEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of entities related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory));
		}

		/// <summary> Adds this entity's member entity collections to the collectionsQueue, so they can be populated using a single query.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from this entity's member entity collections the members and adds them to the finalQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections and we're allowed to control our own paging in memory.</summary>
		/// <returns>true if we can control our paging in memory, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with entity collections used for fetching them as a group from the database.</summary>
		/// <param name="requiredQueue">Queue is used to indicate if the created entity collection instance has to be fetched or not.</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related entities per member name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookupMathematicalOperator", _inspectionAttributeLookupMathematicalOperator);
			toReturn.Add("InspectionAttributeLookupRestrictionType", _inspectionAttributeLookupRestrictionType);
			// Entries are added even when null, so callers always see all five names.
			toReturn.Add("InspectionType", _inspectionType);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdMathematicalOperator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdRestrictionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItrValueText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _inspectionAttributeLookupMathematicalOperator</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookupMathematicalOperator(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity field is cleared only after the framework has finished unhooking,
			// because that call still needs the old instance.
			base.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookupMathematicalOperator, new PropertyChangedEventHandler( OnInspectionAttributeLookupMathematicalOperatorPropertyChanged ), "InspectionAttributeLookupMathematicalOperator", StaticVESInspectionTypeRestrictionRelations.InspectionAttributeLookupEntityUsingIalIdMathematicalOperatorStatic, true, signalRelatedEntity, "VesinspectionTypeRestrictionsMathematicalOperator", resetFKFields, new int[] { (int)VESInspectionTypeRestrictionFieldIndex.IalIdMathematicalOperator } );
			_inspectionAttributeLookupMathematicalOperator = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookupMathematicalOperator</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookupMathematicalOperator(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids tearing down and rebuilding
			// the sync and clearing the foreign key for nothing.
			if(_inspectionAttributeLookupMathematicalOperator==relatedEntity)
			{
				return;
			}
			// The old related entity is detached, and its foreign key reset, before the new one is
			// attached, so no stale link or event subscription is left behind.
			DesetupSyncInspectionAttributeLookupMathematicalOperator(true, true);
			_inspectionAttributeLookupMathematicalOperator = (InspectionAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookupMathematicalOperator, new PropertyChangedEventHandler( OnInspectionAttributeLookupMathematicalOperatorPropertyChanged ), "InspectionAttributeLookupMathematicalOperator", StaticVESInspectionTypeRestrictionRelations.InspectionAttributeLookupEntityUsingIalIdMathematicalOperatorStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by child entity _inspectionAttributeLookupMathematicalOperator</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Eventargs which hold the property name.</param>
		private void OnInspectionAttributeLookupMathematicalOperatorPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionAttributeLookupRestrictionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookupRestrictionType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookupRestrictionType, new PropertyChangedEventHandler( OnInspectionAttributeLookupRestrictionTypePropertyChanged ), "InspectionAttributeLookupRestrictionType", StaticVESInspectionTypeRestrictionRelations.InspectionAttributeLookupEntityUsingIalIdRestrictionTypeStatic, true, signalRelatedEntity, "VesinspectionTypeRestrictionsRestrictionType", resetFKFields, new int[] { (int)VESInspectionTypeRestrictionFieldIndex.IalIdRestrictionType } );
			_inspectionAttributeLookupRestrictionType = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookupRestrictionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookupRestrictionType(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookupRestrictionType==relatedEntity)
			{
				return;
			}
			DesetupSyncInspectionAttributeLookupRestrictionType(true, true);
			_inspectionAttributeLookupRestrictionType = (InspectionAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookupRestrictionType, new PropertyChangedEventHandler( OnInspectionAttributeLookupRestrictionTypePropertyChanged ), "InspectionAttributeLookupRestrictionType", StaticVESInspectionTypeRestrictionRelations.InspectionAttributeLookupEntityUsingIalIdRestrictionTypeStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by child entity _inspectionAttributeLookupRestrictionType</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Eventargs which hold the property name.</param>
		private void OnInspectionAttributeLookupRestrictionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _inspectionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", StaticVESInspectionTypeRestrictionRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "VESInspectionTypeRestrictions", resetFKFields, new int[] { (int)VESInspectionTypeRestrictionFieldIndex.VrpId } );
			_inspectionType = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			if(_inspectionType==relatedEntity)
			{
				return;
			}
			DesetupSyncInspectionType(true, true);
			_inspectionType = (InspectionTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", StaticVESInspectionTypeRestrictionRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by child entity _inspectionType</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Eventargs which hold the property name.</param>
		private void OnInspectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVESInspectionTypeRestrictionRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VESInspectionTypeRestrictions", resetFKFields, new int[] { (int)VESInspectionTypeRestrictionFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselGeneralType(true, true);
			_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVESInspectionTypeRestrictionRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by child entity _vesselGeneralType</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Eventargs which hold the property name.</param>
		private void OnVesselGeneralTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVESInspectionTypeRestrictionRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VESInspectionTypeRestrictions", resetFKFields, new int[] { (int)VESInspectionTypeRestrictionFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary>setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype==relatedEntity)
			{
				return;
			}
			DesetupSyncVestype(true, true);
			_vestype = (VestypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVESInspectionTypeRestrictionRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by child entity _vestype</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">Eventargs which hold the property name.</param>
		private void OnVestypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESInspectionTypeRestrictionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields win; otherwise a fresh field set is built. The fields must exist
			// before the validator and members are initialised.
			this.Fields = fields ?? CreateFields();
			// The validator may be null, which means no custom validator is used.
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Returns all RelationFactory elements to which this entity's factory (and the derived factories) can act. If you're not using an entity factory which is injected with a relation factory, it will use the static AssociatedRelationFactory. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESInspectionTypeRestrictionRelations Relations
		{
			// A new relations object is built on every access, so callers should hold on to the
			// result rather than read it repeatedly in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESInspectionTypeRestrictionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'InspectionAttributeLookupMathematicalOperator'. This method is used internally by the LLBLGen Pro Runtime Framework and by end-users to construct IPrefetchPath4 instances which can be passed to a Linq query.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookupMathematicalOperator
		{
			get	
			{ 
				// Index zero is safe here because the relation collection for this name always
				// holds exactly one relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookupMathematicalOperator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookupMathematicalOperator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'InspectionAttributeLookupRestrictionType'. This method is used internally by the LLBLGen Pro Runtime Framework and by end-users to construct IPrefetchPath4 instances which can be passed to a Linq query.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookupRestrictionType
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookupRestrictionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookupRestrictionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'InspectionType'. This method is used internally by the LLBLGen Pro Runtime Framework and by end-users to construct IPrefetchPath4 instances which can be passed to a Linq query.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'VesselGeneralType'. This method is used internally by the LLBLGen Pro Runtime Framework and by end-users to construct IPrefetchPath4 instances which can be passed to a Linq query.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related 'Vestype'. This method is used internally by the LLBLGen Pro Runtime Framework and by end-users to construct IPrefetchPath4 instances which can be passed to a Linq query.</summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get	
			{ 
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Default the hashtables are empty.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Default the hashtables are empty.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		#region Custom Entity Code

		/// <summary>Gets or sets the IalIdMathematicalOperator field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."ial_id_mathematical_operator"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String IalIdMathematicalOperator
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.IalIdMathematicalOperator, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.IalIdMathematicalOperator, value);}
		}
		
		/// <summary>Gets or sets the IalIdRestrictionType field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."ial_id_restriction_type"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String IalIdRestrictionType
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.IalIdRestrictionType, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.IalIdRestrictionType, value);}
		}
		
		/// <summary>Gets or sets the ItrCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_created_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String ItrCreatedBy
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrCreatedBy, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrCreatedBy, value);}
		}
		
		/// <summary>Gets or sets the ItrCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_created_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.DateTime ItrCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrCreatedOn, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrCreatedOn, value);}
		}
		
		/// <summary>Gets or sets the ItrDate field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_date"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, 0</remarks>
		public virtual System.Nullable<System.DateTime> ItrDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrDate, false); }
			set	{ SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrDate, value); }
		}
		
		/// <summary>Gets or sets the ItrDeleted field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_deleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.Boolean ItrDeleted
		{ 
			get { return (System.Boolean)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrDeleted, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrDeleted, value);}
		}
		
		/// <summary>Gets or sets the ItrId field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String ItrId
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrId, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrId, value);}
		}
		
		/// <summary>Gets or sets the ItrUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_updated_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String ItrUpdatedBy
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrUpdatedBy, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrUpdatedBy, value);}
		}
		
		/// <summary>Gets or sets the ItrUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_updated_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.DateTime ItrUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrUpdatedOn, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrUpdatedOn, value);}
		}
		
		/// <summary>Gets or sets the ItrValue field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_value"<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 10, 2, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, 0</remarks>
		public virtual System.Nullable<System.Decimal> ItrValue
		{
			// The limit is nullable with two decimal places; values with more precision are at the
			// mercy of the database rounding.
			get { return (System.Nullable<System.Decimal>)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValue, false); }
			set	{ SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValue, value); }
		}
		
		/// <summary>Gets or sets the ItrValueBit field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_value_bit"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, 0</remarks>
		public virtual System.Nullable<System.Boolean> ItrValueBit
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValueBit, false); }
			set	{ SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValueBit, value); }
		}
		
		/// <summary>Gets or sets the ItrValueText field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."itr_value_text"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String ItrValueText
		{ 
			// Unlike ItrValue and ItrValueBit, the text value is mapped as not nullable, so it
			// needs a value before saving.
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValueText, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.ItrValueText, value);}
		}
		
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)VESInspectionTypeRestrictionFieldIndex.Rowguid, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Gets or sets the VgtId field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."vgt_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String VgtId
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.VgtId, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.VgtId, value);}
		}
		
		/// <summary>Gets or sets the VrpId field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."vrp_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String VrpId
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.VrpId, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.VrpId, value);}
		}
		
		/// <summary>Gets or sets the VtyId field. </summary>
		/// <remarks>Mapped on  table field: "VESInspectionTypeRestrictions"."vty_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, 0</remarks>
		public virtual System.String VtyId
		{ 
			get { return (System.String)GetValue((int)VESInspectionTypeRestrictionFieldIndex.VtyId, true); }
			set { SetValue((int)VESInspectionTypeRestrictionFieldIndex.VtyId, value);}
		}
		
		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookupMathematicalOperator
		{
			get { return _inspectionAttributeLookupMathematicalOperator; }
			set
			{
				// During deserialization the link is wired up directly, without notifying the
				// other side, because the related graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookupMathematicalOperator(value);
				}
				else
				{
					// Outside deserialization the framework navigator keeps both sides and the
					// IalIdMathematicalOperator foreign key consistent with each other.
					SetSingleRelatedEntityNavigator(value, "VesinspectionTypeRestrictionsMathematicalOperator", "InspectionAttributeLookupMathematicalOperator", _inspectionAttributeLookupMathematicalOperator, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookupRestrictionType
		{
			get { return _inspectionAttributeLookupRestrictionType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookupRestrictionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesinspectionTypeRestrictionsRestrictionType", "InspectionAttributeLookupRestrictionType", _inspectionAttributeLookupRestrictionType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionTypeEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESInspectionTypeRestrictions", "InspectionType", _inspectionType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get { return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESInspectionTypeRestrictions", "VesselGeneralType", _vesselGeneralType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If not set, it will return null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VESInspectionTypeRestrictions", "Vestype", _vestype, true);
				}
			}
		}

		/// <summary>Returns  the constant used to store information about the inheritance hierarchy type of the actual Entity. Used for framework code. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns true if the entity is a subtype or super type of an entity hierarchy. Actual check is done in derived classes </summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}

		/// <summary>Returns the value of the constant used to identify the type of the Entity in an inheritance hierarchy. Used for framework code. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity; } }

		/// <summary> Occurs after a new instance of this entity type has been instantiated.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event which occurs when the entity validation state has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Flag to indicate if the entity is in a valid state after last validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the validity flag actually flips, not on every
				// validation run.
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

		/// <summary> Validates the current state of the entity</summary>
		/// <returns>Returns true when validation passed, false otherwise.</returns>
		/// <remarks> If validation rules are registered for this entity, they'll be used.
		/// If DataErrorInfo is set with errors, these will not be removed. </remarks>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order. A rule that returns null or an empty string
			// counts as passing. A failing rule adds its error and raises PropertyChanged for that
			// field so bound UI can refresh.
			foreach (var fieldValidation in _validationRules)
			{
				string fieldErrorMessage = fieldValidation.Value.Invoke();
				if (!string.IsNullOrEmpty(fieldErrorMessage))
				{
					SetEntityFieldError(fieldValidation.Key, fieldErrorMessage, false);
					OnPropertyChanged(fieldValidation.Key);
				}
			}
			
			// The entity is valid only when there is no error dictionary or it is empty. The check
			// reads the accumulated errors rather than this run's rule results.
			IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary> Sets the audit fields.  Assumes audit fields end in 'CreatedBy', 'CreatedOn', 'UpdatedBy', and 'UpdatedOn'.</summary>
		private void SetAuditFields()
		{
			// The service locator must already be configured before any save. If it is not,
			// ServiceLocator.Current fails here and the save cannot go through.
			var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var contextUserService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so every field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Itr-prefixed ones.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new, so updates keep the
				// original creator and creation time. Updated fields are set on every save,
				// including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// Skip when there is no user id, so the field is not set to null
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							// GetCurrentUser is called a second time here. Whatever it returns now
							// is what gets stored, even if it differs from the value just checked.
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC. CreatedOn and
						// UpdatedOn are taken from separate clock reads, so on an insert the two
						// can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Skip when there is no user id, so the field is not set to null
					if(contextUserService.GetCurrentUser().UserId != null)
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

		/// <summary>
		/// Set to true if we want the entity to bypass the auto-auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Occurs before the entity is to be saved and is called after ValidateEntity.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped before validation, so rules that check
			// CreatedBy or UpdatedOn see the stamped values. The key is generated after
			// validation, so an invalid entity never takes a key from the generator.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, none of the four audit fields is touched. The
			// caller must then fill ItrCreatedBy, ItrCreatedOn, ItrUpdatedBy and ItrUpdatedOn,
			// which are all mapped as not nullable.
			if(ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
			
			// ValidateThis also counts errors set earlier through SetRelatedEntityFieldError or by
			// the framework, because it never clears them. A single error left over from before
			// makes every later save throw.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field's error text goes on its own new line, so the message lists one
					// error per line after the fixed lead-in.
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(pair.Value);
					}
				}
				// Throwing here aborts the save. At this point audit fields may already have been
				// stamped on the in-memory entity; they are not rolled back.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, stringBuilder.ToString()), this);
			} 

			// Key generation runs only after validation has passed and only for new entities, so a
			// caller-supplied ItrId is never overwritten. It applies only when there is exactly
			// one primary key field, that field is a string, and its value is still null; an empty
			// string counts as set and is saved unchanged.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses its standard
							// identifier form. If it says no, the key stays null and the save goes
							// on with no key.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var key = keyGen.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets outside code record an error against a named field. The error remains until cleared
        /// elsewhere, and ValidateThis then reports the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		#region MemberNames

		/// <summary>Contains string constants which are equal to the member field names in this class. If you have to specify a member field name in code, please use these constants to avoid typos.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionAttributeLookupMathematicalOperator</summary>
			public static readonly string InspectionAttributeLookupMathematicalOperator = "InspectionAttributeLookupMathematicalOperator";
			/// <summary>Member name InspectionAttributeLookupRestrictionType</summary>
			public static readonly string InspectionAttributeLookupRestrictionType = "InspectionAttributeLookupRestrictionType";
			/// <summary>Member name InspectionType</summary>
			public static readonly string InspectionType = "InspectionType";
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
		#endregion
	}
}
#pragma warning restore 1591
