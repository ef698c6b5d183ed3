using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesDrillCampaignVesTypeFleetMapping'.<br/><br/></summary>
	[Serializable]
	public partial class VesDrillCampaignVesTypeFleetMappingEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		/// <summary>
		/// Cached related entities, one per foreign key (DcdId, FltId, VesId, VgtId, VtyId); each
		/// is null until fetched or assigned, and each is kept in sync with its FK field through
		/// the SetupSync and DesetupSync pairs below.
		/// </summary>
		private VesDrillCampaignMaintainerEntity _vesDrillCampaignMaintainer;
		private FleetEntity _fleet;
		private VesselEntity _vessel;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		/// <summary>
		/// Shared by every instance of this type and filled once by the static constructor; the
		/// public getters hand out the same dictionaries, so changing them at runtime affects all
		/// instances.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name VesDrillCampaignMaintainer</summary>
			public static readonly string VesDrillCampaignMaintainer = "VesDrillCampaignMaintainer";
			/// <summary>Member name Fleet</summary>
			public static readonly string Fleet = "Fleet";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesDrillCampaignVesTypeFleetMappingEntity()
		{
			// Must run before any instance exists, because CustomProperties and
			// FieldsCustomProperties return these statics directly and would be null otherwise.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="VesDrillCampaignVesTypeFleetMappingEntity"/> class.</summary>
		public VesDrillCampaignVesTypeFleetMappingEntity()
			: base("VesDrillCampaignVesTypeFleetMappingEntity")
		{
			// A null validator and null fields mean no custom validation and a fresh field set
			// from CreateFields, so the entity starts out as new.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesDrillCampaignVesTypeFleetMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignVesTypeFleetMappingEntity(IEntityFields2 fields)
			: base("VesDrillCampaignVesTypeFleetMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesDrillCampaignVesTypeFleetMappingEntity"/> class.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignVesTypeFleetMappingEntity</param>
		public VesDrillCampaignVesTypeFleetMappingEntity(IValidator validator)
			: base("VesDrillCampaignVesTypeFleetMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesDrillCampaignVesTypeFleetMappingEntity"/> class.</summary>
		/// <param name="dvfId">PK value for VesDrillCampaignVesTypeFleetMapping which data should be fetched into this VesDrillCampaignVesTypeFleetMapping object</param>
		public VesDrillCampaignVesTypeFleetMappingEntity(System.String dvfId):
			base("VesDrillCampaignVesTypeFleetMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the primary key here only marks which row to fetch into this object; the
			// constructor itself does not load any data.
			this.DvfId = dvfId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesDrillCampaignVesTypeFleetMappingEntity"/> class.</summary>
		/// <param name="dvfId">PK value for VesDrillCampaignVesTypeFleetMapping which data should be fetched into this VesDrillCampaignVesTypeFleetMapping object</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignVesTypeFleetMappingEntity</param>
		public VesDrillCampaignVesTypeFleetMappingEntity(System.String dvfId, IValidator validator):
			base("VesDrillCampaignVesTypeFleetMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.DvfId = dvfId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignVesTypeFleetMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// these event handler wire-ups are done to support the entity level events 
			// but also to support lazy loading, so the datafields in the object know wheter they've been changed or not (dirty flag system)
			this._validationRules = new Dictionary<string, System.Func<string>>();
			
			// With fast serialization the related entities are never written by GetObjectData, so
			// they are not read back here either; both sides must test the same condition or the
			// stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)info.GetValue("_vesDrillCampaignMaintainer", typeof(VesDrillCampaignMaintainerEntity));
				if(this._vesDrillCampaignMaintainer!=null)
				{
					// Rewires AfterSave, because event subscriptions are not carried across
					// serialization and the FK values would otherwise stop refreshing after the
					// related entity is saved.
					this._vesDrillCampaignMaintainer.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(this._fleet!=null)
				{
					this._fleet.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(this._vesselGeneralType!=null)
				{
					this._vesselGeneralType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(this._vestype!=null)
				{
					this._vestype.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after every related entity is restored, so the base class repairs
				// field state against a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. Used internally by the entity, but can also be used to correctly reset a relation when a property is overwritten with a different value.
		/// There are situations (with 1:1 relations or when using concurrency control without a ConcurrencyPredicateFactory) that a FK field is assigned to the field of an entity, while the entity
		/// and all its fields are not dirty. In these scenario's the system won't perform a PK / FK field synchronization, which can lead to FK constraint violations if the object
		/// is later saved. By calling this method these fields are synchronized so they do contain the same value as the related entity.</summary>
		/// <param name="fieldIndex">Index of the field for which the related entity has to be reset.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Every FK field maps to the relation it feeds. Passing (true, false) detaches the
			// stale related entity but keeps the FK value the caller just assigned; new FK fields
			// need a case here too.
			switch((VesDrillCampaignVesTypeFleetMappingFieldIndex)fieldIndex)
			{
				case VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId:
					DesetupSyncVesDrillCampaignMaintainer(true, false);
					break;
				case VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
		}	
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be assigned to the related entity property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match MemberNames exactly; any unknown name falls through to
			// the partial hook OnSetRelatedEntityProperty rather than raising an error.
			switch(propertyName)
			{
				case "VesDrillCampaignMaintainer":
					this.VesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)entity;
					break;
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselGeneralType":
					this.VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}	
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If this entity doesn't have a relation with the entitytype passed in, an empty collection is returned.</summary>
		/// <returns>RelationCollection with all relations of this entity with the entitytype specified. If not found, empty collection. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If not found, an empty collection is returned.</summary>
		/// <returns>RelationCollection with all relations of this entity with the entitytype specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, so the PrefetchPath properties
			// that index [0] would throw if a name were misspelled.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesDrillCampaignMaintainer":
					toReturn.Add(Relations.VesDrillCampaignMaintainerEntityUsingDcdId);
					break;
				case "Fleet":
					toReturn.Add(Relations.FleetEntityUsingFltId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselGeneralType":
					toReturn.Add(Relations.VesselGeneralTypeEntityUsingVgtId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> CheckOneWayRelations checks if there are any one-way relations which don't require a transaction to save.<br/>
		/// One-way relations which do require a transaction to save are all 1:1 relations for which the entity doesn't contain the PK (the FK is in this entity)
		/// and all 1:n relations for which the entity doesn't contain the PK (the FK is in this entity)
		/// </summary>
		/// <returns>true if there are any, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This type has no one-way relations of its own, so the count stays zero and a null
			// property name defers entirely to the base result.
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection,
		/// it will add the entity specified to that collection</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignMaintainer":
					SetupSyncVesDrillCampaignMaintainer(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignMaintainer":
					// Passing (false, true) clears the FK field but does not signal the related
					// entity back, since the related side started the unset and would otherwise
					// recurse.
					DesetupSyncVesDrillCampaignMaintainer(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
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

		/// <summary> Gets a list of all entity references stored in field mapped onto the fieldname specified. If there are none, it will return an empty list.</summary>
		/// <remarks>The amount returned can be larger than 2, but is never larger than the amount of fields an entity has.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: every relation here is many-to-one with the FK in this entity, so no
			// related entity depends on this one being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references stored in field mapped onto the fieldname specified. If there are none, it will return an empty list.</summary>
		/// <remarks>The amount returned can be larger than 5, as a single entity can be referenced by multiple fields</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The five parents that must be saved before this row so their keys can flow into the
			// FK fields; null members are skipped, so the list holds between 0 and 5 entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesDrillCampaignMaintainer!=null)
			{
				toReturn.Add(_vesDrillCampaignMaintainer);
			}
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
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

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. If none are available, an empty list is returned.</summary>
		/// <remarks>The amount returned isn't always the amount of actually referenced objects. It's the amount of member variables holding an instance to an entity collection.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> GetObjectInfo implementation for Serialization Support. Do not use.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted object does not pull its parents along with it.
				info.AddValue("_vesDrillCampaignMaintainer", (!this.MarkedForDeletion?_vesDrillCampaignMaintainer:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}

			// Called after the related entities are added, matching the order the deserializing
			// constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entityType, with the entity as a target</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignVesTypeFleetMappingRelations().GetAllRelations();
		}

		/// <summary> Returns a new relation predicate bucket which filters on the related VesDrillCampaignMaintainer entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter takes the current FK value; if DcdId is null the predicate compares
			// against null and matches no parent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdId, null, ComparisonOperator.Equal, this.DcdId));

			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which filters on the related Fleet entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));

			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which filters on the related Vessel entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which filters on the related VesselGeneralType entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));

			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket which filters on the related Vestype entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the alternative for the LLBLGenProEntityFactory instance, which is obsolete.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory));
		}

				/// <summary>
		/// Adds the member entity collections to queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether [has populated member entity collections].
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn  = false;
			// No member collections exist, so the result is whatever the base class reports.
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets the related data.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData() {
			// All five keys are always present, even when the related entity is null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer);
			toReturn.Add("Fleet", _fleet);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets the custom properties for the entity type and its fields into the respective static dictionaries.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty per-field dictionary for each mapped field, in alphabetical
			// order. A field added to the entity needs its own entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vesDrillCampaignMaintainer</summary>
		private void DesetupSyncVesDrillCampaignMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation sync. resetFKFields decides
			// whether DcdId is cleared as well. The member is nulled afterwards, so a second call
			// has nothing left to undo.
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, signalRelatedEntity, "VesDrillCampaignVesTypeFleetMappings", resetFKFields, new int[] { (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId } );
			_vesDrillCampaignMaintainer = null;
		}


		/// <summary> Sets the sync logic for member _vesDrillCampaignMaintainer</summary>
		private void SetupSyncVesDrillCampaignMaintainer(IEntityCore relatedEntity)
		{
			// Comparing by reference avoids tearing down and rebuilding the sync when the same
			// instance is assigned again.
			if(_vesDrillCampaignMaintainer!=relatedEntity)
			{
				// The old entity has to be detached before the new one is stored, so the old
				// entity no longer points back at this mapping.
				DesetupSyncVesDrillCampaignMaintainer(true, true);
				_vesDrillCampaignMaintainer = (VesDrillCampaignMaintainerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignMaintainer, new PropertyChangedEventHandler( OnVesDrillCampaignMaintainerPropertyChanged ), "VesDrillCampaignMaintainer", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesDrillCampaignMaintainerEntityUsingDcdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity VesDrillCampaignMaintainer</summary>
		private void OnVesDrillCampaignMaintainerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No properties of the parent are copied into this entity, so every change
			// notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _fleet</summary>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticVesDrillCampaignVesTypeFleetMappingRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "VesDrillCampaignVesTypeFleetMappings", resetFKFields, new int[] { (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId } );
			_fleet = null;
		}


		/// <summary> Sets the sync logic for member _fleet</summary>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			if(_fleet!=relatedEntity)
			{
				DesetupSyncFleet(true, true);
				_fleet = (FleetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticVesDrillCampaignVesTypeFleetMappingRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity Fleet</summary>
		private void OnFleetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesDrillCampaignVesTypeFleetMappings", resetFKFields, new int[] { (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId } );
			_vessel = null;
		}


		/// <summary> Sets the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity Vessel</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VesDrillCampaignVesTypeFleetMappings", resetFKFields, new int[] { (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}


		/// <summary> Sets the sync logic for member _vesselGeneralType</summary>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType!=relatedEntity)
			{
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVesDrillCampaignVesTypeFleetMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity VesselGeneralType</summary>
		private void OnVesselGeneralTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vestype</summary>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVesDrillCampaignVesTypeFleetMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VesDrillCampaignVesTypeFleetMappings", resetFKFields, new int[] { (int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId } );
			_vestype = null;
		}


		/// <summary> Sets the sync logic for member _vestype</summary>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVesDrillCampaignVesTypeFleetMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity Vestype</summary>
		private void OnVestypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignVesTypeFleetMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null a new field set is created; fields passed in by the caller are
			// used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static VesDrillCampaignVesTypeFleetMappingRelations Relations
		{
			// Creates a new relations object on every access rather than caching one.
			get	{ return new VesDrillCampaignVesTypeFleetMappingRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignMaintainer' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainer
		{
			// Describes a many-to-one path whose relation comes from GetRelationsForField, so the
			// string used here has to match a case in that switch.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))),	(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainer")[0], (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, (int)EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainer", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Fleet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))),	(IEntityRelation)GetRelationsForField("Fleet")[0], (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, (int)EntityType.FleetEntity, 0, null, null, null, null, "Fleet", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGeneralType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, (int)EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vestype' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))),	(IEntityRelation)GetRelationsForField("Vestype")[0], (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, (int)EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The DcdId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String DcdId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId, value); }
		}

		/// <summary> The DvfCreatedBy property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String DvfCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedBy, value); }
		}

		/// <summary> The DvfCreatedOn property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.DateTime DvfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedOn, value); }
		}

		/// <summary> The DvfDeleted property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.Boolean DvfDeleted
		{
			get { return (System.Boolean)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDeleted, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDeleted, value); }
		}

		/// <summary> The DvfDueDate property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual Nullable<System.DateTime> DvfDueDate
		{
			// The only getter that passes false, because DvfDueDate is nullable; the other fields
			// are read as non-nullable values.
			get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDueDate, false); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDueDate, value); }
		}

		/// <summary> The DvfId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String DvfId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfId, value); }
		}

		/// <summary> The DvfUpdatedBy property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String DvfUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedBy, value); }
		}

		/// <summary> The DvfUpdatedOn property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.DateTime DvfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedOn, value); }
		}

		/// <summary> The FltId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId, value); }
		}

		/// <summary> The VgtId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId, value); }
		}

		/// <summary> The VtyId property of the Entity VesDrillCampaignVesTypeFleetMapping</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesDrillCampaignMaintainerEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesDrillCampaignMaintainerEntity VesDrillCampaignMaintainer
		{
			get	{ return _vesDrillCampaignMaintainer; }
			set
			{
				// During deserialization the sync is set up directly, since the navigator logic
				// would signal related entities that are still half-built.
				if(this.IsDeserializing)
				{
					SetupSyncVesDrillCampaignMaintainer(value);
				}
				else
				{
					// Outside deserialization this also updates the parent's
					// VesDrillCampaignVesTypeFleetMappings collection and the DcdId field.
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignVesTypeFleetMappings", "VesDrillCampaignMaintainer", _vesDrillCampaignMaintainer, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get	{ return _fleet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignVesTypeFleetMappings", "Fleet", _fleet, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignVesTypeFleetMappings", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get	{ return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignVesTypeFleetMappings", "VesselGeneralType", _vesselGeneralType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get	{ return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignVesTypeFleetMappings", "Vestype", _vestype, true); 
				}
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
