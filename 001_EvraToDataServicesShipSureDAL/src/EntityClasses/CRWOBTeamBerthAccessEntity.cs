using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBTeamBerthAccess'.<br/><br/></summary>
	[Serializable]
	public class CRWOBTeamBerthAccessEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CRWOBTeamBerthAccessEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
	#region Class Member Declarations
		private CrewVesselListEntity _crewVesselList;
		private CRWOBTeamHierarchyEntity _cRWOBTeamHierarchy;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		/// <summary> Initializes a new instance of the <see cref="CRWOBTeamBerthAccessEntity"/> class.</summary>
		public CRWOBTeamBerthAccessEntity():base("CRWOBTeamBerthAccessEntity")
		{
			// With null arguments, a fresh field set is created and no validator is attached.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBTeamBerthAccessEntity"/> class using IEntityFields2 fields.</summary>
		/// <param name="fields">Fields of type IEntityFields2</param>
		public CRWOBTeamBerthAccessEntity(IEntityFields2 fields):base("CRWOBTeamBerthAccessEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CRWOBTeamBerthAccessEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWOBTeamBerthAccessEntity</param>
		public CRWOBTeamBerthAccessEntity(IValidator validator):base("CRWOBTeamBerthAccessEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBTeamBerthAccessEntity"/> class.</summary>
		/// <param name="tbaId">PK value for CRWOBTeamBerthAccess which data should be fetched into this CRWOBTeamBerthAccess object</param>
		public CRWOBTeamBerthAccessEntity(System.String tbaId):base("CRWOBTeamBerthAccessEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only assigns the value; nothing is fetched here.
			this.TbaId = tbaId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBTeamBerthAccessEntity"/> class.</summary>
		/// <param name="tbaId">PK value for CRWOBTeamBerthAccess which data should be fetched into this CRWOBTeamBerthAccess object</param>
		/// <param name="validator">The custom validator object for this CRWOBTeamBerthAccessEntity</param>
		public CRWOBTeamBerthAccessEntity(System.String tbaId, IValidator validator):base("CRWOBTeamBerthAccessEntity")
		{
			InitClassEmpty(validator, null);
			this.TbaId = tbaId;
		}

        /// <inheritdoc />
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBTeamBerthAccessEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor bypasses the field initializer's normal path, so the
			// rule table is rebuilt here. Without it, ValidateThis would fail on a null dictionary
			// after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities were never written out by GetObjectData, so
			// nothing is read back here and no fixup runs.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					// The save event is hooked up again on each restored related entity, because
					// event subscriptions are not carried through serialization.
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)info.GetValue("_cRWOBTeamHierarchy", typeof(CRWOBTeamHierarchyEntity));
				if(_cRWOBTeamHierarchy!=null)
				{
					_cRWOBTeamHierarchy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// The fixup must come after all three related entities have been restored, so that
				// it sees the complete set.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">the fieldIndex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field changes directly, the matching navigator is detached. The
			// key value itself is kept, because resetFKFields is false here.
			switch((CRWOBTeamBerthAccessFieldIndex)fieldIndex)
			{
				case CRWOBTeamBerthAccessFieldIndex.CthId:
					DesetupSyncCRWOBTeamHierarchy(true, false);
					break;
				case CRWOBTeamBerthAccessFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CRWOBTeamBerthAccessFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "CRWOBTeamHierarchy":
					this.CRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field for navigational purposes</param>
		/// <returns>IEntityRelation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field for navigational purposes</param>
		/// <returns>IEntityRelation</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewVesselList":
					// An unknown field name yields an empty collection. The prefetch paths below
					// index element 0 and rely on their names matching these cases.
					relations.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "CRWOBTeamHierarchy":
					relations.Add(Relations.CRWOBTeamHierarchyEntityUsingCthId);
					break;
				case "Vessel":
					relations.Add(Relations.VesselEntityUsingVesId);
					break;
				default: break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the relations defined in the passed type (one or more) of the current object type makes the current object type a sub type of that object.
		/// For example, SpeedClass is a subtype of Car if Car has a 1:1 relation in its relation set which maps on SpeedClass.</summary>
		/// <param name="propertyName">Name of the property to check the relations for.</param>
		/// <returns>true if the current object type makes this type a subtype of that type, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					if (numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the internal member variable of the related entity referenced by the specified field name.</summary>
		/// <param name="relatedEntity">The related entity</param>
		/// <param name="fieldName">The field name which is mapped onto the related entity's member variable.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "CRWOBTeamHierarchy":
					SetupSyncCRWOBTeamHierarchy(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable of the referenced entity referenced by the specified field name.</summary>
		/// <param name="relatedEntity">The related entity which should be set to null</param>
		/// <param name="fieldName">The field name which is mapped onto the related entity's member variable.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the method will update the fields in the current entity as well in the past related entity.F.i. CustomerEntity.OrdersAsShipTo.Relate(orderEntity) will result in orderEntity.FieldValue = customerEntity.FieldValue. (as it does a SetRelatedEntity( customerEntity, "ShipTo" ) on the orderEntity object. If this parameter is true, it will also clear this relation on the previous customer object).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When the related side unsets this link, the foreign key field is cleared as well,
			// but the related entity is not signalled back. Signalling it again would loop.
			switch(fieldName)
			{
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "CRWOBTeamHierarchy":
					DesetupSyncCRWOBTeamHierarchy(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on, directly or indirectly (via other entities)</summary>
		/// <returns>List of IEntity2 objects which this entity need for proper syncing</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with IEntityCollection2 references which are the members of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List of IEntity2 objects which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three many-to-one parents are reported as dependents, so the unit of work can
			// order their saves relative to this row. A null parent is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewVesselList != null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_cRWOBTeamHierarchy != null)
			{
				toReturn.Add(_cRWOBTeamHierarchy);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

        /// <inheritdoc />
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row does not drag its vessel, crew list or team graph along.
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_cRWOBTeamHierarchy", (!this.MarkedForDeletion?_cRWOBTeamHierarchy:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}
		/// <summary> Returns all defined relations indirect and direct for this entity type, excluding the m:n relations (if any)</summary>
		/// <returns>Returns a List of IEntityRelation objects which cover both direct and indirect relations for CRWOBTeamBerthAccessEntity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBTeamBerthAccessRelations().GetAllRelations();
		}
		/// <summary> Gets the info for the directly related entity of type 'CrewVesselListEntity' which is related to this entity via a relation of type 'm:1'</summary>
		/// <returns>IRelationPredicateBucket with the information necessary for a filter predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity of type 'CRWOBTeamHierarchyEntity' which is related to this entity via a relation of type 'm:1'</summary>
		/// <returns>IRelationPredicateBucket with the information necessary for a filter predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamHierarchy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamHierarchyFields.CthId, null, ComparisonOperator.Equal, this.CthId));
			return bucket;
		}

		/// <summary> Gets the info for the directly related entity of type 'VesselEntity' which is related to this entity via a relation of type 'm:1'</summary>
		/// <returns>IRelationPredicateBucket with the information necessary for a filter predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamBerthAccessEntityFactory));
		}
		/// <summary>Adds the member collections queue to the passed in queue</summary>
		/// <param name="collectionsQueue">The queue to fill with info for entity collection classes.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the passed in queue</summary>
		/// <param name="collectionsQueue">The queue to get the info for entity collection classes from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether there are populated member lists stored in this instance</summary>
		/// <returns>true if it has populated member entity lists inside it</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for data retrieval inside transaction</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue, which tells per member collection if it's required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entity data which isn't already available through the IEntity2 implementation of the entity passed</summary>
		/// <returns>List of key-value pairs, containing the name of the related entity as the key and the related entity itself as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three entries are always present, and an entry's value is null when that related
			// entity is not set.
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CRWOBTeamHierarchy", _cRWOBTeamHierarchy);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Method which sets up the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty custom-property table, so a lookup by any field
			// name finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaIsAppraiser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TblIsApprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TblIsSignOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TblWkrapprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TblWkrdataAdmin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CRWOBTeamBerthAccesses", resetFKFields, new int[] { (int)CRWOBTeamBerthAccessFieldIndex.SvlId } );
			_crewVesselList = null;
		}

		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity.</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, which signals it and resets SvlId, and then attaches the new one.
			if(_crewVesselList!=relatedEntity)
			{
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change events on related entities. Will set dirty flags on this entity to true</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">Argument of the event</param>
		private void OnCrewVesselListPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cRWOBTeamHierarchy</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBTeamHierarchy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, signalRelatedEntity, "CRWOBTeamBerthAccesses", resetFKFields, new int[] { (int)CRWOBTeamBerthAccessFieldIndex.CthId } );
			_cRWOBTeamHierarchy = null;
		}

		/// <summary>setups the sync logic for member _cRWOBTeamHierarchy</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity.</param>
		private void SetupSyncCRWOBTeamHierarchy(IEntityCore relatedEntity)
		{
			// This follows the same rule as CrewVesselList: the old team hierarchy is detached and
			// CthId is reset before the new entity is attached.
			if(_cRWOBTeamHierarchy!=relatedEntity)
			{
				DesetupSyncCRWOBTeamHierarchy(true, true);
				_cRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change events on related entities. Will set dirty flags on this entity to true</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">Argument of the event</param>
		private void OnCRWOBTeamHierarchyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBTeamBerthAccesses", resetFKFields, new int[] { (int)CRWOBTeamBerthAccessFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// This follows the same rule for Vessel: the old vessel is detached and VesId is reset
			// before the new one is attached.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamBerthAccessRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change events on related entities. Will set dirty flags on this entity to true</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">Argument of the event</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBTeamBerthAccessEntity</param>
		/// <param name="fields">Fields object. Will be set as object containing the entity's fields. If not specified, a new one will be created</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns a new instance of the relations class for this entity.</summary>
		public static CRWOBTeamBerthAccessRelations Relations { get { return new CRWOBTeamBerthAccessRelations();}}
		
		/// <summary>Gets the collection of hashtables which contain the custom properties for the fields and the entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Will prefetch related entities for the CrewVesselList property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Will prefetch related entities for the CRWOBTeamHierarchy property.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamHierarchy { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamHierarchyEntityFactory)))), (IEntityRelation)GetRelationsForField("CRWOBTeamHierarchy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, 0, null, null, null, null, "CRWOBTeamHierarchy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Will prefetch related entities for the Vessel property.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with name-value pairs containing the custom properties (name is key, value is the value)</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the passed fieldname, which is defined for this entity type.</summary>
		/// <returns>Dictionary with name-value pairs containing the custom properties (name is key, value is the value) for the field</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CthId property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."CthId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Property level attributes: </remarks>
		public virtual System.String CthId
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.CthId, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.CthId, value); }
		}
		/// <summary>The Rowguid property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBTeamBerthAccessFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.Rowguid, value); }
		}
		/// <summary>The SvlId property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."SvlId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Property level attributes: </remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.SvlId, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.SvlId, value); }
		}
		/// <summary>The TbaCreatedBy property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Property level attributes: </remarks>
		public virtual System.String TbaCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedBy, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedBy, value); }
		}
		/// <summary>The TbaCreatedOn property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual System.DateTime TbaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedOn, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaCreatedOn, value); }
		}
		/// <summary>The TbaId property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Property level attributes: </remarks>
		public virtual System.String TbaId
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaId, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaId, value); }
		}
		/// <summary>The TbaIsAppraiser property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_IsAppraiser".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual Nullable<System.Boolean> TbaIsAppraiser
		{
			// The four role flags read without a default, so a database null comes back as null
			// rather than false. Callers must treat null separately from false.
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaIsAppraiser, false); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaIsAppraiser, value); }
		}
		/// <summary>The TbaIsDeleted property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual System.Boolean TbaIsDeleted
		{
			// Reading with defaults means a null column comes back as the type default, such as
			// false or the minimum date, rather than throwing on the cast.
			get { return (System.Boolean)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaIsDeleted, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaIsDeleted, value); }
		}
		/// <summary>The TbaUpdatedBy property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Property level attributes: </remarks>
		public virtual System.String TbaUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedBy, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedBy, value); }
		}
		/// <summary>The TbaUpdatedOn property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tba_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual System.DateTime TbaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedOn, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TbaUpdatedOn, value); }
		}
		/// <summary>The TblIsApprover property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tbl_IsApprover".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual Nullable<System.Boolean> TblIsApprover
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TblIsApprover, false); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TblIsApprover, value); }
		}
		/// <summary>The TblIsSignOff property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tbl_IsSignOff".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual Nullable<System.Boolean> TblIsSignOff
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TblIsSignOff, false); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TblIsSignOff, value); }
		}
		/// <summary>The TblWkrapprover property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tbl_WKRApprover".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual Nullable<System.Boolean> TblWkrapprover
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TblWkrapprover, false); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TblWkrapprover, value); }
		}
		/// <summary>The TblWkrdataAdmin property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."tbl_WKRDataAdmin".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Property level attributes: </remarks>
		public virtual Nullable<System.Boolean> TblWkrdataAdmin
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWOBTeamBerthAccessFieldIndex.TblWkrdataAdmin, false); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.TblWkrdataAdmin, value); }
		}
		/// <summary>The VesId property of the Entity CRWOBTeamBerthAccess<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamBerthAccess"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Property level attributes: </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBTeamBerthAccessFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWOBTeamBerthAccessFieldIndex.VesId, value); }
		}

        /// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			// While deserializing, the link is rebuilt directly, without going through the
			// navigator. This avoids firing relation sync and change events on an object that is
			// only half restored.
			set { if(this.IsDeserializing) { SetupSyncCrewVesselList(value);} else {SetSingleRelatedEntityNavigator(value, "CRWOBTeamBerthAccesses", "CrewVesselList", _crewVesselList, true); }}
		}
		
        /// <summary> Gets / sets related entity of type 'CRWOBTeamHierarchyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBTeamHierarchyEntity CRWOBTeamHierarchy
		{
			get { return _cRWOBTeamHierarchy; }
			// As with CrewVesselList, a value assigned during deserialization is attached
			// directly.
			set { if(this.IsDeserializing) { SetupSyncCRWOBTeamHierarchy(value);} else {SetSingleRelatedEntityNavigator(value, "CRWOBTeamBerthAccesses", "CRWOBTeamHierarchy", _cRWOBTeamHierarchy, true); }}
		}
		
        /// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// As with CrewVesselList, a value assigned during deserialization is attached
			// directly.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "CRWOBTeamBerthAccesses", "Vessel", _vessel, true); }}
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates which value is represented by the current instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current object is a subtype, so an entity which is in an IS-A inheritance hierarchy as a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the ConcreteTypeValue for this entity, that is, which type it really is in the hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity; } }
		
		/// <summary>Invoked when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary> Occurs when the entity's validation state changes</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
        }

		/// <summary>
		/// All rules run, not only until the first failure, so every broken field gets its error. A
		/// rule passes when it returns null or an empty string; any other text becomes that field's
		/// error message.
		/// </summary>
		public bool ValidateThis()
		{
		    // The rule table is filled nowhere in this class. While it is empty, validity depends
		    // only on errors already recorded on the entity.
		    foreach (var rule in _validationRules)
		    {
			    var result = rule.Value();
			    if (!string.IsNullOrEmpty(result))
		        {
	                SetEntityFieldError(rule.Key, result, false);
		            OnPropertyChanged(rule.Key);
	            }
		    }

	        // Validity is judged from all recorded field errors, not just those from this run. An
	        // error left over from an earlier call, or set from outside, keeps the entity invalid
	        // until it is cleared.
	        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
        }

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. For this entity those are the four tba_ audit
		/// columns. A new field whose name happens to end that way would be stamped as well.
		/// </summary>
		private void SetAuditFields()
        {
	        // The service locator must be configured before any save. Otherwise this lookup
	        // throws, and the save fails before validation runs.
	        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    var fields = this.Fields.GetFieldNames();
		    foreach (var fieldName in fields)
        	{
        		// Created fields are written only while the entity is new, so later saves keep the
        		// original creator and time. Updated fields are written on every save, including
        		// the first.
        		if (IsNew)
				{
        			if (fieldName.EndsWith("CreatedBy"))
					{   
						// A null user id leaves the existing CreatedBy value unchanged rather than
						// writing null over it.
						if(contextUserService.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						
							
					}
						
			        if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now; 
				
				        
				}

        		if (fieldName.EndsWith("UpdatedBy"))
					if(contextUserService.GetCurrentUser().UserId!=null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
        	}
        }

		/// <summary>
		///  This can be set to true to specifically delegate the responsibilit of Audit setting to 
		///  a higher Process or Service - i.e. in Cascades if a CreatedOn Is Set but on a parent Cascade Module - the child does not need to set these fields.
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// always call base method
			base.OnBeforeEntitySave();
			
			// Auditing can be switched off when a parent process stamps these fields itself. In
			// that case nothing here touches the Created or Updated values.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation runs after the audit stamp, so the rules see the final CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. If they were swapped, a rule on those
			// fields would check stale values.
			if (!ValidateThis())
			{
			    var text = new StringBuilder();
			    // The message gathers every field error recorded on the entity, including errors
			    // set through SetRelatedEntityFieldError, not only those from the rules in this
			    // class.
			    if (DataErrorInfoErrorsPerField != null)
			    {
			        foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
			        {
			            text.Append(Environment.NewLine);
			            text.Append(error.Value);
			        }
			    }

				// The exception stops the save before the key generation below. An invalid new
				// entity therefore never uses up a generated key.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + text, 
					this);
			}
			
			// A standard key is generated only for a new entity whose single primary key is a
			// string that is still null. A composite key, a non-string key or a key already set by
			// the caller is left as it is, so an empty string counts as set and is kept.
			if (this.PrimaryKeyFields.Count == 1 && this.IsNew)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// format. When it declines, the key stays null and the save goes ahead
						// with whatever the database does with a null key.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			}

		}

		/// <summary>
		/// Sets the validation failure for a specified field.
		/// </summary>
		/// <param name="fieldname">The PropertyName / Enitity FieldName</param>
		/// <param name="result">The message as to why the flagging field is in breach of rule</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets a caller flag a field from outside the entity, for example a rule that
			// depends on related data. The error then counts against the next ValidateThis and the
			// next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		/// <summary>
		/// Member names class, which enumerates all navigator properties (that's test for). This can be used in favor of literals on navigator properties when doing property changed notification subscription.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>Member name CRWOBTeamHierarchy</summary>
			public static readonly string CRWOBTeamHierarchy = "CRWOBTeamHierarchy";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
