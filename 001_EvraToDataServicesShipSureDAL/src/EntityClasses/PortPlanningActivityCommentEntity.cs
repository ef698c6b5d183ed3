using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PortPlanningActivityComment'.<br/><br/></summary>
	[Serializable]
	public class PortPlanningActivityCommentEntity : CommonEntityBase
	{
		private POSPortPlanningActivityEntity _pOSPortPlanningActivity;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The custom property maps are built once per type, before any instance exists, and are
		/// shared by all instances.
		/// </summary>
		static PortPlanningActivityCommentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PortPlanningActivityCommentEntity"/> class.</summary>
		public PortPlanningActivityCommentEntity()
			: base("PortPlanningActivityCommentEntity")
		{
			// Empty construction: new fields and no validator, as for a brand new entity.
			InitClassEmpty(null, null);
		}
		

	
		/// <summary>Initializes a new instance of the <see cref="PortPlanningActivityCommentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortPlanningActivityCommentEntity(IEntityFields2 fields)
			: base("PortPlanningActivityCommentEntity")
		{
			InitClassEmpty(null, fields);
		}
		

		
		/// <summary>Initializes a new instance of the <see cref="PortPlanningActivityCommentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PortPlanningActivityCommentEntity</param>
		public PortPlanningActivityCommentEntity(IValidator validator)
			: base("PortPlanningActivityCommentEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="PortPlanningActivityCommentEntity"/> class.</summary>
		/// <param name="ppcId">PK value for PortPlanningActivityComment which data should be fetched into this PortPlanningActivityComment object</param>
		public PortPlanningActivityCommentEntity(System.String ppcId)
			: base("PortPlanningActivityCommentEntity")
		{
			// Setting PpcId marks the key for a later fetch. The entity is not loaded here.
			InitClassEmpty(null, null);
			this.PpcId = ppcId;

		}

		/// <summary>Initializes a new instance of the <see cref="PortPlanningActivityCommentEntity"/> class.</summary>
		/// <param name="ppcId">PK value for PortPlanningActivityComment which data should be fetched into this PortPlanningActivityComment object</param>
		/// <param name="validator">The custom validator object for this PortPlanningActivityCommentEntity</param>
		public PortPlanningActivityCommentEntity(System.String ppcId, IValidator validator)
			: base("PortPlanningActivityCommentEntity")
		{
			InitClassEmpty(validator, null);
			this.PpcId = ppcId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortPlanningActivityCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run for this constructor path, so the rule map is created
			// again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written (see GetObjectData), so
			// nothing is read back and no handlers are attached.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pOSPortPlanningActivity = (POSPortPlanningActivityEntity)info.GetValue("_pOSPortPlanningActivity", typeof(POSPortPlanningActivityEntity));
				if(_pOSPortPlanningActivity!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// kept across deserialization.
					_pOSPortPlanningActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after the related entities are restored, so the graph is fixed up
				// with both navigators in place.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value directly drops the matching navigator, without
			// resetting the field just set, so the object link cannot disagree with the new id.
			switch((PortPlanningActivityCommentFieldIndex)fieldIndex)
			{
				case PortPlanningActivityCommentFieldIndex.PpaId:
					DesetupSyncPOSPortPlanningActivity(true, false);
					break;
				case PortPlanningActivityCommentFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "POSPortPlanningActivity":
					POSPortPlanningActivity = (POSPortPlanningActivityEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations which contain overlapping PK and FK fields</summary>
		/// <param name="fieldName">Name of field for which to get the relation(s)</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations which contain overlapping PK and FK fields</summary>
		/// <param name="fieldName">Name of field for which to get the relation(s)</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection, not null. The prefetch paths index
			// [0] and need the name to match a case here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "POSPortPlanningActivity":
					toReturn.Add(PortPlanningActivityCommentEntity.Relations.POSPortPlanningActivityEntityUsingPpaId);
					break;
				case "Vessel":
					toReturn.Add(PortPlanningActivityCommentEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether the relations collection may contain relations which point the nav prop identified by the propertyName to this entity (which fetched it)</summary>
		/// <param name="propertyName">name of the property of the nav prop on this entity</param>
		/// <returns>The result of the base check; for a null property name also true if this entity has one-way relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so for a null name the result is the base
			// check alone.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "POSPortPlanningActivity":
					SetupSyncPOSPortPlanningActivity(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "POSPortPlanningActivity":
					DesetupSyncPOSPortPlanningActivity(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on, when doing a recursive save. </summary>
		/// <returns>List with entities this entity depends on, save before save of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on the current entity, when doing a recursive save</summary>
		/// <returns>List with entities this entity depends on, save after the save of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The activity and vessel are listed as saved after this entity in a recursive save,
			// and nothing is listed as saved before it.
			var toReturn = new List<IEntity2>();
			if(_pOSPortPlanningActivity!=null)
			{
				toReturn.Add(_pOSPortPlanningActivity);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary>Gets all related data objects</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities to the serialization info, unless fast serialization is used, and then serializes the base data.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so deleted
				// records do not carry their graph through serialization.
				info.AddValue("_pOSPortPlanningActivity", (!this.MarkedForDeletion?_pOSPortPlanningActivity:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PortPlanningActivityCommentRelations().GetAllRelations();
		}

		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fill the POSPortPlanningActivity property using a LLBLGenProDataAccessAdapter instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this comment's PpaId. If PpaId is null, the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSPortPlanningActivityFields.PpaId, null, ComparisonOperator.Equal, this.PpaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fill the Vessel property using a LLBLGenProDataAccessAdapter instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity's type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortPlanningActivityCommentEntityFactory));
		}

		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Finds the member entity collection from the sub queue recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if populated member collections were found, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections.</summary>
		/// <param name="collectionsQueue">The queue to enqueue found members with.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related entities of this entity, keyed by the name of the property holding them.</summary>
		/// <returns>Dictionary with the related entities of this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("POSPortPlanningActivity", _pOSPortPlanningActivity);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}



		/// <summary>Performs dependency injection to set dependent properties in this object. 
		/// - designed for populated objects derived from DAL</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty map. A lookup by field name therefore finds an entry even
			// when no custom property is defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _pOSPortPlanningActivity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPOSPortPlanningActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and removes this comment from the activity's
			// "PortPlanningActivityComments" side. The flags decide whether that side is signalled
			// and whether PpaId is cleared.
			this.PerformDesetupSyncRelatedEntity(_pOSPortPlanningActivity, new PropertyChangedEventHandler(OnPOSPortPlanningActivityPropertyChanged), "POSPortPlanningActivity", StaticPortPlanningActivityCommentRelations.POSPortPlanningActivityEntityUsingPpaIdStatic, true, signalRelatedEntity, "PortPlanningActivityComments", resetFKFields, new int[] { (int)PortPlanningActivityCommentFieldIndex.PpaId });
			_pOSPortPlanningActivity = null;
		}

		/// <summary> setups the sync logic for member _pOSPortPlanningActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPOSPortPlanningActivity(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This avoids tearing down and rebuilding
			// the sync, which would reset the PpaId foreign key.
			if(_pOSPortPlanningActivity!=relatedEntity)
			{
				// The old link is removed first, with notification and foreign key reset, before
				// the new entity is attached. This keeps the old activity's
				// "PortPlanningActivityComments" collection from still holding this comment.
				DesetupSyncPOSPortPlanningActivity(true, true);
				_pOSPortPlanningActivity = (POSPortPlanningActivityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pOSPortPlanningActivity, new PropertyChangedEventHandler(OnPOSPortPlanningActivityPropertyChanged), "POSPortPlanningActivity", StaticPortPlanningActivityCommentRelations.POSPortPlanningActivityEntityUsingPpaIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPOSPortPlanningActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticPortPlanningActivityCommentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PortPlanningActivityComments", resetFKFields, new int[] { (int)PortPlanningActivityCommentFieldIndex.VesId });
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same identity guard as for the activity. Setting the same vessel again leaves VesId
			// untouched.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticPortPlanningActivityCommentRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PortPlanningActivityCommentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given. New ones are created only when none
			// are supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns a new relations object for this entity type.</summary>
		public static PortPlanningActivityCommentRelations Relations
		{
			// A new relations object is returned on each access, so callers may not rely on
			// getting the same instance.
			get	{ return new PortPlanningActivityCommentRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path to use for this entity when fetching a graph which uses related entity POSPortPlanningActivity</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivity
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(POSPortPlanningActivityEntityFactory))),				(IEntityRelation)GetRelationsForField("POSPortPlanningActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortPlanningActivityCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the prefetch path to use for this entity when fetching a graph which uses related entity Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),				(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortPlanningActivityCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a collection containing the custom properties of the type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get				{ return CustomProperties;}
		}

		/// <summary>Gets all fields' custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get				{ return _fieldsCustomProperties;}
		}

		/// <summary>Gets a collection containing the fields' custom properties of the type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get				{ return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets value of PpaId </summary>
		public virtual System.String PpaId
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.PpaId, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpaId, value); }
		}
		/// <summary>Gets / sets value of PpcComment </summary>
		public virtual System.String PpcComment
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcComment, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcComment, value); }
		}
		/// <summary>Gets / sets value of PpcCreatedBy </summary>
		public virtual System.String PpcCreatedBy
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcCreatedBy, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcCreatedBy, value); }
		}
		/// <summary>Gets / sets value of PpcCreatedOn </summary>
		public virtual System.DateTime PpcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcCreatedOn, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcCreatedOn, value); }
		}
		/// <summary>Gets / sets value of PpcDeleted </summary>
		public virtual System.Boolean PpcDeleted
		{
			get { return (System.Boolean)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcDeleted, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcDeleted, value); }
		}
		/// <summary>Gets / sets value of PpcId </summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcId, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcId, value); }
		}
		/// <summary>Gets / sets value of PpcUpdatedBy </summary>
		public virtual System.String PpcUpdatedBy
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcUpdatedBy, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcUpdatedBy, value); }
		}
		/// <summary>Gets / sets value of PpcUpdatedOn </summary>
		public virtual System.DateTime PpcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PortPlanningActivityCommentFieldIndex.PpcUpdatedOn, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.PpcUpdatedOn, value); }
		}
		/// <summary>Gets / sets value of Rowguid </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PortPlanningActivityCommentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets value of VesId </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PortPlanningActivityCommentFieldIndex.VesId, true); }
			set	{ SetValue((int)PortPlanningActivityCommentFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'POSPortPlanningActivityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual POSPortPlanningActivityEntity POSPortPlanningActivity
		{
			get { return _pOSPortPlanningActivity; }
			// During deserialization the sync is wired directly. Otherwise the navigator setter
			// also keeps the activity's "PortPlanningActivityComments" collection in step.
			set { if(this.IsDeserializing) { SetupSyncPOSPortPlanningActivity(value);} else {SetSingleRelatedEntityNavigator(value, "PortPlanningActivityComments", "POSPortPlanningActivity", _pOSPortPlanningActivity, true); }}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same split as the activity navigator, keeping the vessel's
			// "PortPlanningActivityComments" collection in step.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "PortPlanningActivityComments", "Vessel", _vessel, true); }}
		}

		/// <summary>Gets the hierarchy type of this entity, which is a value of the InheritanceHierarchyType enum. This property always returns InheritanceHierarchyType.None for
		/// entity types which aren't in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance structure, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Gets the type of the entity, as a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortPlanningActivityCommentEntity; }
		}

		#endregion
		
		#region OnInitialized/Validation

		/// <summary>
		/// Method which is called when the InitializedState of the object changes to Initialized. 
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Represents an event which propagates an entity level validation change
		/// Cannot be exposed in auto-generated or static entity classes due to interface limitation
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property accessable by partial class, to set and flag entity validation state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validation with the same outcome raises no event.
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
		/// Validation method to evaluate ruls and set appropriate error objects per rule
		/// </summary>
		public bool ValidateThis()
		{
			// Rules are keyed by field name. Each returns an error text, or null or empty when the
			// rule passes. A failing rule sets that field's error and raises PropertyChanged so
			// bound views refresh.
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();
				// A passing rule does not clear an earlier error on its field, so errors set
				// elsewhere also count against validity below.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// The entity is valid only when no field holds an error. A null error map counts as no
			// errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields depending on updated values
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on each save, so a ServiceLocator must be configured
			// before any entity is saved, even if it has no audit fields.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so PpcCreatedBy, PpcCreatedOn, PpcUpdatedBy and
			// PpcUpdatedOn are all caught. Any field added later with one of these endings is
			// overwritten too.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{		
				// Creator fields are set only on new records, so updates never change who created
				// the row. A null current user id leaves the field as it was.
				if (this.IsNew 
					&& fieldName.EndsWith("CreatedBy")
					&& userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("CreatedOn") && this.IsNew)
				{
					// The local time (DateTime.Now) is stored, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// The updater and update time are written on every save, inserts included. A new
				// record therefore starts with matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy")
					&& userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Property to enable the calling API to disable auto updating of audit fields, defaults to false
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method that runs just before the Entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, all four audit fields keep whatever the caller set,
			// including on new records.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that check the creator,
			// updater or timestamps see the values about to be saved.
			if (!ValidateThis())
			{
				// All field errors are joined, one per line, into the exception message. For
				// errors "A" and "B" the text ends with a newline, a newline, "A", a newline, "B".
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var current in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(current.Value);
					}
				}
				// Throwing here aborts the save, and the entity is passed to the exception so
				// callers can read the per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation comes last, so a record that fails validation throws before it takes
			// a key.
			if (this.IsNew)
			{
				// A key is generated only for a single string key that is still null. A
				// caller-supplied PpcId, including an empty string, is kept as is.
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(System.String)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard key format. If
					// it does not, the key stays null and the save goes on without one.
					if (keyGenerator.IsEvraToStandardIdentifier(this))
					{
						var keyValue = keyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = keyValue;
					}
				}
			}
		}

		/// <summary>
		/// Lets other code flag an error on this entity's field from outside, with the same refresh
		/// notification a failing rule gives.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	#endregion

		public static class MemberNames
		{
			/// <summary>
			/// Navigator names as strings, matching the cases used by the relation and prefetch
			/// switches above.
			/// </summary>
			public static readonly string POSPortPlanningActivity = "POSPortPlanningActivity";
			public static readonly string Vessel = "Vessel";
		}
	}

}
