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
	/// <summary>Entity class which represents the entity 'CrewIncompatibleVessel'.<br/><br/></summary>
	[Serializable]
	public class CrewIncompatibleVesselEntity : CommonEntityBase
	{
		private CrewOptimiserResponseBerthEntity _crewOptimiserResponseBerth;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private VesselEntity _vessel;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewIncompatibleVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewIncompatibleVesselEntity():base("CrewIncompatibleVesselEntity")
		{
			// Every constructor except the deserialization one goes through InitClassEmpty, so
			// fields, validator and member setup happen the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewIncompatibleVesselEntity(IEntityFields2 fields):base("CrewIncompatibleVesselEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewIncompatibleVesselEntity</param>
		public CrewIncompatibleVesselEntity(IValidator validator):base("CrewIncompatibleVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="civId">PK value for CrewIncompatibleVessel which data should be fetched into this CrewIncompatibleVessel object</param>
		public CrewIncompatibleVesselEntity(System.String civId):base("CrewIncompatibleVesselEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; this does not load the row.
			this.CivId = civId;
		}

		/// <summary> CTor</summary>
		/// <param name="civId">PK value for CrewIncompatibleVessel which data should be fetched into this CrewIncompatibleVessel object</param>
		/// <param name="validator">The custom validator object for this CrewIncompatibleVesselEntity</param>
		public CrewIncompatibleVesselEntity(System.String civId, IValidator validator):base("CrewIncompatibleVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.CivId = civId;
		}

		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewIncompatibleVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary is created here. Rules registered before serialization are delegates and
			// are not carried across; the dictionary starts empty.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)info.GetValue("_crewOptimiserResponseBerth", typeof(CrewOptimiserResponseBerthEntity));
				// Each restored related entity gets its AfterSave handler again, because event
				// subscriptions are not carried through serialization.
				if(_crewOptimiserResponseBerth!=null)
				{
					((IEntityCore)_crewOptimiserResponseBerth).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					((IEntityCore)_crewPersonalDetail).AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					((IEntityCore)_vessel).AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all three related entities are restored, so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewIncompatibleVesselFieldIndex)fieldIndex)
			{
				case CrewIncompatibleVesselFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewIncompatibleVesselFieldIndex.OrbId:
					DesetupSyncCrewOptimiserResponseBerth(true, false);
					break;
				case CrewIncompatibleVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserResponseBerth":
					this.CrewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which are ofType m:1 and the entity assigned to the relation is directed towards this entity</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relations have to be returned. </param>
		/// <returns>Collection with relation objects which represent the relations the field specified is mapped on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Returns an empty collection for names that are not one of the three navigators.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOptimiserResponseBerth":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingOrbId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations/ which are single sided</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so a null name defers entirely to
					// the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserResponseBerth":
					SetupSyncCrewOptimiserResponseBerth(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Detaching from this side resets the foreign key field but does not signal the
			// related entity back, which avoids a loop when the other side started the unset.
			switch(fieldName)
			{
				case "CrewOptimiserResponseBerth":
					DesetupSyncCrewOptimiserResponseBerth(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities of type 'IEntity2' which are related to this entity and depend on this entity.</summary>
		/// <returns>A list of Entities of relation type one-to-many and one-to-one where this entity is on the PK side.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities of type 'IEntity2' which are related to this entity because of a relation of type m:1, 1:1 or where this entity has a pk which is mapped onto the fk of another entity. (memberJoins / relations which are pulling in instead of being pulled in)</summary>
		/// <returns>List of related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewOptimiserResponseBerth!=null)
			{
				toReturn.Add(_crewOptimiserResponseBerth);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities of type 'IEntityCollection2' with this entity as the begin of a relation of type 1:n / m:n.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
#region Custom Serialization routine
		/// <summary>GetObjectData implementation of ISerializeable.</summary>
		/// <param name="info">serialization info.</param>
		/// <param name="context">serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// graph is not carried along with a delete.
				info.AddValue("_crewOptimiserResponseBerth", (!this.MarkedForDeletion?_crewOptimiserResponseBerth:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Overrides the method GetAllRelations() because this entity has synced persistentfield-properties, meaning that fieldnames differ from propertynames.
		/// For relationclass code generation this isn't an issue, however the GetAllRelations() is defined to specifically return all relations so fieldname-xx 
		/// relation mapping are used in that case. If not overriden, the property names are used as field names and therefore these would be'wrong'.</summary>
		/// <returns>List with all relations this object has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewIncompatibleVesselRelations().GetAllRelations();
		}

		#region Custom IRelationPrefetchPath code
		/// <summary>Gets the RelationInfo for the relation representend by navigator property 'CrewOptimiserResponseBerth' This RelationInfo object will contain all relation information of the relation this field represents</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerth()
		{
		    // Builds a filter matching the related row by this entity's current foreign key value.
		    // If OrbId is null, the comparison is made against null.
		    IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserResponseBerthFields.OrbId, null, ComparisonOperator.Equal, this.OrbId));

			return bucket;
		}
		
		/// <summary>Gets the RelationInfo for the relation representend by navigator property 'CrewPersonalDetail' This RelationInfo object will contain all relation information of the relation this field represents</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
		    IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			return bucket;
		}
		
		/// <summary>Gets the RelationInfo for the relation representend by navigator property 'Vessel' This RelationInfo object will contain all relation information of the relation this field represents</summary>
		/// <returns>Relation object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
		    IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}
		
		#endregion
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);		
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);	
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this enity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of collections which aren't directly added to this entity.</summary>
		/// <param name="collectionsQueue">collections queue</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);		
		}
		
		/// <summary>Gets all related data objects which were eagerly fetched by this entity.</summary>
		/// <returns>A Dictionary which contains the relatedData objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewOptimiserResponseBerth", _crewOptimiserResponseBerth);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

#endregion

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
			_fieldsCustomProperties.Add("CivCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CivUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserResponseBerth(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, signalRelatedEntity, "CrewIncompatibleVessels", resetFKFields, new int[] { (int)CrewIncompatibleVesselFieldIndex.OrbId } );
			_crewOptimiserResponseBerth = null;
		}
	
		/// <summary>setups the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="relatedEntity">Related entity to set as the 'CrewOptimiserResponseBerth'.</param>
		private void SetupSyncCrewOptimiserResponseBerth(IEntityCore relatedEntity)
		{
			// Reassigning the entity that is already set does nothing. Setting a different one
			// first detaches the old one, resetting OrbId and signalling it, and then syncs OrbId
			// to the new one. Passing null detaches and leaves the field null.
			if(_crewOptimiserResponseBerth!=relatedEntity)
			{		
				DesetupSyncCrewOptimiserResponseBerth(true, true);
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events on properties on related entity CrewOptimiserResponseBerth. The event args will contain the property name which changed.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewOptimiserResponseBerthPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewIncompatibleVessels", resetFKFields, new int[] { (int)CrewIncompatibleVesselFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the 'CrewPersonalDetail'.</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Same pattern as the berth setup, keyed on CrwId.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events on properties on related entity CrewPersonalDetail. The event args will contain the property name which changed.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewIncompatibleVessels", resetFKFields, new int[] { (int)CrewIncompatibleVesselFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Vessel'.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same pattern as the berth setup, keyed on VesId.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events on properties on related entity Vessel. The event args will contain the property name which changed.</summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If the caller supplies fields they are used as given; otherwise a fresh set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewIncompatibleVesselRelations Relations
		{
			// A new relations object is created on every access.
			get { return new CrewIncompatibleVesselRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>An instance of a 'PrefetchPathElement' object, which when used in a PrefetchPath object specifies to prefetch the related entities of type 'CrewOptimiserResponseBerthEntity' using the relation 'CrewOptimiserResponseBerthEntityUsingOrbId' for this entity. This 'PrefetchPathElement' can be reused and used multiple times in multiple 'PrefetchPath' instances.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerth
		{
			get
			{
				IEntityCollection2 bucket = new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory)));
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name; an unknown name returns an empty collection and would throw here.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerth")[0];
				// 671 is this entity's type value, the same value LLBLGenProEntityTypeValue
				// returns; the second number identifies the related entity type.
				return new PrefetchPathElement2(bucket, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerth", RelationType.ManyToOne);
			}
		}
		/// <summary>An instance of a 'PrefetchPathElement' object, which when used in a PrefetchPath object specifies to prefetch the related entities of type 'CrewPersonalDetailEntity' using the relation 'CrewPersonalDetailEntityUsingCrwId' for this entity. This 'PrefetchPathElement' can be reused and used multiple times in multiple 'PrefetchPath' instances.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				IEntityCollection2 bucket = new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0];
				return new PrefetchPathElement2(bucket, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}
		/// <summary>An instance of a 'PrefetchPathElement' object, which when used in a PrefetchPath object specifies to prefetch the related entities of type 'VesselEntity' using the relation 'VesselEntityUsingVesId' for this entity. This 'PrefetchPathElement' can be reused and used multiple times in multiple 'PrefetchPath' instances.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IEntityCollection2 bucket = new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(bucket, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

        #region Custom Property Hashtables Setup

		/// <summary>All names of properties of the type for this entity. Used by prefetch path code and other internals of this framework. For performance reasons declared as new to have one instance per Type.</summary>
		[Browsable(false),
		 XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>All names of the fields of this entity with their custom properties. Used internally inside DQE framework. For performance reasons declared as new to have one instance per Type</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>All names of the fields of the type for this entity. Used by prefetch path code and other internals of this framework.</summary>
		[Browsable(false),
		 XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion




		/// <summary>The CivCancelled property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.Boolean CivCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewIncompatibleVesselFieldIndex.CivCancelled, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivCancelled, value); }		}

		/// <summary>The CivCreatedBy property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String CivCreatedBy
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.CivCreatedBy, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivCreatedBy, value); }		}

		/// <summary>The CivCreatedOn property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.DateTime CivCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewIncompatibleVesselFieldIndex.CivCreatedOn, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivCreatedOn, value); }		}

		/// <summary>The CivId property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String CivId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.CivId, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivId, value); }		}

		/// <summary>The CivNotes property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String CivNotes
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.CivNotes, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivNotes, value); }		}

		/// <summary>The CivUpdatedBy property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String CivUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.CivUpdatedBy, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivUpdatedBy, value); }		}

		/// <summary>The CivUpdatedOn property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.DateTime CivUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewIncompatibleVesselFieldIndex.CivUpdatedOn, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CivUpdatedOn, value); }		}

		/// <summary>The CrwId property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.CrwId, value); }		}

		/// <summary>The OrbId property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.OrbId, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.OrbId, value); }		}

		/// <summary>The Rowguid property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewIncompatibleVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.Rowguid, value); }		}

		/// <summary>The VesId property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewIncompatibleVesselFieldIndex.VesId, value); }		}

		/// <summary>The CrewOptimiserResponseBerth property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewOptimiserResponseBerthEntity CrewOptimiserResponseBerth
		{
			get { return _crewOptimiserResponseBerth; }
			set	
			{ 
				// During deserialization the setter wires up sync directly without the full
				// navigator logic, because the other side of the graph may not be restored yet.
				if(IsDeserializing)
				{
					SetupSyncCrewOptimiserResponseBerth(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleVessels", "CrewOptimiserResponseBerth", _crewOptimiserResponseBerth, true);
				}
			}
		}

		/// <summary>The CrewPersonalDetail property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleVessels", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>The Vessel property of the Entity CrewIncompatibleVessel<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set	
			{ 
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleVessels", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false),
		 XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Entity event handling

		#region ValidationChanged delegate & event

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so repeated validations
		/// with the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) {
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}


		#endregion

		/// <summary>
		/// Runs each registered rule; a rule signals failure by returning a non-empty string and
		/// success by returning null or empty. A passing rule does not clear an error already
		/// recorded for its field. With no rules registered, the result depends only on errors
		/// already in the store.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's dictionary key is used as the field name, so it must match a
					// property name for the error and the change notification to reach that field.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is read from the whole per-field error store, not from the rule results
			// above, so an error left over from an earlier call keeps the entity invalid even if
			// every rule now passes. A null store counts as no errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix so the same code fits any entity's column prefix. Here that means
		/// CivCreatedBy, CivCreatedOn, CivUpdatedBy and CivUpdatedOn. Created fields are set only
		/// while the entity is new; updated fields are set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on each save, so a context user service must be
			// registered before any save runs, or the lookup fails.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// When the current user has no UserId, the By fields keep whatever value they
					// already held rather than being set to null.
					if (name.EndsWith("CreatedBy"))
						if(userService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC, and is read separately for each
					// field, so CreatedOn and UpdatedOn on a new record can differ by a few ticks.
					if (name.EndsWith("CreatedOn"))
						Fields[name].CurrentValue = DateTime.Now;
				}
				if (name.EndsWith("UpdatedBy") )
					if (userService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
				if (name.EndsWith("UpdatedOn"))
					Fields[name].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, the save keeps whatever audit values the caller set, and none are stamped.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs the audit stamping, then validation, then key generation, in that order. Stamps are
		/// written before ValidateThis so rules that check the audit fields see the values that
		/// will be saved. The key is generated only after validation passes, so a rejected save
		/// never draws a key from the generator. Setting ByPassAutoAuditing to true skips only the
		/// stamping; validation and key generation still run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
				SetAuditFields();

			//Recheck that all required validation has been performed
			if (!ValidateThis())
			{
				var concatenatedErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						concatenatedErrors.Append(Environment.NewLine);
						concatenatedErrors.Append(entry.Value);
					}

				// Any field error fails the save, including errors set earlier through
				// SetRelatedEntityFieldError or by other code, not just those raised by this
				// class's rules. The message lists each error value on its own line after the
				// fixed prefix.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
													  + concatenatedErrors, this);
			}

			//If Entity is a new Insert and the Id of the entity is a string, then use the additional Id generator functionality to populate a key value

			if (IsNew)
				if(PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							//Should be a standard EvraTo Primary Key then - populate
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key is generated only for a new entity with a single string
							// primary key that is still null and that the generator accepts as a
							// standard identifier. For this entity that key is CivId. An empty
							// string is not null, so a CivId set to an empty string is kept and no
							// key is generated.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
		}

		/// <summary>
		/// Lets outside code record an error against a field. Because ValidateThis reads the whole
		/// error store, an error recorded here also blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames subclass

		/// <summary>Member name definitions for strong-typed referring to members of this type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewOptimiserResponseBerth </summary>
			public static readonly string CrewOptimiserResponseBerth = "CrewOptimiserResponseBerth";
			/// <summary>Member name CrewPersonalDetail </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name Vessel </summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion
	}
}
