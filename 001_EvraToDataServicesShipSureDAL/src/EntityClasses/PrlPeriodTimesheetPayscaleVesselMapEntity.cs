using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'PrlPeriodTimesheetPayscaleVesselMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlPeriodTimesheetPayscaleVesselMapEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PrlPeriodTimesheetPayscaleVesselMapEntity()
		{
			// Runs once per type, before any instance exists, so the static custom property tables
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
	
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public PrlPeriodTimesheetPayscaleVesselMapEntity():base("PrlPeriodTimesheetPayscaleVesselMapEntity")
		{
			// Starts as a new record with no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlPeriodTimesheetPayscaleVesselMapEntity(IEntityFields2 fields):base("PrlPeriodTimesheetPayscaleVesselMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlPeriodTimesheetPayscaleVesselMapEntity</param>
		public PrlPeriodTimesheetPayscaleVesselMapEntity(IValidator validator):base("PrlPeriodTimesheetPayscaleVesselMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pvmId">PK value for PrlPeriodTimesheetPayscaleVesselMap which data should be fetched into this PrlPeriodTimesheetPayscaleVesselMap object</param>
		public PrlPeriodTimesheetPayscaleVesselMapEntity(System.String pvmId):base("PrlPeriodTimesheetPayscaleVesselMapEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here; the record is not fetched.
			this.PvmId = pvmId;
		}

		/// <summary> CTor</summary>
		/// <param name="pvmId">PK value for PrlPeriodTimesheetPayscaleVesselMap which data should be fetched into this PrlPeriodTimesheetPayscaleVesselMap object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodTimesheetPayscaleVesselMapEntity</param>
		public PrlPeriodTimesheetPayscaleVesselMapEntity(System.String pvmId, IValidator validator):base("PrlPeriodTimesheetPayscaleVesselMapEntity")
		{
			InitClassEmpty(validator, null);
			this.PvmId = pvmId;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodTimesheetPayscaleVesselMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rules dictionary
			// must be created here or ValidateThis would fail on a deserialized record.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not written, so nothing is read
			// back for them here; this branch must match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// Links are re-hooked to the after-save handler, because event subscriptions
					// are not carried through serialization.
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related entities have been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field has been changed. This method desynchronizes the entity which is referenced through the FK field with this entity.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a key field by hand drops the matching related entity. The reverse side is
			// signalled, but the new key value is kept and not reset.
			switch((PrlPeriodTimesheetPayscaleVesselMapFieldIndex)fieldIndex)
			{
				case PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is not found, the method tries to find the property in a base type, otherwise a NotImplementedException is thrown</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">related entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations supported by a field of the containing entity type. It will return the proper IEntityRelation object as well as the type instance as the field uses it. Then it will add the found relation to the relations collection supplied.</summary>
		/// <remarks>This method is used for prefetch paths. It always only returns our own relations, no inherited stuff. It will then forward the call to the Generated Code Class which will do the acutal resolving.</remarks>
		/// <param name="fieldName">Name of the field which represents the FK.</param>
		/// <returns>the relations object which represent the relation the inidacated field represents</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(PrlPeriodTimesheetPayscaleVesselMapEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "Vessel":
					toReturn.Add(PrlPeriodTimesheetPayscaleVesselMapEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		


		/// <summary> Determines whether the entity has a one-way relation to the specified entity via the relation specified by the property name. Returns true if a relation is present, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a relation is present, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: // No one way relations supported for this entity.
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Gets/sets related entities of type 'CrewPayScaleItemNameEntity' which has an one-way relation to this entity.</summary>
		/// <remarks>See also Relations class</remarks>
		/// <param name="relatedEntity">The entity previously fetched and related to this entity.</param>
		/// <param name="fieldName">The name of the field in this entity which is the FK field used in the relation to the entity relative to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to NULL. If the fieldname doesn't equal any of the fieldnames mapped to a related entity, it will forward the call to the base class.</summary>
		/// <remarks>unset is needed in case of deletes</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The name of the field which currently maps to the related entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the reverse relation, set to false if this isn't necessary.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// On unset the key field is reset, but the related entity is not signalled
					// again, because it started the unset.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all the directly depending entities of this entity. An entity is directly depending on the other entity when a delete of the other entity will lead to a delete of this entity.</summary>
		/// <returns>List with all depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all directly related entities, including related entities through 1:1 relations. These entities are considered dependent on this entity, sinc ethey can't be there without this entity'.</summary>
		/// <returns>List with all dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are loaded are listed; null links are skipped.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the member entity collections of this entity. These are the complete entity collections as object instances which make up the total graph of related entities</summary>
		/// <returns>List of IEntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the info for serialization.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> to which the data is to be added.</param>
		/// <param name="context">The destination for this serialization.</param>
		/// <exception cref="T:System.ArgumentNullException">If <i>info</i> is null.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is written without its related entities, so they do
				// not travel along with a deleted row.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an ArrayList of IEntityRelation objects which together make up the complete graph which can be authored starting on this object. The ArrayList is used by DataAccessAdapter objects to clone whole graphs into another CoreEntityCollection collection instance.</summary>
		/// <returns>The ArrayList with all the IEntityRelation objects necessary to build the cloning graph</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPeriodTimesheetPayscaleVesselMapRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this record's PsnId as it is now; if PsnId is null, the filter compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this record's VesId as it is now; if VesId is null, the filter compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimesheetPayscaleVesselMapEntityFactory));
		}

		/// <summary>Clears the collection</summary>
		/// <param name="collectionsQueue">The collections queue we will fill with the collections we have to clear</param>
		// __LLBLGENPRO_USER_CODE_REGION_START ClearMemberContent
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Will fetch the members for this entity given the maximum number of recursions to perform and update these collections with the query specified</summary>
		/// <param name="collectionsQueue">The collections queue we will fill with the collections we have to refetch</param>
		// __LLBLGENPRO_USER_CODE_REGION_START CollectMemberContent
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollections
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Creates a list of NameValuePair instances holding the related data for this entity.</summary>
		/// <returns>A list of NameValuePairs with related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when the link is not loaded.
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary, so these must not be shared between
			// fields. The field names must match the entity's field names exactly.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
				
		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPrlPeriodTimesheetPayscaleVesselMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlPeriodTimesheetPayscaleVesselMaps", resetFKFields, new int[] { (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId } );
			// The field is cleared only after the base call, which still needs the old instance to
			// unhook its handlers.
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different instance first detaches
			// the old one, resetting its key field, and then attaches the new one, which is
			// expected to bring its own key.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPrlPeriodTimesheetPayscaleVesselMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the property _crewPayScaleItemName</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which hold the name of the changed property</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPrlPeriodTimesheetPayscaleVesselMapRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PrlPeriodTimesheetPayscaleVesselMaps", resetFKFields, new int[] { (int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId } );
			// Cleared last for the same reason: the base call needs the old vessel.
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same order as SetupSyncCrewPayScaleItemName: detach the old vessel, then attach the
			// new one.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPrlPeriodTimesheetPayscaleVesselMapRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the property _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which hold the name of the changed property</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPeriodTimesheetPayscaleVesselMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; only a null argument makes new, empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the relation objects needed to build the graph of entities related to the one instance</summary>
		public static PrlPeriodTimesheetPayscaleVesselMapRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new PrlPeriodTimesheetPayscaleVesselMapRelations(); }
		}

		/// <summary>Gets a hashtable containing the custom entity properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Prefetch Path Element, used in a EntityCollection PrefetchPath, for the related entity referenced by property 'CrewPayScaleItemName' of type 'CrewPayScaleItemName'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "CrewPayScaleItemName"; a name not handled in that switch would give an empty
			// collection and fail here.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Prefetch Path Element, used in a EntityCollection PrefetchPath, for the related entity referenced by property 'Vessel' of type 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The [0] index relies on GetRelationsForField handling "Vessel"; it returns an empty
			// collection for any name it does not know.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#region Custom Properties
		/// <summary>Gets a hashtable containing the custom properties of the entity type, mapped onto this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlPeriodTimesheetPayscaleVesselMapEntity.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this instance.</summary>
		/// <remarks>Only available when custom fields are present.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlPeriodTimesheetPayscaleVesselMapEntity.FieldsCustomProperties;}
		}
		#endregion
		/// <summary> The PsnId property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PsnId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// Fieldname mapped on foreign key: PsnId<br/></remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PsnId, value); }		}

		/// <summary> The PvmCancelled property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not Read Only<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> PvmCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCancelled, false); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCancelled, value); }		}

		/// <summary> The PvmCreatedBy property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 120<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.String PvmCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedBy, value); }		}

		/// <summary> The PvmCreatedOn property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.DateTime PvmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmCreatedOn, value); }		}

		/// <summary> The PvmId property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.String PvmId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmId, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmId, value); }		}

		/// <summary> The PvmUpdatedBy property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 120<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.String PvmUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedBy, value); }		}

		/// <summary> The PvmUpdatedOn property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."PvmUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.DateTime PvmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.PvmUpdatedOn, value); }		}

		/// <summary> The Rowguid property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.Rowguid, value); }		}

		/// <summary> The VesId property of the Entity PrlPeriodTimesheetPayscaleVesselMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodTimesheetPayscaleVesselMap"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Read Only<br/>
		/// Fieldname mapped on foreign key: VesId<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId, true); }
			set	{ SetValue((int)PrlPeriodTimesheetPayscaleVesselMapFieldIndex.VesId, value); }		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If not set, consumer code has to call the appropriate Fetch method prior to this property __get to prevent a silent additional fetch, if NotifyFetchActionToConsumer is false. If it is true, it will throw a runtime exception.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			// During deserialization the link is set up directly, without the navigator, so the
			// reverse side and the key field are not touched while the graph is still being
			// rebuilt.
			set	{ if(this.IsDeserializing) { SetupSyncCrewPayScaleItemName(value); } else { SetSingleRelatedEntityNavigator(value, "PrlPeriodTimesheetPayscaleVesselMaps", "CrewPayScaleItemName", _crewPayScaleItemName, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, consumer code has to call the appropriate Fetch method prior to this property __get to prevent a silent additional fetch, if NotifyFetchActionToConsumer is false. If it is true, it will throw a runtime exception.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same rule as CrewPayScaleItemName: a direct link setup while deserializing, the full
			// navigator with reverse sync at all other times.
			set	{ if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "PrlPeriodTimesheetPayscaleVesselMaps", "Vessel", _vessel, true); } }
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

		/// <summary>Gets the LLBLGen Pro runtime library typed EntityType enumeration value for the entity type this instance is mapped to.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>The member names of the members in this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#region ValidationRules

		/// <summary>
		/// Event handler to notify that validation state has changed
		/// </summary>
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated checks with the same
				// outcome stay silent.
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

		/// <summary>
		/// Runs all validation rules and check if the Entity has an error
		/// </summary>
		/// <returns>true if there are no validation error else false</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message mark a field; a rule that passes does not
			// clear an error that was set earlier. Validity is then judged on all recorded field
			// errors, not only the ones this run found.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Validation error for field
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising the change for the failing field lets bound views pick up the new
					// error text.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// No error list and an empty one both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region PostBindingRules
		/// <summary>
		/// Stamps audit fields by name suffix, not by property. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, so renaming a column to or from
		/// such a suffix changes what gets stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so one must be
			// registered before saving unless auditing is bypassed.
			IContextUserService ContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on a new record. Updated fields are stamped on
				// every save, so a new record gets the same time in both the CreatedOn and the
				// UpdatedOn field.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field keeps its prior value; on
						// a new record that may leave a not-nullable column unset.
						if(ContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
						}
					}
					// Local time from DateTime.Now is stored, not UTC. The columns are
					// SmallDateTime, so the database keeps the time only to the minute.
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(ContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// By Pass Auditing
		/// *** Overrides the UpdatedBy,UpdatedOn - CreatedBy and CreatedOn Entity Properties
		///     Only set usings System Action and when data is being populated by Migration
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
			// put in them, including unset values on a new record.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so the stamped values are what
			// the rules see. Any recorded field error stops the save with an exception that lists
			// every error, one per line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The error list can be absent, and then the message carries only the leading
				// sentence.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
																		Environment.NewLine +
																		sb.ToString(), this);
			}
			// Key generation runs after auditing and validation, so a record that fails validation
			// never asks for a key. It runs only for a new record with exactly one string key
			// field whose value is still null; an existing value is kept, and an empty string is
			// not null, so it is kept too.
			if (this.IsNew) {
				if (PrimaryKeyFields.Count == 1) {
					if (PrimaryKeyFields[0].DataType == typeof(String)) {
						if (PrimaryKeyFields[0].CurrentValue == null) {
							// The key generator comes from the service locator and must be
							// registered whenever a new record has a null string key.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Keys are generated only when the key generator accepts this entity;
							// otherwise the key stays null and the save goes on with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) {
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Convenience method for SetEntityFieldError + OnPropertyChanged to raise ViewModel Events
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same as setting the field error, but it also raises the property change so bound
			// views refresh.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
