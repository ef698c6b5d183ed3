using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosSeaBreak'.<br/><br/>
	/// </summary>
	[Serializable()]
	public partial class PosSeaBreakEntity : CommonEntityBase
	{
		/// <summary>
		/// Navigator to the activity type; kept in step with PlaId by the sync methods, so it is
		/// set only through the Posactivitytype property or SetupSyncPosactivitytype.
		/// </summary>
		private PosactivitytypeEntity _posactivitytype;
		/// <summary>
		/// Lookup row for the break-in-passage type, matched on PlkIdBreakInPassageType.
		/// </summary>
		private PosAttributeLookupEntity _posAttributeLookup;
		/// <summary>
		/// Second navigator to the same lookup type, matched on PlkIdOffHireType; the trailing
		/// underscore is what keeps its name, relation and reverse collection "PosSeaBreaks_" apart
		/// from the first one.
		/// </summary>
		private PosAttributeLookupEntity _posAttributeLookup_;
		/// <summary>
		/// Parent passage, matched on the three-part key PosId, SpaId and VesId together.
		/// </summary>
		private PosseapassageEntity _posseapassage;
		/// <summary>
		/// Vessel lookup row matched on VlkIdBreakInPassageType.
		/// </summary>
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor; callers get the same
		/// dictionary, so changes made through the public getter affect all entities of this type.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Outer key is the field name and the inner dictionary holds that field's custom
		/// properties; every field is listed even though each inner dictionary starts empty.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		static PosSeaBreakEntity()
		{
			// Must run before any instance reads CustomProperties or FieldsCustomProperties,
			// otherwise those getters return null.
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START ValidationRulesDef
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Initializes a new instance of the <see cref="PosSeaBreakEntity"/> class.
		/// </summary>
		public PosSeaBreakEntity():base("PosSeaBreakEntity")
		{
			// All constructors go through InitClassEmpty so fields, validator and dependency
			// injection are set up the same way; passing null fields makes it create a fresh field
			// set.
			InitClassEmpty(null, null);

		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosSeaBreakEntity(IEntityFields2 fields):base("PosSeaBreakEntity")
		{
			// Passing existing fields reuses them instead of creating new ones.
			InitClassEmpty(null, fields);

		}
 		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PosSeaBreakEntity</param>
		public PosSeaBreakEntity(IValidator validator):base("PosSeaBreakEntity")
		{
			InitClassEmpty(validator, null);

		}
		
		/// <summary> CTor</summary>
		/// <param name="posId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="spaId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="spbId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="vesId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		public PosSeaBreakEntity(System.String posId, System.String spaId, System.String spbId, System.String vesId):base("PosSeaBreakEntity")
		{
			// The key values are assigned only after initialisation, because the property setters
			// need the field set that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// These four values form the primary key; PosId, SpaId and VesId also form the foreign
			// key to the passage.
			this.PosId = posId;
			this.SpaId = spaId;
			this.SpbId = spbId;
			this.VesId = vesId;

		}

		/// <summary> CTor</summary>
		/// <param name="posId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="spaId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="spbId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
		/// <param name="vesId">PK value for PosSeaBreak which data should be fetched into this PosSeaBreak object</param>
 		/// <param name="validator">The custom validator object for this PosSeaBreakEntity</param>
		public PosSeaBreakEntity(System.String posId, System.String spaId, System.String spbId, System.String vesId, IValidator validator):base("PosSeaBreakEntity")
		{
			// Same order as the key-only constructor: initialise first, then assign the key
			// values.
			InitClassEmpty(validator, null);
			this.PosId = posId;
			this.SpaId = spaId;
			this.SpbId = spbId;
			this.VesId = vesId;

		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosSeaBreakEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on this serialization path, so the rules dictionary is
			// recreated here; without it ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written into the stream, so
			// nothing is read back here; this must match the same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posactivitytype = (PosactivitytypeEntity)info.GetValue("_posactivitytype", typeof(PosactivitytypeEntity));
				if(_posactivitytype!=null)
				{
					// After-save handlers are not carried across serialization, so each restored
					// related entity is wired up again.
					_posactivitytype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup_ = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup_", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup_!=null)
				{
					_posAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posseapassage = (PosseapassageEntity)info.GetValue("_posseapassage", typeof(PosseapassageEntity));
				if(_posseapassage!=null)
				{
					_posseapassage.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Lets the framework restore its own state once every member reference has been
				// read.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called only from the static constructor; running it a second time would replace the
			// shared dictionaries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Each key must be unique, because Add throws on a duplicate field name.
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdBreakInPassageType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdOffHireType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbApprovedHrs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbDur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbDurD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbFoMe", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLat1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLat2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLat3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLngcargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLong1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLong2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLong3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbLsfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbOutD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbOutServ", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbPortNew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbTotRev", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbTotRev1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbTotRev2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdBreakInPassageType", fieldHashtable);

		}
		#endregion

		#region Custom Desync Setup

		/// <summary>
		/// Performs the desync setup when a FK field has been changed. This function will look up in related entity info which
		/// referential constraints are present and desync the entity referenced through those constraints, causing a cascading FK
		/// field update. Override in derived classes to alter the default behavior.
		/// </summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field cuts the link to the loaded related entity, so that
			// navigator cannot point at a different row than the key value names.
			switch((PosSeaBreakFieldIndex)fieldIndex)
			{
				case PosSeaBreakFieldIndex.PlaId:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosactivitytype(true, false);
					break;
				case PosSeaBreakFieldIndex.PlkIdBreakInPassageType:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case PosSeaBreakFieldIndex.PlkIdOffHireType:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosAttributeLookup_(true, false);
					break;
				// PosId, SpaId and VesId each belong to the composite key of the passage, so
				// changing any one of them drops the whole passage link.
				case PosSeaBreakFieldIndex.PosId:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosseapassage(true, false);
					break;
				case PosSeaBreakFieldIndex.SpaId:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosseapassage(true, false);
					break;
				case PosSeaBreakFieldIndex.VesId:
					// Disconnect &  break bi-directional associations
					DesetupSyncPosseapassage(true, false);
					break;
				case PosSeaBreakFieldIndex.VlkIdBreakInPassageType:
					// Disconnect &  break bi-directional associations
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					// Any field that is not a foreign key is left to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#endregion

		#region Custom Relation handling

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must match the navigator property names used in
			// GetRelationsForField and MemberNames; unknown names go to the partial hook.
			switch(propertyName)
			{
				case "Posactivitytype":
					this.Posactivitytype = (PosactivitytypeEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookup_":
					this.PosAttributeLookup_ = (PosAttributeLookupEntity)entity;
					break;
				case "Posseapassage":
					this.Posseapassage = (PosseapassageEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a Relation collection for a field of type 'typeof(<see cref="EntityBase2)"/></summary>
		/// <param name="fieldName">Name of the field for which to retrieve the Relation object</param>
		/// <remarks>Not implemented in the base class of the inheritance hierarchy, which means unusable code is generated for inheritors of this class. Override to implement the retrieval</remarks>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance entry point that the framework calls; the static version is also used by
			// the prefetch paths.
			return PosSeaBreakEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new RelationCollection instance with the relations the field speficied by fieldname has.</summary>
		/// <param name="fieldName">Name of field to get the relations off.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>used by DataAccessAdapter to be able to do eager fetches </remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection on every call, so callers may change it freely; an unknown field
			// name gives an empty collection.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Posactivitytype":
					toReturn.Add(Relations.PosactivitytypeEntityUsingPlaId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdBreakInPassageType);
					break;
				case "PosAttributeLookup_":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdOffHireType);
					break;
				case "Posseapassage":
					// A single relation over three fields, matching the composite key of the
					// passage.
					toReturn.Add(Relations.PosseapassageEntityUsingPosIdSpaIdVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdBreakInPassageType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Checks if for the propertyname specified the relation is a one-way relation. If it is the case, it returns true. Some relations can't be set
		/// from one or two sides and in that case the method should return false.
		/// </summary>
		/// <param name="propertyName">Name of the NavigatorProperty used to navigate a relation</param>
		/// <returns>True if it's a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so the null-name check simply defers to the base class.
			int fkFilledIn=0;
			if(propertyName==null)
			{
				return (fkFilledIn>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the PK field in this entity's entityType (used for validation purposes)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called by the framework while fetching; it goes through the sync methods so that
			// event hooks and foreign key fields stay consistent.
			switch(fieldName)
			{
				case "Posactivitytype":
					SetupSyncPosactivitytype(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookup_":
					SetupSyncPosAttributeLookup_(relatedEntity);
					break;
				case "Posseapassage":
					SetupSyncPosseapassage(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}



		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the FK field in this entity's entityType</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Passes false, true: the related entity has already been told, and the foreign key
			// fields are reset.
			switch(fieldName)
			{
				case "Posactivitytype":
					DesetupSyncPosactivitytype(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookup_":
					DesetupSyncPosAttributeLookup_(false, true);
					break;
				case "Posseapassage":
					DesetupSyncPosseapassage(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Determines dependency order of related entities. Returns independent entities first and this entity last. useful for recursive operations
		/// over all dependent entities. Does recurse.
		/// </summary>
		/// <returns>ordered list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity holds no collections of child entities that depend
			// on it.
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>
		/// Determines dependency order of dependent entities. Returns dependent entities first and this entity last. Useful for recursive operations
		/// over all dependent entities. Don't use to delete an object graph as it doesn't honor the dependencies defined on the entity.
		/// </summary>
		/// <returns>ordered list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null many-to-one target is listed here, in a fixed order.
			var toReturn = new List<IEntity2>();

			if(_posactivitytype!=null)
			{
				toReturn.Add(_posactivitytype);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookup_!=null)
			{
				toReturn.Add(_posAttributeLookup_);
			}
			if(_posseapassage!=null)
			{
				toReturn.Add(_posseapassage);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>List with references to the entity collections stored in this instance</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion

		#region Serialization logic

		/// <summary>Prepares the object for serialization. Copies the container member references to temporary member variables, which are
		/// unreferenced by the framework. The serializer will follow those member variables as they're normal member variables.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the check in the deserialization constructor, otherwise the stream and
			// the reader get out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its navigators as null, so the related
				// graph is not carried along with it.
				info.AddValue("_posactivitytype", (!this.MarkedForDeletion?_posactivitytype:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookup_", (!this.MarkedForDeletion?_posAttributeLookup_:null));
				info.AddValue("_posseapassage", (!this.MarkedForDeletion?_posseapassage:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));

			}
			
			// Runs last, after this class's own values have been added.
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets all relations of this entity, whether they're recursive or not
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Built on each call, without caching.
			return new PosSeaBreakRelations().GetAllRelations();
		}

		#endregion
		
		/// <summary> Represents the navigator which is mapped onto the association relation between the PosSeaBreak and Posactivitytype entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosactivitytype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetch filter that finds the activity type row whose PlaId equals this entity's
			// PlaId; a null PlaId is passed into the predicate as it is.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosactivitytypeFields.PlaId, null, ComparisonOperator.Equal, this.PlaId));
			return bucket;
		}
		/// <summary> Represents the navigator which is mapped onto the association relation between the PosSeaBreak and PosAttributeLookup entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdBreakInPassageType));
			return bucket;
		}
		/// <summary> Represents the navigator which is mapped onto the association relation between the PosSeaBreak and PosAttributeLookup_ entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdOffHireType));
			return bucket;
		}
		/// <summary> Represents the navigator which is mapped onto the association relation between the PosSeaBreak and Posseapassage entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// All three predicates are combined to match the composite key of the passage.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaId, null, ComparisonOperator.Equal, this.SpaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		/// <summary> Represents the navigator which is mapped onto the association relation between the PosSeaBreak and VesselAttributeLookup entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdBreakInPassageType));
			return bucket;
		}


		/// <summary>Creates a new PrefetchPath element which sits at the root of a (chain of) prefetch path elements, so a new path is started.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosactivitytype
		{
			// Index 0 is valid only because GetRelationsForField returns exactly one relation for
			// this name; a misspelled name would make the indexer throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosactivitytypeEntityFactory))), (IEntityRelation)GetRelationsForField("Posactivitytype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosactivitytypeEntity, 0, null, null, null, null, "Posactivitytype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new PrefetchPath element which sits at the root of a (chain of) prefetch path elements, so a new path is started.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new PrefetchPath element which sits at the root of a (chain of) prefetch path elements, so a new path is started.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup_
		{
			// Uses the same factory as PrefetchPathPosAttributeLookup but the off-hire relation,
			// so the two paths load different rows of the same lookup table.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new PrefetchPath element which sits at the root of a (chain of) prefetch path elements, so a new path is started.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosseapassage
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassage")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Creates a new PrefetchPath element which sits at the root of a (chain of) prefetch path elements, so a new path is started.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field. 1st key = fieldname, value = hashtable, 2nd key = name of the custom property, value = value to return</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PosSeaBreakEntity.CustomProperties;}}
		
		/// <summary>Gets the custom properties hashtable per field. 1st key = fieldname, value = hashtable, 2nd key = name of the custom property, value = value to return</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Gets the custom properties hashtable per field. 1st key = fieldname, value = hashtable, 2nd key = name of the custom property, value = value to return</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PosSeaBreakEntity.FieldsCustomProperties;}}

        /// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The PgrId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PgrId
		{
			// The true argument is passed for reference-type fields; value-type fields below pass
			// false so that a null field can come back as an empty Nullable.
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PgrId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PgrId, value); }
		}

		/// <summary>The PlaId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PlaId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PlaId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PlaId, value); }
		}

		/// <summary>The PlkIdBreakInPassageType property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PlkIdBreakInPassageType
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PlkIdBreakInPassageType, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PlkIdBreakInPassageType, value); }
		}

		/// <summary>The PlkIdOffHireType property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PlkIdOffHireType
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PlkIdOffHireType, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PlkIdOffHireType, value); }
		}

		/// <summary>The PosId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PosId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PosId, value); }
		}

		/// <summary>The PtrId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.PtrId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosSeaBreakFieldIndex.Rowguid, true); }
			// Guid is not nullable here, so the cast requires the field to hold a value when it is
			// read.
			set	{ SetValue((int)PosSeaBreakFieldIndex.Rowguid, value); }
		}

		/// <summary>The SpaId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpaId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpaId, value); }
		}

		/// <summary>The SpbApprovedHrs property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Decimal> SpbApprovedHrs
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosSeaBreakFieldIndex.SpbApprovedHrs, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbApprovedHrs, value); }
		}

		/// <summary>The SpbComment property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbComment
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbComment, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbComment, value); }
		}

		/// <summary>The SpbDeleted property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Boolean> SpbDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosSeaBreakFieldIndex.SpbDeleted, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbDeleted, value); }
		}

		/// <summary>The SpbDo property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbDo
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbDo, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbDo, value); }
		}

		/// <summary>The SpbDur property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbDur
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbDur, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbDur, value); }
		}

		/// <summary>The SpbDurD property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbDurD
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbDurD, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbDurD, value); }
		}

		/// <summary>The SpbFoMe property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbFoMe
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbFoMe, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbFoMe, value); }
		}

		/// <summary>The SpbFrom property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.DateTime> SpbFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosSeaBreakFieldIndex.SpbFrom, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbFrom, value); }
		}

		/// <summary>The SpbGo property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbGo
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbGo, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbGo, value); }
		}

		/// <summary>The SpbId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbId, value); }
		}

		/// <summary>The SpbLat1 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Int16> SpbLat1
		{
			get { return (Nullable<System.Int16>)GetValue((int)PosSeaBreakFieldIndex.SpbLat1, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLat1, value); }
		}

		/// <summary>The SpbLat2 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Int16> SpbLat2
		{
			get { return (Nullable<System.Int16>)GetValue((int)PosSeaBreakFieldIndex.SpbLat2, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLat2, value); }
		}

		/// <summary>The SpbLat3 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbLat3
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbLat3, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLat3, value); }
		}

		/// <summary>The SpbLng property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Decimal> SpbLng
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosSeaBreakFieldIndex.SpbLng, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLng, value); }
		}

		/// <summary>The SpbLngcargo property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Decimal> SpbLngcargo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosSeaBreakFieldIndex.SpbLngcargo, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLngcargo, value); }
		}

		/// <summary>The SpbLong1 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Int16> SpbLong1
		{
			get { return (Nullable<System.Int16>)GetValue((int)PosSeaBreakFieldIndex.SpbLong1, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLong1, value); }
		}

		/// <summary>The SpbLong2 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Int16> SpbLong2
		{
			get { return (Nullable<System.Int16>)GetValue((int)PosSeaBreakFieldIndex.SpbLong2, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLong2, value); }
		}

		/// <summary>The SpbLong3 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbLong3
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbLong3, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLong3, value); }
		}

		/// <summary>The SpbLsfo property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbLsfo
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbLsfo, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbLsfo, value); }
		}

		/// <summary>The SpbOut property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Byte> SpbOut
		{
			get { return (Nullable<System.Byte>)GetValue((int)PosSeaBreakFieldIndex.SpbOut, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbOut, value); }
		}

		/// <summary>The SpbOutD property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbOutD
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbOutD, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbOutD, value); }
		}

		/// <summary>The SpbOutServ property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbOutServ
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbOutServ, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbOutServ, value); }
		}

		/// <summary>The SpbPortNew property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbPortNew
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbPortNew, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbPortNew, value); }
		}

		/// <summary>The SpbTo property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.DateTime> SpbTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosSeaBreakFieldIndex.SpbTo, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbTo, value); }
		}

		/// <summary>The SpbTotRev property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbTotRev
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbTotRev, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbTotRev, value); }
		}

		/// <summary>The SpbTotRev1 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbTotRev1
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbTotRev1, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbTotRev1, value); }
		}

		/// <summary>The SpbTotRev2 property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.Single> SpbTotRev2
		{
			get { return (Nullable<System.Single>)GetValue((int)PosSeaBreakFieldIndex.SpbTotRev2, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbTotRev2, value); }
		}

		/// <summary>The SpbUpdatedBy property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String SpbUpdatedBy
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.SpbUpdatedBy, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbUpdatedBy, value); }
		}

		/// <summary>The SpbUpdatedOn property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual Nullable<System.DateTime> SpbUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosSeaBreakFieldIndex.SpbUpdatedOn, false); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.SpbUpdatedOn, value); }
		}

		/// <summary>The VesId property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.VesId, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdBreakInPassageType property of the Entity PosSeaBreak<br/><br/></summary>
		public virtual System.String VlkIdBreakInPassageType
		{
			get { return (System.String)GetValue((int)PosSeaBreakFieldIndex.VlkIdBreakInPassageType, true); }
			set	{ SetValue((int)PosSeaBreakFieldIndex.VlkIdBreakInPassageType, value); }
		}


		/// <summary>Gets / sets related entity of type 'PosactivitytypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosactivitytypeEntity Posactivitytype
		{
			get { return _posactivitytype; }
			// During deserialization the sync is set up directly and the bidirectional
			// notification is skipped, since the other side is being restored at the same time.
			set { if(this.IsDeserializing) { SetupSyncPosactivitytype(value);} else {
				SetSingleRelatedEntityNavigator(value, "PosSeaBreaks", "Posactivitytype", _posactivitytype, true); } }
		}
		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncPosAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator(value, "PosSeaBreaks", "PosAttributeLookup", _posAttributeLookup, true); } }
		}
		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup_
		{
			get { return _posAttributeLookup_; }
			set { if(this.IsDeserializing) { SetupSyncPosAttributeLookup_(value);} else {
				// Reverse name "PosSeaBreaks_" differs from the break-type navigator; both must
				// match the collection names on the lookup entity.
				SetSingleRelatedEntityNavigator(value, "PosSeaBreaks_", "PosAttributeLookup_", _posAttributeLookup_, true); } }
		}
		/// <summary>Gets / sets related entity of type 'PosseapassageEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosseapassageEntity Posseapassage
		{
			get { return _posseapassage; }
			set { if(this.IsDeserializing) { SetupSyncPosseapassage(value);} else {
				SetSingleRelatedEntityNavigator(value, "PosSeaBreaks", "Posseapassage", _posseapassage, true); } }
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator(value, "PosSeaBreaks", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}

		
		/// <summary>
		/// Specifies whether this element or one of its descendents is of a type related to TargetEntityType or TargetEntityType itself.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return InheritanceHierarchyType.None;}}

		/// <summary>
		/// Specifies whether this element is the root of a sub type hierarchy. Is always false if this element isn't in a hierarchy of a type related to .
		/// TargetEntityType or isn't a type related to TargetEntityType itself.
		/// </summary>
		protected override bool LLBLGenProIsSubType {get { return false;}}
				
        /// <summary> The EntityType value which represents this entity's type, as integer. It's used by the base class for quicker access to the value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosSeaBreakEntity; } }
	}
}
