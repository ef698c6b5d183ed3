using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDebriefingAction'.<br/><br/></summary>
	[Serializable]
	public class CrewDebriefingActionEntity : CommonEntityBase
	{
		private CrewContactTypeEntity _crewContactType;
		private CrewDebriefingEntity _crewDebriefing;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		static CrewDebriefingActionEntity()
		{
			SetupCustomPropertyHashtables();
		}

	
		public CrewDebriefingActionEntity():base("CrewDebriefingActionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		public CrewDebriefingActionEntity(IEntityFields2 fields):base("CrewDebriefingActionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		public CrewDebriefingActionEntity(IValidator validator):base("CrewDebriefingActionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		public CrewDebriefingActionEntity(System.String cdaId):base("CrewDebriefingActionEntity")
		{
			InitClassEmpty(null, null);
			CdaId = cdaId;
		}
		
		public CrewDebriefingActionEntity(System.String cdaId, IValidator validator):base("CrewDebriefingActionEntity")
		{
			InitClassEmpty(validator, null);
			CdaId = cdaId;
		}

		/// <remarks>For usage detailed documentation, see: http://www.llblgen.com/documentation/4.2/LLBLGen%20Pro%20Runtime%20Library%20Reference/frames.htm?page=SD.LLBLGen.Pro.ORMFramework~SD.LLBLGen.Pro.ORMSupportClasses.SerializationInfoExtensions_M_SetType_1.htm</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDebriefingActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContactType = (CrewContactTypeEntity)info.GetValue("_crewContactType", typeof(CrewContactTypeEntity));
				if(_crewContactType!=null)
				{
					((IEntityCore)_crewContactType).AfterSave += OnEntityAfterSave;
				}
				
				_crewDebriefing = (CrewDebriefingEntity)info.GetValue("_crewDebriefing", typeof(CrewDebriefingEntity));
				if(_crewDebriefing!=null)
				{
					((IEntityCore)_crewDebriefing).AfterSave += OnEntityAfterSave;
				}

				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Changes the value of the foreign key fields participating in the related entity 'CrewContactType'</summary>
		/// <param name="fieldIndex">Value of Field Index that has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CrewDebriefingActionFieldIndex)fieldIndex)
			{
				case CrewDebriefingActionFieldIndex.CccId:
					DesetupSyncCrewContactType(true, false);
					break;
				case CrewDebriefingActionFieldIndex.CdbId:
					DesetupSyncCrewDebriefing(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the bucket specified with the entity to sync.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to sync tot he referenced entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContactType":
					CrewContactType = (CrewContactTypeEntity)entity;
					break;
				case "CrewDebriefing":
					CrewDebriefing = (CrewDebriefingEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);	
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the given type.</summary>
		/// <param name="typeOfField">The type of field with which this entity has to have a relation.</param>
		/// <returns>Empty set if there is no such relation, otherwise a set of one or more relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a field with the given fieldname.</summary>
		/// <param name="typeOfField">The type of field with which this entity has to have a relation.</param>
		/// <returns>Empty set if there is no such relation, otherwise a set of one or more relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactType":
					toReturn.Add(Relations.CrewContactTypeEntityUsingCccId);
					break;
				case "CrewDebriefing":
					toReturn.Add(Relations.CrewDebriefingEntityUsingCdbId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// returns if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null if to check whether there are any single sided relations</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the the passed in entity instance is not of the correct type for the
		/// property an error is thrown.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">Name of the related entity property to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactType":
					SetupSyncCrewContactType(relatedEntity);
					break;
				case "CrewDebriefing":
					SetupSyncCrewDebriefing(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property value which matches with the instance passed. If there is no match, nothing is set.</summary>
		/// <param name="relatedEntity">The related entity instance which value has to be unset from it's corresponding field, or from an EntityCollection it's held in.</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactType":
					DesetupSyncCrewContactType(false, true);
					break;
				case "CrewDebriefing":
					DesetupSyncCrewDebriefing(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, that is, entities for which this entity has a valid field set to be saved in their succeeding transaction. </summary>
		/// <returns>All IEntity2 instances which are below this entity in saving hierarchy</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, that is entities which have a valid field set to the value of a field of this entity
		/// which is mandatory and which have to be saved after this entity did save.</summary>
		/// <returns>All IEntity2 instances which are above this entity in saving hierarchy</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContactType!=null)
			{
				toReturn.Add(_crewContactType);
			}
			if(_crewDebriefing!=null)
			{
				toReturn.Add(_crewDebriefing);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. </summary>
		/// <returns>All IEntityCollection2 objects which were referenced by code of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object when it is decided it is to be serialized. Inheriting classes should call this 
		/// method, as it is the one performing the actual serialization.</summary>
		/// <remarks>For usage detailed documentation, see: http://www.llblgen.com/documentation/4.2/LLBLGen%20Pro%20Runtime%20Library%20Reference/frames.htm?page=SD.LLBLGen.Pro.ORMFramework~SD.LLBLGen.Pro.ORMSupportClasses.SerializationInfoExtensions_M_SetType_1.htm</remarks>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewContactType", (!this.MarkedForDeletion?_crewContactType:null));
				info.AddValue("_crewDebriefing", (!this.MarkedForDeletion?_crewDebriefing:null));
			}

			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all relations of the CrewDebriefingActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The entities are added to the list with their public name, e.g. CustomerEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDebriefingActionRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entity of type 'CrewContactTypeEntity' which is related to this entity with the relation 'FK_XR_Crew_ContactType_CrewDebriefingActions'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactTypeFields.CccId, null, ComparisonOperator.Equal, this.CccId));
			return bucket;
		}
				
		/// <summary> Retrieves the related entity of type 'CrewDebriefingEntity' which is related to this entity with the relation 'FK_PM_Debriefing_Action_CrewDebriefing'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefing()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDebriefingFields.CdbId, null, ComparisonOperator.Equal, this.CdbId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingActionEntityFactory));
		}

		/// <summary>Adds the member collections which are marked as dirty to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add the dirty member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has dirty collections set which have to be saved through a recursive save action</summary>
		/// <returns>
		/// 	<br>true if one or more collections have to saved recursively</br>
		/// 	<br>false otherwise.</br>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections() ||
				false;
		}

		/// <summary>Creates the member entity collections queue. These are entity collections which are mapped onto relations this entity doesn't have a direct reference
		/// to but for which we hold in memory already some entities, so recursive fetch has to continue for these entities. For example, for a CustomerEntity which has
		/// been fetched with a bucket with relations included from CustomerEntity to Orders and Order to OrderDetails, which has therefore the members OrderCollection and 
		/// OrderDetailsCollection filled with entities fetched from that recursive query. These collections are indirect members, so member collections of FK fields in 
		/// entities in the OrderCollection, and in OrderDetailsEntity entities in the OrderDetailsCollection are part of this queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a new Dictionary instance which is used to store related data for this entity in, e.g. because a field of this entity was a fieldcompare field and
		/// an external field was mapped onto it. This related data can be inspected by the developer to enchance quality of the code in e.g. event handlers.</summary>
		/// <returns>Filled Dictionary instance if data is avaiable, otherwise an empty Dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactType", _crewContactType);
			toReturn.Add("CrewDebriefing", _crewDebriefing);
			return toReturn;
		}		
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use in the DTO classes</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewContactType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContactType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewContactType, new PropertyChangedEventHandler(OnCrewContactTypePropertyChanged), "CrewContactType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingActionRelations.CrewContactTypeEntityUsingCccIdStatic, true, signalRelatedEntity, "CrewDebriefingActions", resetFKFields, new int[] { (int)CrewDebriefingActionFieldIndex.CccId } );		
			_crewContactType = null;
		}

		/// <summary>setups the sync logic for member _crewContactType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityCrewContactType</param>
		private void SetupSyncCrewContactType(IEntityCore relatedEntity)
		{
			if(_crewContactType!=relatedEntity)
			{
				DesetupSyncCrewContactType(true, true);
				_crewContactType = (CrewContactTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewContactType, new PropertyChangedEventHandler(OnCrewContactTypePropertyChanged), "CrewContactType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingActionRelations.CrewContactTypeEntityUsingCccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in connected entities.</summary>
		/// <param name="sender"> Entity of Type CrewContactTypeEntity fired event.</param>
		/// <param name="e">Event args</param>
		private void OnCrewContactTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}		
		}

		/// <summary>Removes the sync logic for member _crewDebriefing</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDebriefing(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDebriefing, new PropertyChangedEventHandler(OnCrewDebriefingPropertyChanged), "CrewDebriefing", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingActionRelations.CrewDebriefingEntityUsingCdbIdStatic, true, signalRelatedEntity, "CrewDebriefingActions", resetFKFields, new int[] { (int)CrewDebriefingActionFieldIndex.CdbId } );		
			_crewDebriefing = null;
		}

		/// <summary>setups the sync logic for member _crewDebriefing</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityCrewDebriefing</param>
		private void SetupSyncCrewDebriefing(IEntityCore relatedEntity)
		{
			if(_crewDebriefing!=relatedEntity)
			{
				DesetupSyncCrewDebriefing(true, true);
				_crewDebriefing = (CrewDebriefingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDebriefing, new PropertyChangedEventHandler(OnCrewDebriefingPropertyChanged), "CrewDebriefing", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDebriefingActionRelations.CrewDebriefingEntityUsingCdbIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in connected entities.</summary>
		/// <param name="sender"> Entity of Type CrewDebriefingEntity fired event.</param>
		/// <param name="e">Event args</param>
		private void OnCrewDebriefingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}		
		}





		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDebriefingActionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		/// <summary>Gets a new instance of the relations class of this entity</summary>
		public static CrewDebriefingActionRelations Relations { get { return new CrewDebriefingActionRelations(); } }
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified. Clone it first if you have to extend the contents.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary>Returns a new, empty entity collection for the entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactTypeEntity, 0, null, null, null, null, "CrewContactType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}		}
		/// <summary>Returns a new, empty entity collection for the entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefing
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDebriefing")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingActionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, 0, null, null, null, null, "CrewDebriefing", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}		}
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string,string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified. Clone it first if you have to extend the contents.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }



		/// <summary> The CccId property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.String CccId
		{
			get { return (string)GetValue((int)CrewDebriefingActionFieldIndex.CccId, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CccId, value); }
		}

		/// <summary> The CdaCancelled property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.Boolean CdaCancelled
		{
			get { return (bool)GetValue((int)CrewDebriefingActionFieldIndex.CdaCancelled, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaCancelled, value); }
		}

		/// <summary> The CdaCreatedBy property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.String CdaCreatedBy
		{
			get { return (string)GetValue((int)CrewDebriefingActionFieldIndex.CdaCreatedBy, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaCreatedBy, value); }
		}

		/// <summary> The CdaCreatedOn property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.DateTime CdaCreatedOn
		{
			get { return (DateTime)GetValue((int)CrewDebriefingActionFieldIndex.CdaCreatedOn, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaCreatedOn, value); }
		}

		/// <summary> The CdaId property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.String CdaId
		{
			get { return (string)GetValue((int)CrewDebriefingActionFieldIndex.CdaId, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaId, value); }
		}

		/// <summary> The CdaUpdatedBy property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.String CdaUpdatedBy
		{
			get { return (string)GetValue((int)CrewDebriefingActionFieldIndex.CdaUpdatedBy, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaUpdatedBy, value); }
		}

		/// <summary> The CdaUpdatedOn property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.DateTime CdaUpdatedOn
		{
			get { return (DateTime)GetValue((int)CrewDebriefingActionFieldIndex.CdaUpdatedOn, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdaUpdatedOn, value); }
		}

		/// <summary> The CdbId property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.String CdbId
		{
			get { return (string)GetValue((int)CrewDebriefingActionFieldIndex.CdbId, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.CdbId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewDebriefingAction<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDebriefingActionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDebriefingActionFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'CrewContactTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Many-to-one relation with CrewContactType.</summary>
		[Browsable(false)]
		public virtual CrewContactTypeEntity CrewContactType
		{
			get	{ return _crewContactType; }
			set { if(this.IsDeserializing) { SetupSyncCrewContactType(value);} else { SetSingleRelatedEntityNavigator(value, "CrewDebriefingActions", "CrewContactType", _crewContactType, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewDebriefingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Many-to-one relation with CrewDebriefing.</summary>
		[Browsable(false)]
		public virtual CrewDebriefingEntity CrewDebriefing
		{
			get	{ return _crewDebriefing; }
			set { if(this.IsDeserializing) { SetupSyncCrewDebriefing(value);} else { SetSingleRelatedEntityNavigator(value, "CrewDebriefingActions", "CrewDebriefing", _crewDebriefing, true); } }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <remarks>Meant for internal use.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		/// <remarks>Meant for internal use.</remarks>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Property for accessing the value of the TypeDefinition of this entity class.</summary>
		/// <remarks>For internal use only</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingActionEntity; }
		}

		/// <summary>Called when initialization of the entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}





	#region Validation

		public event System.EventHandler ValidationChanged;


		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Execute function that uses Entity items to validate data and return an error message
				var errorMessage = rule.Value();                
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            

            return IsValidEntity;
        }


		private void SetAuditFields()
		{			
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if(context.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = context.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = context.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
		{			
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing) SetAuditFields();
			if (!ValidateThis())
			{				
				var sErrors = new StringBuilder();
				{
					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var item in DataErrorInfoErrorsPerField)
						{							
							sErrors.Append(Environment.NewLine);
							sErrors.Append(item.Value);
						}
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sErrors.ToString(), this);
			}
			//Trigger Identifier Generation
			if(IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (idService.IsEvraToStandardIdentifier(this))
                            {
                                var pk = idService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
					}
				}
			}
		}	

		public static class MemberNames
		{
			public static readonly string CrewContactType = "CrewContactType";
			public static readonly string CrewDebriefing = "CrewDebriefing";
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	#endregion
}
}
