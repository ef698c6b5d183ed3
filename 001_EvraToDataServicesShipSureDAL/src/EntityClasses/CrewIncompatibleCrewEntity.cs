using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewIncompatibleCrew'.<br /><br /></summary>
	[Serializable]
	public class CrewIncompatibleCrewEntity : CommonEntityBase
	{
		private CrewIncompatibilityTypeEntity _crewIncompatibilityType;
		private CrewOptimiserResponseBerthEntity _crewOptimiserResponseBerth;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPersonalDetailEntity _crewPersonalDetail1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewIncompatibleCrewEntity()
		{
			// Runs once per type, before any instance exists, so the static dictionaries are never
			// null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewIncompatibleCrewEntity():base("CrewIncompatibleCrewEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public CrewIncompatibleCrewEntity(IEntityFields2 fields):base("CrewIncompatibleCrewEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleCrewEntity</param>
		public CrewIncompatibleCrewEntity(IValidator validator):base("CrewIncompatibleCrewEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cicId">PK value for CrewIncompatibleCrew which data should be fetched into this CrewIncompatibleCrew object</param>
		public CrewIncompatibleCrewEntity(System.String cicId):base("CrewIncompatibleCrewEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value and does not load anything. The CicIncompatibleCrewId
			// part of the key is left unset.
			this.CicId = cicId;
		}

		/// <summary> CTor</summary>
		/// <param name="cicId">PK value for CrewIncompatibleCrew which data should be fetched into this CrewIncompatibleCrew object</param>
		/// <param name="validator">The custom validator object for this CrewIncompatibleCrewEntity</param>
		public CrewIncompatibleCrewEntity(System.String cicId, IValidator validator):base("CrewIncompatibleCrewEntity")
		{
			InitClassEmpty(validator, null);
			this.CicId = cicId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewIncompatibleCrewEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized entity starts with an empty rule set. Rules are delegates and are
			// never read from the stream.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization optimization the related entities are not read here at all,
			// and no field fixup runs in this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)info.GetValue("_crewIncompatibilityType", typeof(CrewIncompatibilityTypeEntity));
				if(_crewIncompatibilityType!=null)
				{
					// Each restored related entity is hooked to this entity's AfterSave handler
					// again, because event subscriptions are not carried through serialization.
					_crewIncompatibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)info.GetValue("_crewOptimiserResponseBerth", typeof(CrewOptimiserResponseBerthEntity));
				if(_crewOptimiserResponseBerth!=null)
				{
					_crewOptimiserResponseBerth.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail1 = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail1", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail1!=null)
				{
					_crewPersonalDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all four related references are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs fixups when the foreign key fields are sync'ed with a related entity's PK fields. </summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to an FK field breaks the sync with the entity it points to.
			// CicIncompatibleCrewId maps to CrewPersonalDetail and CrwId maps to
			// CrewPersonalDetail1. Keep this pairing in line with GetRelationsForField and the
			// DesetupSync methods.
			switch((CrewIncompatibleCrewFieldIndex)fieldIndex)
			{
				case CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId:
					// The related entity is signalled, but the FK field is not reset, since the
					// caller has just set it.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewIncompatibleCrewFieldIndex.CitId:
					DesetupSyncCrewIncompatibilityType(true, false);
					break;
				case CrewIncompatibleCrewFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail1(true, false);
					break;
				case CrewIncompatibleCrewFieldIndex.OrbId:
					DesetupSyncCrewOptimiserResponseBerth(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by DataAccessAdapter.FetchNewEntity() and LLBLGenProEntityFactory.DoInflateEntity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewIncompatibilityType":
					this.CrewIncompatibilityType = (CrewIncompatibilityTypeEntity)entity;
					break;
				case "CrewOptimiserResponseBerth":
					this.CrewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetail1":
					this.CrewPersonalDetail1 = (CrewPersonalDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}
		
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each known name yields exactly one relation, and an unknown name yields an empty
		/// collection. The prefetch paths below index [0], so an unknown name there would throw.
		/// </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					toReturn.Add(Relations.CrewIncompatibilityTypeEntityUsingCitId);
					break;
				case "CrewOptimiserResponseBerth":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingOrbId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCicIncompatibleCrewId);
					break;
				case "CrewPersonalDetail1":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Determines if the related entities collection identified by propertyName is a collection which will be set with the entity supplied as its containing entity or not
		/// The foreign keys are part of the pk of the underlying targeted entity, so they can't be switched.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation here is one-way, so every name falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0 )? true : base.CheckOneWayRelations(propertyName));
					}
		
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					SetupSyncCrewIncompatibilityType(relatedEntity);
					break;
				case "CrewOptimiserResponseBerth":
					SetupSyncCrewOptimiserResponseBerth(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPersonalDetail1":
					SetupSyncCrewPersonalDetail1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the related side is not signalled back, which would start the unset again, but
			// the FK field is reset.
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					DesetupSyncCrewIncompatibilityType(false, true);
					break;
				case "CrewOptimiserResponseBerth":
					DesetupSyncCrewOptimiserResponseBerth(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPersonalDetail1":
					DesetupSyncCrewPersonalDetail1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a List of all entity references stored where the referenced entity is dependent on this entity.</summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a List of all entity references stored where the referenced entity is depending on this entity.</summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four related entities are on the PK side of their relations, so they are
			// reported as ones this entity depends on. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewIncompatibilityType!=null)
			{
				toReturn.Add(_crewIncompatibilityType);
			}
			if(_crewOptimiserResponseBerth!=null)
			{
				toReturn.Add(_crewOptimiserResponseBerth);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPersonalDetail1!=null)
			{
				toReturn.Add(_crewPersonalDetail1);
			}
			return toReturn;
		}


		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities, leaving them out when this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This mirrors the deserialization constructor. The related entities are written only
			// when the optimization is not Fast, under the same four key names the constructor
			// reads.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// other side receives no graph to save with it.
				info.AddValue("_crewIncompatibilityType", (!this.MarkedForDeletion?_crewIncompatibilityType:null));
				info.AddValue("_crewOptimiserResponseBerth", (!this.MarkedForDeletion?_crewOptimiserResponseBerth:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPersonalDetail1", (!this.MarkedForDeletion?_crewPersonalDetail1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this Entity has.</summary>
		/// <returns>IEntityRelation with the relations of this Entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewIncompatibleCrewRelations().GetAllRelations();
		}
		
		/// <summary> Gets the related entities of type 'CrewIncompatibilityTypeEntity' to this entity using the relation specified by the fieldName</summary>
		/// <returns>Related entity instance or NULL</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current FK value. With CitId null it matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibilityTypeFields.CitId, null, ComparisonOperator.Equal, this.CitId));
			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewOptimiserResponseBerthEntity' to this entity using the relation specified by the fieldName</summary>
		/// <returns>Related entity instance or NULL</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerth()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserResponseBerthFields.OrbId, null, ComparisonOperator.Equal, this.OrbId));
			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' to this entity using the relation specified by the fieldName</summary>
		/// <returns>Related entity instance or NULL</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrewPersonalDetail is matched on CicIncompatibleCrewId, not on CrwId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CicIncompatibleCrewId));
			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' to this entity using the relation specified by the fieldName</summary>
		/// <returns>Related entity instance or NULL</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrewPersonalDetail1 is matched on this entity's CrwId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCrewEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there any, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Created a queue with the to create member entity collections in it. Should call the Base if not all Member collections are in the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in the Data Transfer Object (EntityFields)
		/// </summary>
		/// <returns>A Dictionary(string, object), where string represents the property name (from EntityProperties), and a related data object, which can be a single EntityFields object or an array</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, and the value is null for a relation that is not
			// loaded.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewIncompatibilityType", _crewIncompatibilityType);
			toReturn.Add("CrewOptimiserResponseBerth", _crewOptimiserResponseBerth);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPersonalDetail1", _crewPersonalDetail1);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the Custom Property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary, so a lookup by any field name in
			// this list succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicIncompatibleCrewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicIsCompatibleRecord", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CicUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		


		/// <summary> Removes the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewIncompatibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, signalRelatedEntity, "CrewIncompatibleCrews", resetFKFields, new int[] { (int)CrewIncompatibleCrewFieldIndex.CitId } );
			_crewIncompatibilityType = null;
		}

		/// <summary> setups the sync logic for member _crewIncompatibilityType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewIncompatibilityType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Without this check the FK would be
			// reset and synced again for no change.
			if(_crewIncompatibilityType==relatedEntity)
			{
				return;
			}
			// The old related entity is released, and told about it, before the new one is synced.
			DesetupSyncCrewIncompatibilityType(true, true);
			_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, new string[] {  } );
		}

		/// <summary> Called when a propertychange occurs in a related entity of type CrewIncompatibilityType</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewIncompatibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserResponseBerth(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, signalRelatedEntity, "CrewIncompatibleCrews", resetFKFields, new int[] { (int)CrewIncompatibleCrewFieldIndex.OrbId } );
			_crewOptimiserResponseBerth = null;
		}

		/// <summary> setups the sync logic for member _crewOptimiserResponseBerth </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewOptimiserResponseBerth(IEntityCore relatedEntity)
		{
			if(_crewOptimiserResponseBerth==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewOptimiserResponseBerth(true, true);
			_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, new string[] {  } );
		}

		/// <summary> Called when a propertychange occurs in a related entity of type CrewOptimiserResponseBerth</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewOptimiserResponseBerthPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewPersonalDetailEntityUsingCicIncompatibleCrewIdStatic, true, signalRelatedEntity, "CrewIncompatibleCrews", resetFKFields, new int[] { (int)CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewPersonalDetailEntityUsingCicIncompatibleCrewIdStatic, true, new string[] {  } );
		}

		/// <summary> Called when a propertychange occurs in a related entity of type CrewPersonalDetail</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This side uses the reverse collection name "CrewIncompatibleCrews1". The other three
			// relations use "CrewIncompatibleCrews".
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewIncompatibleCrews1", resetFKFields, new int[] { (int)CrewIncompatibleCrewFieldIndex.CrwId } );
			_crewPersonalDetail1 = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail1 </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail1(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail1==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail1(true, true);
			_crewPersonalDetail1 = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}

		/// <summary> Called when a propertychange occurs in a related entity of type CrewPersonalDetail1</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetail1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleCrewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and before member setup, because dependency
			// injection and the hooks after it may read fields.
			OnInitializing();
			// A null fields argument means a fresh, empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}





		/// <summary>Returns the relations this entity has.</summary>
		/// <value>Property returning the relations this entity has.</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewIncompatibleCrewRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewIncompatibleCrewRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in the Entity Class and not in the interface. If you have to use it through the interface, cast the reference to the concrete Entity Class.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets a prefetchpath element for CrewIncompatibilityType which will load the related entity of type 'CrewIncompatibilityType'</summary>
		public static new IPrefetchPathElement2 PrefetchPathCrewIncompatibilityType
		{
			get
			{
				// These are many-to-one paths that each load the single related row through the
				// first relation for the name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, 0, null, null, null, null, "CrewIncompatibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Gets a prefetchpath element for CrewOptimiserResponseBerth which will load the related entity of type 'CrewOptimiserResponseBerth'</summary>
		public static new IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerth
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerth")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerth", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Gets a prefetchpath element for CrewPersonalDetail which will load the related entity of type 'CrewPersonalDetail'</summary>
		public static new IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Gets a prefetchpath element for CrewPersonalDetail1 which will load the related entity of type 'CrewPersonalDetail'</summary>
		public static new IPrefetchPathElement2 PrefetchPathCrewPersonalDetail1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in the Entity Class and not in the interface. If you have to use it through the interface, cast the reference to the concrete Entity Class.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in the Entity Class and not in the interface. If you have to use it through the interface, cast the reference to the concrete Entity Class.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the field name as the key, the inner dictionary has the customproperty name as the key and its value as the value of the inner dictionary.</summary>
		/// <remarks>Only available in the Entity Class and not in the interface. If you have to use it through the interface, cast the reference to the concrete Entity Class.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CicCancelled property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicCancelled".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.Boolean CicCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewIncompatibleCrewFieldIndex.CicCancelled, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicCancelled, value); }
		}

		/// <summary> The CicCreateDate property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicCreateDate".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.Nullable<System.DateTime> CicCreateDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewIncompatibleCrewFieldIndex.CicCreateDate, false); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicCreateDate, value); }
		}

		/// <summary> The CicId property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, PK, not identity, not generated.</remarks>
		public virtual System.String CicId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CicId, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicId, value); }
		}

		/// <summary> The CicIncompatibleCrewId property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicIncompatibleCrewId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, PK, not identity, not generated.</remarks>
		public virtual System.String CicIncompatibleCrewId
		{
			// CicIncompatibleCrewId is both part of the key and the FK to CrewPersonalDetail.
			// Changing it breaks that relation's sync.
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId, value); }
		}

		/// <summary> The CicIsCompatibleRecord property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicIsCompatibleRecord".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.Nullable<System.Boolean> CicIsCompatibleRecord
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewIncompatibleCrewFieldIndex.CicIsCompatibleRecord, false); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicIsCompatibleRecord, value); }
		}

		/// <summary> The CicNotes property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicNotes".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.String CicNotes
		{
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CicNotes, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicNotes, value); }
		}

		/// <summary> The CicUpdatedBy property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.String CicUpdatedBy
		{
			// This is filled from the current user's id on each audited save, and keeps its old
			// value when that id is null.
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CicUpdatedBy, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicUpdatedBy, value); }
		}

		/// <summary> The CicUpdatedOn property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CicUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.DateTime CicUpdatedOn
		{
			// This is non-nullable and gets its value from SetAuditFields on each save, unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CrewIncompatibleCrewFieldIndex.CicUpdatedOn, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CicUpdatedOn, value); }
		}

		/// <summary> The CitId property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CitId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.String CitId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CitId, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CitId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.String CrwId
		{
			// CrwId is the FK to CrewPersonalDetail1.
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.CrwId, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.CrwId, value); }
		}

		/// <summary> The OrbId property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."OrbId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleCrewFieldIndex.OrbId, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.OrbId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewIncompatibleCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewIncompatibleCrew"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, not a primary key field, not identity, not generated.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewIncompatibleCrewFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewIncompatibleCrewFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets the related entity of type 'CrewIncompatibilityTypeEntity' which is related to this entity with the relation 'FK_CrewIncompatibleCrew_CrewIncompatibilityType'</summary>
		[Browsable(false)]
		public virtual CrewIncompatibilityTypeEntity CrewIncompatibilityType
		{
			get	{ return _crewIncompatibilityType; }
			set
			{
				// During deserialization the reference is wired directly. The navigator logic
				// would otherwise touch the other side's collection while the graph is only partly
				// built.
				if(base.IsDeserializing)
				{
					SetupSyncCrewIncompatibilityType(value);
				}
				else
				{
					// The navigator keeps both sides in step, meaning the reverse collection
					// "CrewIncompatibleCrews" and this entity's CitId.
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCrews", "CrewIncompatibilityType", _crewIncompatibilityType, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'CrewOptimiserResponseBerthEntity' which is related to this entity with the relation 'FK_CrewIncompatibleCrew_CrewOptimiserResponseBerth'</summary>
		[Browsable(false)]
		public virtual CrewOptimiserResponseBerthEntity CrewOptimiserResponseBerth
		{
			get	{ return _crewOptimiserResponseBerth; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewOptimiserResponseBerth(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCrews", "CrewOptimiserResponseBerth", _crewOptimiserResponseBerth, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'CrewPersonalDetailEntity' which is related to this entity with the relation 'FK_CrewIncompatibleCrew_CrewPersonalDetail'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCrews", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'CrewPersonalDetailEntity' which is related to this entity with the relation 'FK_CrewIncompatibleCrew_CrewPersonalDetail1'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail1
		{
			get	{ return _crewPersonalDetail1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail1(value);
				}
				else
				{
					// This setter differs from CrewPersonalDetail only in its reverse collection
					// name.
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCrews1", "CrewPersonalDetail1", _crewPersonalDetail1, true);
				}
			}
		}

		/// <summary> Returns true if the hierarchy of this entitytype is in a hierarchy. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity's EntityType field as an int. If the hierarchy is TargetPerEntity, this value is equal or equivalent to the hierarchyType int value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity; } }


		/// <summary>Called at the end of the constructor of this Entity Class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}


		/// <summary>
		/// Occurs whenever validity of the entity or one of the entity object properties has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a flag indicating whether or not the state of this entity and its contents are valid
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged is raised only when the value actually changes, so setting the
				// same value twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Validates the content of this entity.
		/// </summary>
		/// <returns>True if the entity is valid. False otherwise</returns>
		public bool ValidateThis()
		{
			// This checks only the rules in _validationRules, and no rule is added anywhere in
			// this class. Each failing rule records its error and raises PropertyChanged for its
			// field so bound views refresh.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity covers every recorded field error, not just those from the rules above. An
			// error set earlier, for example through SetRelatedEntityFieldError, makes the entity
			// invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		/// <summary>
		/// Allow auto-set of audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so a save needs a configured
			// ServiceLocator.Current with an IContextUserService registered.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. Here only CicUpdatedBy
			// and CicUpdatedOn match, since CicCreateDate ends with neither "CreatedBy" nor
			// "CreatedOn".
			foreach (var fieldName in Fields.GetFieldNames())
			{

				// Created stamps are written only for new entities, so an update never moves them.
				// Updated stamps are written on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value instead of clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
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
		/// Allow one to disable the auto-auditing of save
		/// </summary>
		public bool ByPassAutoAuditing { get;  set; }
		
		
		/// <summary>
		/// Fills the audit fields, validates the entity and generates a missing string primary key before saving.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit stamps go in first so validation sees them, and validation
			// runs before key generation so an invalid entity never gets a key. When
			// ByPassAutoAuditing is true the caller must set CicUpdatedOn, because that column is
			// not nullable.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// On failure the save is stopped by throwing ORMEntityValidationException, which
			// carries this entity. The message lists every field error, one per line.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var property in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(property.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}", this);
			}

			// If this record is new and has PKs that still needs generation - generate these based on requirement logic.
			if(IsNew)
			{
				// A key is generated only when the entity is new, has exactly one primary key
				// field, that field is a string, and its value is null. An empty string counts as
				// a value and is kept. With a primary key of more than one field this block does
				// nothing, so the caller must set the keys.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						var pkValue = PrimaryKeyFields[0].CurrentValue;
						if (pkValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// applies. If it does not, the key stays null and the save goes on
							// without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the field (1st parameter) to the error message (2nd parameter)
		/// </summary>
		/// <param name="fieldname">The field name</param>
		/// <param name="result">The validation message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded with the same call ValidateThis uses, so it makes the next
			// ValidateThis fail. The property change lets bound views show the error right away.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class to be used for using member names using a strong type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewIncompatibilityType</summary>
			public static readonly string CrewIncompatibilityType = "CrewIncompatibilityType";
			/// <summary>Member name CrewOptimiserResponseBerth</summary>
			public static readonly string CrewOptimiserResponseBerth = "CrewOptimiserResponseBerth";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewPersonalDetail1</summary>
			public static readonly string CrewPersonalDetail1 = "CrewPersonalDetail1";
		}
	}
}
