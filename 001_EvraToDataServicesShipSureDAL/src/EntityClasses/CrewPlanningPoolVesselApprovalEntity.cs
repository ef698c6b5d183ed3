using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPlanningPoolVesselApproval'.<br/><br/>
	/// </summary>
	/// 
	[Serializable]
	public partial class CrewPlanningPoolVesselApprovalEntity : CommonEntityBase
	{
         #region Class Member Declarations
		/// <summary>
		/// Holds the related approval type; it is set only through the sync methods so that the
		/// CatId field and the event wiring stay in step with it.
		/// </summary>
		private CrewPlanningPoolVesselApprovalTypeEntity _crewPlanningPoolVesselApprovalType;
		private CrewPlanningPoolVesselRuleEntity _crewPlanningPoolVesselRule;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType;
		/// <summary>
		/// Filled once by the static constructor and shared by every instance, so it must not be
		/// changed per entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is indirectly created.</summary>
		static CrewPlanningPoolVesselApprovalEntity()
		{
			// Runs once per AppDomain, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Keys are field names and each rule returns an error text, with null or empty meaning the
		/// rule passed. The dictionary starts empty, so ValidateThis passes unless rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewPlanningPoolVesselApprovalEntity() : base("CrewPlanningPoolVesselApprovalEntity")
		{
			// With no fields passed, InitClassEmpty creates a fresh field set, so this instance
			// starts as a new entity.
			InitClassEmpty(null, null);
		}
		
		/// <summary> 
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the Fields property. </param>
		public CrewPlanningPoolVesselApprovalEntity(IEntityFields2 fields) : base("CrewPlanningPoolVesselApprovalEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselApprovalEntity</param>
		public CrewPlanningPoolVesselApprovalEntity(IValidator validator) : base("CrewPlanningPoolVesselApprovalEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pvaId">PK value for CrewPlanningPoolVesselApproval which data should be fetched into this CrewPlanningPoolVesselApproval object</param>
		public CrewPlanningPoolVesselApprovalEntity(System.String pvaId) : base("CrewPlanningPoolVesselApprovalEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty because the fields only exist once it has run.
			// Assigning it only sets the value; nothing is fetched here.
			PvaId = pvaId;
		}

		/// <summary> CTor</summary>
		/// <param name="pvaId">PK value for CrewPlanningPoolVesselApproval which data should be fetched into this CrewPlanningPoolVesselApproval object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselApprovalEntity</param>
		public CrewPlanningPoolVesselApprovalEntity(System.String pvaId, IValidator validator) : base("CrewPlanningPoolVesselApprovalEntity")
		{
			InitClassEmpty(validator, null);
			PvaId = pvaId;
		}
		
		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningPoolVesselApprovalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this constructor path, so the rules dictionary is
			// created again here. Without it, ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization GetObjectData never writes the related entities, so reading
			// them here would fail. The same condition has to guard both sides.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPlanningPoolVesselApprovalType = (CrewPlanningPoolVesselApprovalTypeEntity)info.GetValue("_crewPlanningPoolVesselApprovalType", typeof(CrewPlanningPoolVesselApprovalTypeEntity));
				if(_crewPlanningPoolVesselApprovalType!=null)
				{
					// The AfterSave handlers are not serialized, so each restored related entity
					// has to be subscribed again.
					_crewPlanningPoolVesselApprovalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPlanningPoolVesselRule = (CrewPlanningPoolVesselRuleEntity)info.GetValue("_crewPlanningPoolVesselRule", typeof(CrewPlanningPoolVesselRuleEntity));
				if(_crewPlanningPoolVesselRule!=null)
				{
					_crewPlanningPoolVesselRule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType!=null)
				{
					_vesselResponsibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Called only on this path, once the related entities are back in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup of the foreign key relation 'CrewPlanningPoolVesselApprovalType'.</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.
		/// Only provide synch related entity to false if signaling back to an sync call e.g. for attaching the other side.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity.</param>
		private void DesetupSyncCrewPlanningPoolVesselApprovalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches this entity from the current approval type. resetFKFields decides whether
			// CatId is cleared as well.
			this.PerformDesetupSyncRelatedEntity(_crewPlanningPoolVesselApprovalType, new PropertyChangedEventHandler( OnCrewPlanningPoolVesselApprovalTypePropertyChanged ), "CrewPlanningPoolVesselApprovalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.CrewPlanningPoolVesselApprovalTypeEntityUsingCatIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselApprovals", resetFKFields, new int[] { (int)CrewPlanningPoolVesselApprovalFieldIndex.CatId } );		
			// The field is cleared after the library call because that call still needs the old
			// instance to unhook its handler.
			_crewPlanningPoolVesselApprovalType = null;
		}
		
		/// <summary> setups the sync logic for member _crewPlanningPoolVesselApprovalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPlanningPoolVesselApprovalType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the link is not torn down and
			// rebuilt for nothing.
			if(_crewPlanningPoolVesselApprovalType!=relatedEntity)
			{		
				// The old link is removed first, with signalling and FK reset, so the previous
				// approval type no longer lists this entity before the new one is attached.
				DesetupSyncCrewPlanningPoolVesselApprovalType(true, true);
				_crewPlanningPoolVesselApprovalType = (CrewPlanningPoolVesselApprovalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPlanningPoolVesselApprovalType, new PropertyChangedEventHandler( OnCrewPlanningPoolVesselApprovalTypePropertyChanged ), "CrewPlanningPoolVesselApprovalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.CrewPlanningPoolVesselApprovalTypeEntityUsingCatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the referenced entity raises the PropertyChanged event. Removes itself as an event handler when disposing is True</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event args object, containing data about which property changed.</param>
		private void OnCrewPlanningPoolVesselApprovalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
		/// <summary>Performs the desync setup of the foreign key relation 'CrewPlanningPoolVesselRule'.</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.
		/// Only provide synch related entity to false if signaling back to an sync call e.g. for attaching the other side.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity.</param>
		private void DesetupSyncCrewPlanningPoolVesselRule(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the approval type, applied to the PvrId foreign key.
			this.PerformDesetupSyncRelatedEntity(_crewPlanningPoolVesselRule, new PropertyChangedEventHandler( OnCrewPlanningPoolVesselRulePropertyChanged ), "CrewPlanningPoolVesselRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.CrewPlanningPoolVesselRuleEntityUsingPvrIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselApprovals", resetFKFields, new int[] { (int)CrewPlanningPoolVesselApprovalFieldIndex.PvrId } );		
			_crewPlanningPoolVesselRule = null;
		}
		
		/// <summary> setups the sync logic for member _crewPlanningPoolVesselRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPlanningPoolVesselRule(IEntityCore relatedEntity)
		{
			if(_crewPlanningPoolVesselRule!=relatedEntity)
			{		
				DesetupSyncCrewPlanningPoolVesselRule(true, true);
				_crewPlanningPoolVesselRule = (CrewPlanningPoolVesselRuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPlanningPoolVesselRule, new PropertyChangedEventHandler( OnCrewPlanningPoolVesselRulePropertyChanged ), "CrewPlanningPoolVesselRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.CrewPlanningPoolVesselRuleEntityUsingPvrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the referenced entity raises the PropertyChanged event. Removes itself as an event handler when disposing is True</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event args object, containing data about which property changed.</param>
		private void OnCrewPlanningPoolVesselRulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
		/// <summary>Performs the desync setup of the foreign key relation 'VesselResponsibilityType'.</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.
		/// Only provide synch related entity to false if signaling back to an sync call e.g. for attaching the other side.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity.</param>
		private void DesetupSyncVesselResponsibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the approval type, applied to the VrtId foreign key.
			this.PerformDesetupSyncRelatedEntity(_vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, signalRelatedEntity, "CrewPlanningPoolVesselApprovals", resetFKFields, new int[] { (int)CrewPlanningPoolVesselApprovalFieldIndex.VrtId } );		
			_vesselResponsibilityType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType(IEntityCore relatedEntity)
		{
			if(_vesselResponsibilityType!=relatedEntity)
			{		
				DesetupSyncVesselResponsibilityType(true, true);
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPlanningPoolVesselApprovalRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the referenced entity raises the PropertyChanged event. Removes itself as an event handler when disposing is True</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Property changed event args object, containing data about which property changed.</param>
		private void OnVesselResponsibilityTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningPoolVesselApprovalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator is assigned and before the
			// member setup runs, because that setup may touch fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Runs when a foreign key value is changed directly. The related object is dropped but
			// the new key is kept, which is why resetFKFields is false.
			switch((CrewPlanningPoolVesselApprovalFieldIndex)fieldIndex)
			{
				case CrewPlanningPoolVesselApprovalFieldIndex.CatId:
					DesetupSyncCrewPlanningPoolVesselApprovalType(true, false);
					break;
				case CrewPlanningPoolVesselApprovalFieldIndex.PvrId:
					DesetupSyncCrewPlanningPoolVesselRule(true, false);
					break;
				case CrewPlanningPoolVesselApprovalFieldIndex.VrtId:
					DesetupSyncVesselResponsibilityType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the strings used in GetRelationsForField, SetRelatedEntity
			// and MemberNames. An unknown name goes to the partial hook rather than being ignored.
			switch(propertyName)
			{
				case "CrewPlanningPoolVesselApprovalType":
					this.CrewPlanningPoolVesselApprovalType = (CrewPlanningPoolVesselApprovalTypeEntity)entity;
					break;
				case "CrewPlanningPoolVesselRule":
					this.CrewPlanningPoolVesselRule = (CrewPlanningPoolVesselRuleEntity)entity;
					break;
				case "VesselResponsibilityType":
					this.VesselResponsibilityType = (VesselResponsibilityTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field with the specified fieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations object to use for a field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the field with the specified fieldName. Static so it can be called without an instantiated object of this type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations object to use for a field. Hardcoded so no L2SQL query is necessary.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch properties index [0]
			// on the result, so they depend on these names matching.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovalType":
					toReturn.Add(Relations.CrewPlanningPoolVesselApprovalTypeEntityUsingCatId);
					break;
				case "CrewPlanningPoolVesselRule":
					toReturn.Add(Relations.CrewPlanningPoolVesselRuleEntityUsingPvrId);
					break;
				case "VesselResponsibilityType":
					toReturn.Add(Relations.VesselResponsibilityTypeEntityUsingVrtId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks for one-way relations for the entity which map onto related entities with cascaded deletes on the other end, when the current
		/// entity is deleted. The related entities which are mapped onto these relations are then marked for delete as well to prevent ORMQueryExecutionExceptions.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property references an entity which has to be deleted before the current entity can be deleted, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations, so the switch only has a default case and the
			// decision is left to the base class.
			int toReturn=0;
			switch(propertyName)
			{
				default:
					return toReturn > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. For one-way relations, the related entity is not reset to null when the other
		/// entity is deleted.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored on purpose. This is the entry point the library uses
			// when it links entities, for example after a fetch.
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovalType":
					SetupSyncCrewPlanningPoolVesselApprovalType(relatedEntity);
					break;
				case "CrewPlanningPoolVesselRule":
					SetupSyncCrewPlanningPoolVesselRule(relatedEntity);
					break;
				case "VesselResponsibilityType":
					SetupSyncVesselResponsibilityType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity, by it's field name. If the related entity isn't available, the call is void. 
		/// If signalRelatedEntityManyToOne is true it will remove the current entity from the many-to-one/one-to-one related entity.</summary>
		/// <param name="entity">The entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove this entity from collections in the currently related entity, otherwise it will not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// signalRelatedEntity is false because the other side started this call, and
			// signalling back would loop.
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovalType":
					DesetupSyncCrewPlanningPoolVesselApprovalType(false, true);
					break;
				case "CrewPlanningPoolVesselRule":
					DesetupSyncCrewPlanningPoolVesselRule(false, true);
					break;
				case "VesselResponsibilityType":
					DesetupSyncVesselResponsibilityType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which have to be deleted after the current entity is deleted because
		/// they're entities which have a depending relationship onto this entity. This method is used by SelfServicing
		/// when deleting depending entities.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are related to the current entity and depend on this entity because they have a FK field
		/// which points onto the PK field of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities are returned because this entity's FKs point to their
			// PKs, so they must be saved before this one. Null links are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPlanningPoolVesselApprovalType!=null)
			{
				toReturn.Add(_crewPlanningPoolVesselApprovalType);
			}
			if(_crewPlanningPoolVesselRule!=null)
			{
				toReturn.Add(_crewPlanningPoolVesselRule);
			}
			if(_vesselResponsibilityType!=null)
			{
				toReturn.Add(_vesselResponsibilityType);
			}

			return toReturn;
		}

		/// <summary>Gets a list with all the directly related entity collections. These are part of the member entity collections which are directly related and 
		/// for which Save will result in a save for the collection. The returned ones are directly related because of an FK
		/// field pointing to the PK field of the current entity or vice versa</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Serializes this entity instance using the by LLBLGen Pro supported .NET serialization.</summary>
		/// <param name="info">The SerializationInfo object to add the object data to.</param>
		/// <param name="context">The StreamingContext with information about the destination of the serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the check in the deserialization constructor so the written and read
			// values line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so the
				// graph that is sent does not carry links that are about to go away.
				info.AddValue("_crewPlanningPoolVesselApprovalType", (!this.MarkedForDeletion ? _crewPlanningPoolVesselApprovalType : null));
				info.AddValue("_crewPlanningPoolVesselRule", (!this.MarkedForDeletion ? _crewPlanningPoolVesselRule : null));
				info.AddValue("_vesselResponsibilityType", (!this.MarkedForDeletion ? _vesselResponsibilityType : null));
			}
			
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Retrieves all related entities which have a mapping in this entities' RelationClass.</summary>
		/// <returns>A list of all relations for which this entity has a relation of this entity's type to other entity types.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalRelations().GetAllRelations();
		}



		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselApprovalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters the related table on this entity's current CatId. If CatId is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselApprovalTypeFields.CatId, null, ComparisonOperator.Equal, this.CatId));

			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.PvrId, null, ComparisonOperator.Equal, this.PvrId));

			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is the related factory for this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalEntityFactory));
		}
	
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>True if there is at least one populated member entitycollection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue for building the objectgraph from this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param> 
		/// <param name="requiredQueue">The requiredQueue stating the required status for each entityCollection in collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a dictionary with related entity objects, mapped onto their property name. Used by dataaccess related code </summary>
		/// <returns>Dictionary with name of the related property as the key and the related entity object as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPlanningPoolVesselApprovalType", _crewPlanningPoolVesselApprovalType);
			toReturn.Add("CrewPlanningPoolVesselRule", _crewPlanningPoolVesselRule);
			toReturn.Add("VesselResponsibilityType", _vesselResponsibilityType);
			return toReturn;
		}
		
		#region ValidationChanged event
	        public event EventHandler ValidationChanged;
	
	        private bool _isValid;
	        
			/// <summary>
			/// Gets / Sets the current state of the Entity
			/// </summary>
			public bool IsValidEntity
			{
				get
				{
					return _isValid;
				}
				set
				{
					// The event fires only on an actual change, so repeated validations with the
					// same result raise nothing.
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
			/// Evaluates all validation rules
			/// </summary>
			/// <returns>true if all rules return True, otherwise false</returns>
			public bool ValidateThis()
			{
				foreach (var rule in _validationRules)
				{
					// Every rule runs; the loop does not stop at the first failure, so all field
					// errors get recorded.
					string result = rule.Value();
					
					if (!string.IsNullOrEmpty(result))
					{
						// Passing false records the error without throwing. OnPropertyChanged then
						// tells bound UIs to show it.
						SetEntityFieldError(rule.Key, result, false);
	
						OnPropertyChanged(rule.Key);
					}
				}
				
				// The result also counts errors set elsewhere, for example through
				// SetRelatedEntityFieldError, not only the rules run here. Errors are never
				// cleared here, so an earlier error keeps the entity invalid.
				IsValidEntity = DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
	
				return IsValidEntity;
			}
		#endregion
		
		#region Auditing + PK logic
		    /// <summary>
		    /// Sets the Audit fields based on the current logged on user as provided by IContextUserService
		    /// </summary>
		    private void SetAuditFields()
		    {
		        // Resolved on every call through the service locator, so a service must be
		        // registered before any save, or this throws.
		        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	
		        foreach (var field in Fields.GetFieldNames())
		        {
		            // Created* fields are stamped only on insert, while Updated* fields are
		            // stamped on every save. For example, a new row gets PvaCreatedOn and
		            // PvaUpdatedOn set to the same moment.
		            if (IsNew)
		            {
		                // Fields are matched by name suffix, so PvaCreatedBy and the other audit
		                // fields are found without naming them.
		                if (field.EndsWith("CreatedBy"))
		                {
		                    // A null user id leaves the existing value alone. Because PvaCreatedBy
		                    // is not nullable, the insert then relies on a value set by other
		                    // means.
		                    if (contextUserService.GetCurrentUser().UserId != null)
		                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
		                }
	
		                if (field.EndsWith("CreatedOn"))
		                {
		                    // Uses local server time, not UTC.
		                    Fields[field].CurrentValue = DateTime.Now;
		                }
		            }
	
		            if (field.EndsWith("UpdatedBy"))
		            {
		                if (contextUserService.GetCurrentUser().UserId != null)
		                    Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
		            }
	
		            if (field.EndsWith("UpdatedOn"))
		            {
		                Fields[field].CurrentValue = DateTime.Now;
		            }
		        }
		    }
	
			/// <summary>
			/// Flags the current entity as not wanting any auditing action to take place
			/// </summary>
			public bool ByPassAutoAuditing { get; set; }
	
		    /// <summary>
		    ///     If database is updating call pk generator.
		    /// </summary>
		    protected override void OnBeforeEntitySave()
		    {
		        // Order matters: audit values are stamped before validation, so rules see the
		        // stamped values, and validation runs before key generation, so an invalid entity
		        // never uses up a key.
		        base.OnBeforeEntitySave();
	
				if (!ByPassAutoAuditing)
					SetAuditFields();
				
				// On failure every recorded field error is joined into the exception message, and
				// the save is aborted.
				if (!ValidateThis())
				{
					var sbErrors = new System.Text.StringBuilder();
					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var error in DataErrorInfoErrorsPerField)
						{
							sbErrors.Append(Environment.NewLine);
							sbErrors.Append(error.Value);
						}
					}
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
				}
	
				//PK Generation Logic
				if (IsNew)
				{
					// Only a single string key that is still null is generated. Composite keys and
					// caller-set keys are left unchanged.
					if (PrimaryKeyFields.Count == 1)
					{
						if (PrimaryKeyFields[0].DataType == typeof(string))
						{
							if(PrimaryKeyFields[0].CurrentValue == null)
							{
								var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses the standard
								// identifier. If it does not, PvaId stays null and the save relies
								// on a value from elsewhere.
								if (pkGen.IsEvraToStandardIdentifier(this))
								{
									string pk = pkGen.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = pk;
								} 
							}
						}
					}
				}
				
			}
		    #endregion   
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalRelations Relations
		{
			// A new relations object is created on every access, so callers should not expect the
			// same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned is read-only. </remarks>
		/// This property is read-only.

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'CrewPlanningPoolVesselApprovalType' for this entity.</summary>
		/// <remarks>Multiple IPrefetchPath2 elements can be accumulated by using the + operator on prefetchpath elements.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselApprovalType
		{
			// Each access builds a new element, so paths can be combined freely. The [0] index
			// depends on GetRelationsForField knowing the name
			// "CrewPlanningPoolVesselApprovalType".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselApprovalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalTypeEntity, 0, null, null, null, null, "CrewPlanningPoolVesselApprovalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'CrewPlanningPoolVesselRule' for this entity.</summary>
		/// <remarks>Multiple IPrefetchPath2 elements can be accumulated by using the + operator on prefetchpath elements.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRule
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'VesselResponsibilityType' for this entity.</summary>
		/// <remarks>Multiple IPrefetchPath2 elements can be accumulated by using the + operator on prefetchpath elements.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPlanningPoolVesselApprovalEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned is read-only. </remarks>
		/// This property is read-only.

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPlanningPoolVesselApprovalEntity.FieldsCustomProperties;}
		}

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The field names must match the entity's field names, because the lookups use them as
			// keys. Every inner dictionary starts empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaOverrideApprovalTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaOverrideApprovalUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrtId", fieldHashtable);
		}

		/// <summary> Gets or sets the CatId field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.CatId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatId
		{
			// The true argument means a null database value comes back as the type's default value
			// instead of null. Nullable properties pass false.
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.CatId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.CatId, value); } 
		}

		/// <summary> Gets or sets the PvaCancelled field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaCancelled<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PvaCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCancelled, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCancelled, value); } 
		}

		/// <summary> Gets or sets the PvaCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaCreatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PvaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedBy, value); } 
		}

		/// <summary> Gets or sets the PvaCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaCreatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PvaCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedOn, value); } 
		}

		/// <summary> Gets or sets the PvaId field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PvaId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaId, value); } 
		}

		/// <summary> Gets or sets the PvaOverrideApprovalTime field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaOverrideApprovalTime<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int16> PvaOverrideApprovalTime
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalTime, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalTime, value); } 
		}

		/// <summary> Gets or sets the PvaOverrideApprovalUnit field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaOverrideApprovalUnit<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PvaOverrideApprovalUnit
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalUnit, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalUnit, value); } 
		}

		/// <summary> Gets or sets the PvaUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaUpdatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PvaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedBy, value); } 
		}

		/// <summary> Gets or sets the PvaUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvaUpdatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PvaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedOn, value); } 
		}

		/// <summary> Gets or sets the PvrId field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.PvrId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PvrId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvrId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.PvrId, value); } 
		}

		/// <summary> Gets or sets the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.rowguid<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.Rowguid, value); } 
		}

		/// <summary> Gets or sets the VrtId field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewPlanningPoolVesselApproval.VrtId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VrtId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.VrtId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalFieldIndex.VrtId, value); } 
		}

		/// <summary> Gets the related entity of type 'CrewPlanningPoolVesselApprovalTypeEntity' which is related to this entity via the specified relation, using the related entity's PK field(s) which are referenced by this entity's FK field(s). If this entity doesn't have a 
		/// related entity of that type specified or the relation is a 1:n relation, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPlanningPoolVesselApprovalTypeEntity CrewPlanningPoolVesselApprovalType
		{
			get { return _crewPlanningPoolVesselApprovalType; }
			// During deserialization the link is wired directly, because the other side is still
			// being rebuilt. Otherwise the library keeps both sides in sync and moves this entity
			// into the related entity's "CrewPlanningPoolVesselApprovals" collection.
			set { if(this.IsDeserializing)
						{ SetupSyncCrewPlanningPoolVesselApprovalType(value);}
						else
						{
							SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselApprovals", "CrewPlanningPoolVesselApprovalType", _crewPlanningPoolVesselApprovalType, true);
						}
					}
		}

		/// <summary> Gets the related entity of type 'CrewPlanningPoolVesselRuleEntity' which is related to this entity via the specified relation, using the related entity's PK field(s) which are referenced by this entity's FK field(s). If this entity doesn't have a 
		/// related entity of that type specified or the relation is a 1:n relation, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPlanningPoolVesselRuleEntity CrewPlanningPoolVesselRule
		{
			get { return _crewPlanningPoolVesselRule; }
			set { if(this.IsDeserializing)
						{ SetupSyncCrewPlanningPoolVesselRule(value);}
						else
						{
							SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselApprovals", "CrewPlanningPoolVesselRule", _crewPlanningPoolVesselRule, true);
						}
					}
		}

		/// <summary> Gets the related entity of type 'VesselResponsibilityTypeEntity' which is related to this entity via the specified relation, using the related entity's PK field(s) which are referenced by this entity's FK field(s). If this entity doesn't have a 
		/// related entity of that type specified or the relation is a 1:n relation, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselResponsibilityTypeEntity VesselResponsibilityType
		{
			get { return _vesselResponsibilityType; }
			set { if(this.IsDeserializing)
						{ SetupSyncVesselResponsibilityType(value);}
						else
						{
							SetSingleRelatedEntityNavigator(value, "CrewPlanningPoolVesselApprovals", "VesselResponsibilityType", _vesselResponsibilityType, true);
						}
					}
		}


		/// <summary> Gets a value indicating the inheritance hierarchy type in which context the current instance is used.</summary>
		/// <value>The inheritance hierarchy type.</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;
			}
		}

		/// <summary> Gets a value indicating if the current instance is a subtype in its inheritance hierarchy.</summary>
		/// <value>Always false, as this entity is not part of an inheritance hierarchy.</value>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}

		/// <summary> Gets the EntityType of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity; }
		}

		#endregion

		#region NAME - Custom Code
	        /// <summary>
	        /// Method called when the entity class is initialized
	        /// </summary>
	        protected override void OnInitialized()
	        {
	            base.OnInitialized();
	        }
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
 				// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
                       PerformDependencyInjection();
                       // Runs last in member setup, after dependency injection, so the partial
                       // hook can rely on injected members.
                       OnInitClassMembersComplete();
				// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region NAME - Validation Support
		/// <summary>
		/// Sets the Entity field error and raises the property changed notification for the field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code add a field error. It counts toward IsValidEntity at the next
			// ValidateThis, because errors are not cleared there.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
