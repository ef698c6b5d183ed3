using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselPerformanceTrialSeaConditionDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselPerformanceTrialSeaConditionDetailEntity : CommonEntityBase
	{
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup1;
		private VesselPerformanceTrialLoadPointDetailEntity _vesselPerformanceTrialLoadPointDetail;

	
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;
		#endregion
	
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes is constructed. </summary>
		static VesselPerformanceTrialSeaConditionDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
#region Validation members

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

#endregion

		/// <summary> CTor</summary>
		public VesselPerformanceTrialSeaConditionDetailEntity() : base("VesselPerformanceTrialSeaConditionDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields are directly used and becoming part of this instance, and are not copied.</param>
		public VesselPerformanceTrialSeaConditionDetailEntity(IEntityFields2 fields) : base("VesselPerformanceTrialSeaConditionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialSeaConditionDetailEntity</param>
		public VesselPerformanceTrialSeaConditionDetailEntity(IValidator validator) : base("VesselPerformanceTrialSeaConditionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="tscId">PK value for VesselPerformanceTrialSeaConditionDetail which data should be fetched into this VesselPerformanceTrialSeaConditionDetail object</param>
		public VesselPerformanceTrialSeaConditionDetailEntity(System.String tscId) : base("VesselPerformanceTrialSeaConditionDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched here, loading the rest is done by a separate
			// fetch.
			this.TscId = tscId;
		}

		/// <summary> CTor</summary>
		/// <param name="tscId">PK value for VesselPerformanceTrialSeaConditionDetail which data should be fetched into this VesselPerformanceTrialSeaConditionDetail object</param>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialSeaConditionDetailEntity</param>
		public VesselPerformanceTrialSeaConditionDetailEntity(System.String tscId, IValidator validator) : base("VesselPerformanceTrialSeaConditionDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.TscId = tscId;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPerformanceTrialSeaConditionDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, so it is rebuilt empty here; any rules
			// registered before serialization are lost on the deserialized copy.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are written to the stream only when optimization is not Fast, so
			// they are read back under the same condition; the two sides must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup1", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup1!=null)
				{
					// The AfterSave subscription is an event handler and is not restored by
					// deserialization, so it is re-attached to each related entity that came back
					// non-null.
					_vesselPerformanceTrialAttributesLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)info.GetValue("_vesselPerformanceTrialLoadPointDetail", typeof(VesselPerformanceTrialLoadPointDetailEntity));
				if(_vesselPerformanceTrialLoadPointDetail!=null)
				{
					_vesselPerformanceTrialLoadPointDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after both related entities are restored so that it sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a property is set to null.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting a foreign key field to null breaks the link to the matching related entity;
			// the related entity is told, but the FK field itself is not reset again since it is
			// the field being changed.
			switch((VesselPerformanceTrialSeaConditionDetailFieldIndex)fieldIndex)
			{
				case VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId:
					DesetupSyncVesselPerformanceTrialLoadPointDetail(true, false);
					break;
				case VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName:
					DesetupSyncVesselPerformanceTrialAttributesLookup1(true, false);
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
				case "VesselPerformanceTrialAttributesLookup1":
					VesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					VesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity type has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to test</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets relations the entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field to test</param>
		/// <returns>RelationCollection with the relations out of the hierarchy tree this entity is part of, which target the entity of the entity; an empty collection otherwise</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			// An unknown field name returns an empty collection rather than null.
			switch(fieldName)
			{
				case "VesselPerformanceTrialAttributesLookup1":
					relations.Add(VesselPerformanceTrialSeaConditionDetailEntity.Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionName);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					relations.Add(VesselPerformanceTrialSeaConditionDetailEntity.Relations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Checks dependency setting and if requested, will raises the NotDependedOnRemovalOfNavigatorEntity method with the active/set entity and the affected field</summary>
		/// <param name="propertyName">Name of the property to checkOneWayRelations for</param>
		/// <returns>true if the one way relation dependency was broken and if a notification was performed. False otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesActionExecuted=0;
			switch(propertyName)
			{
				default:
					return numberOfTimesActionExecuted > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the relatedEntity specified for the fieldname fieldName after an store. since some store actions can overwrite FK fields,
		/// this method will reapply FK information after the save.</summary>
		/// <param name="relatedEntity">the related entity to set</param>
		/// <param name="fieldName">field name in the entity where the related entity has to be set to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrialAttributesLookup1":
					SetupSyncVesselPerformanceTrialAttributesLookup1(relatedEntity);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					SetupSyncVesselPerformanceTrialLoadPointDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity specified from the field specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">field name in the entity where the related entity has to be removed from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.  only used by set-routine to prevent 
		/// recursive call of itself</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrialAttributesLookup1":
					// The related side already started this removal, so it is not signalled back,
					// which would recurse; the FK field is reset instead.
					DesetupSyncVesselPerformanceTrialAttributesLookup1(false, true);
					break;
				case "VesselPerformanceTrialLoadPointDetail":
					DesetupSyncVesselPerformanceTrialLoadPointDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Determines whether this entity is dependent on the passed entity type (on which field and which entity instance). Is used when an entity is deleted so the
		/// system can check whether a delete will result in a 'hanging' unrelated entity.</summary>
		/// <returns>A list of IEntity2 instances which are depending on this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the related entities this entity depends on.</summary>
		/// <returns>A list of IEntity2 instances on which this instance depends</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_vesselPerformanceTrialAttributesLookup1!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup1);
			}
			if(_vesselPerformanceTrialLoadPointDetail!=null)
			{
				toReturn.Add(_vesselPerformanceTrialLoadPointDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a List with all member Entity and Collection variables</summary>
		/// <returns>List with IEntityCollection2 and IEntity2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		
		/// <summary>Serializes the contents of this object into the passed serialization info object. The class name is serialized with key "ClassName"</summary>
		/// <param name="info">The Serialization info instance which will contain the object data when serialized</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null in place of its related entities,
				// so the deserialized copy comes back without them.
				info.AddValue("_vesselPerformanceTrialAttributesLookup1", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup1:null));
				info.AddValue("_vesselPerformanceTrialLoadPointDetail", (!this.MarkedForDeletion?_vesselPerformanceTrialLoadPointDetail:null));
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPerformanceTrialSeaConditionDetailRelations().GetAllRelations();
		}
	

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselPerformanceTrialAttributesLookup'</summary>
		/// <returns>A RelationPredicateBucket with the filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares the lookup key with TalIdSeaConditionName, the foreign key for
			// this relation, not with TalIdSeaConditionLookup.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdSeaConditionName));
			return bucket;
		}


		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselPerformanceTrialLoadPointDetail'</summary>
		/// <returns>A RelationPredicateBucket with the filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialLoadPointDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialLoadPointDetailFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects related to this entity. Is used for authorization functionality.</summary>
		/// <returns>The IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialSeaConditionDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselPerformanceTrialAttributesLookup1", _vesselPerformanceTrialAttributesLookup1);
			toReturn.Add("VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table; the names must match the entity's field names, and a
			// duplicate name would make Add throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdSeaConditionLookup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdSeaConditionName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TscDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TscSeaConditionValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TscUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TscUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vesselPerformanceTrialAttributesLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup1, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup1PropertyChanged ), "VesselPerformanceTrialAttributesLookup1", StaticVesselPerformanceTrialSeaConditionDetailRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionNameStatic, true, signalRelatedEntity, "VesselPerformanceTrialSeaConditionDetails1", resetFKFields, new int[] { (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName } );
			_vesselPerformanceTrialAttributesLookup1 = null;
		}

		/// <summary> Setup the sync logic for member _vesselPerformanceTrialAttributesLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup1(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is removed and its
			// FK fields reset before the new entity is attached.
			if(_vesselPerformanceTrialAttributesLookup1!=relatedEntity)
			{
				DesetupSyncVesselPerformanceTrialAttributesLookup1(true, true);
				_vesselPerformanceTrialAttributesLookup1 = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup1, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup1PropertyChanged ), "VesselPerformanceTrialAttributesLookup1", StaticVesselPerformanceTrialSeaConditionDetailRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdSeaConditionNameStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPerformanceTrialAttributesLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselPerformanceTrialLoadPointDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialLoadPointDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", StaticVesselPerformanceTrialSeaConditionDetailRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, signalRelatedEntity, "VesselPerformanceTrialSeaConditionDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId } );
			_vesselPerformanceTrialLoadPointDetail = null;
		}

		/// <summary> Setup the sync logic for member _vesselPerformanceTrialLoadPointDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialLoadPointDetail(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialLoadPointDetail!=relatedEntity)
			{
				DesetupSyncVesselPerformanceTrialLoadPointDetail(true, true);
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", StaticVesselPerformanceTrialSeaConditionDetailRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPerformanceTrialLoadPointDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialSeaConditionDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given, not copied, so the caller must not share them
			// with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	
		#region Class Property Declarations
		/// <summary> Returns the relations object with which this entity is related to other entities. Used by the relation collection member property for
		/// lazy loading.</summary>
		public static VesselPerformanceTrialSeaConditionDetailRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new VesselPerformanceTrialSeaConditionDetailRelations(); }
		}

		/// <summary>Returns the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup1
		{
			// Index 0 is taken without a check, so the field name here must match a case in
			// GetRelationsForField or the empty collection makes this getter throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialSeaConditionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialLoadPointDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialLoadPointDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialLoadPointDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialSeaConditionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialLoadPointDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties for this entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of a field of this entity instance, identified by the fieldname</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The LpdId property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.String LpdId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId, value); }
		}


		/// <summary>The Rowguid property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.Rowguid, value); }
		}


		/// <summary>The TalIdSeaConditionLookup property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.String TalIdSeaConditionLookup
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionLookup, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionLookup, value); }
		}


		/// <summary>The TalIdSeaConditionName property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.String TalIdSeaConditionName
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName, value); }
		}


		/// <summary>The TscDeleted property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> TscDeleted
		{
			// Nullable fields are read with false as the second argument, unlike the non-nullable
			// ones, so an unset value comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscDeleted, false); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscDeleted, value); }
		}


		/// <summary>The TscId property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.String TscId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscId, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscId, value); }
		}


		/// <summary>The TscSeaConditionValue property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual Nullable<System.Decimal> TscSeaConditionValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscSeaConditionValue, false); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscSeaConditionValue, value); }
		}


		/// <summary>The TscUpdatedBy property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual System.String TscUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedBy, true); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedBy, value); }
		}


		/// <summary>The TscUpdatedOn property of the Entity VesselPerformanceTrialSeaConditionDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> TscUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedOn, false); }
			set	{ SetValue((int)VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup1
		{
			get { return _vesselPerformanceTrialAttributesLookup1; }
			// While deserializing the sync is set up directly, skipping navigator handling that
			// would notify the related side, since both sides of the graph are being restored at
			// once.
			set { if(this.IsDeserializing)
					{
						SetupSyncVesselPerformanceTrialAttributesLookup1(value);
					}
					else
					{
						// The first name is the collection on the lookup entity that holds this
						// entity; it must match the name used in
						// DesetupSyncVesselPerformanceTrialAttributesLookup1.
						SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialSeaConditionDetails1", "VesselPerformanceTrialAttributesLookup1", _vesselPerformanceTrialAttributesLookup1, true);
					}
				}
		}
	
		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialLoadPointDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialLoadPointDetailEntity VesselPerformanceTrialLoadPointDetail
		{
			get { return _vesselPerformanceTrialLoadPointDetail; }
			set { if(this.IsDeserializing)
					{
						SetupSyncVesselPerformanceTrialLoadPointDetail(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialSeaConditionDetails", "VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail, true);
					}
				}
		}

		/// <summary>Gets an indication whether the actual Entity object is a subtype of another Entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialSeaConditionDetailEntity; }
		}

		#endregion
		#region Custom Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary> Called when initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid entity.</summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validation with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					// raise the validation event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Method that validates this entity.
		/// </summary>
		public bool ValidateThis()
		{
			// With no rules registered this loop does nothing and the result depends only on
			// errors already recorded on the fields.
			foreach (var item in _validationRules)
			{
				var errors = item.Value.Invoke();
				if (!string.IsNullOrEmpty(errors))
				{
					// Rules that return null or empty clear nothing; an error recorded earlier for
					// the same field stays until it is removed elsewhere.
					SetEntityFieldError(item.Key, errors, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged from all field errors present, not only those raised by the rules
			// above, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Method that sets entity field Audit properties.
		/// </summary>
		private void SetAuditFields()
		{
			// retrieve the current user
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// update the fields that are audit related
			foreach (string fieldName in Fields.GetFieldNames())
			{
                // audit fields, created on created by
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The current user is fetched again for each matching field; when its
                        // UserId is null the field keeps its existing value instead of being
                        // overwritten with null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    // Created stamps are written only while the entity is new; this entity
                    // declares no field ending in CreatedBy or CreatedOn, so for it these branches
                    // match nothing.
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is written, not UTC, so stored stamps
                        // depend on the clock and zone of the machine that saves.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
				// audit fields, updated on updated by
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				// Matching is by name suffix, so any field whose name ends in UpdatedOn, here
				// TscUpdatedOn, is stamped on every save, new or existing.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Property that determines if a call to SetAuditFields should be made before saving the entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Audit stamping runs before validation, so the stamped UpdatedBy and UpdatedOn values
            // are already in place when the validation rules run.
            if (!ByPassAutoAuditing)
            {
                // invoke the setting of audit fields
                SetAuditFields();
            }

			// invoke the validation of the Entity
			if (!ValidateThis())
			{
				// entity is not valid, there are field validation errors. Setup an exception with a readable description of 
				// the validation errors
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(pair.Value);
					}
				}

				// The save is aborted by this exception, so neither the audit stamps nor a
				// generated key reach the database for invalid data; each field error is put on
				// its own line after the fixed message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			// A generated key is assigned only for a new entity with exactly one string primary
			// key field that is still null, and only when the generator accepts this entity as a
			// standard identifier; composite keys, non-string keys and keys already set are left
			// untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a save of a new entity with a null string key fails if no
							// IPrimaryKeyGenerator is registered.
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error coming from a related entity against a field of this one and raises
			// change notification so bound views refresh; ValidateThis will then report the entity
			// invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Member names class, to be used with Dependency Properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselPerformanceTrialAttributesLookup1.</summary>
			public static readonly string VesselPerformanceTrialAttributesLookup1 = "VesselPerformanceTrialAttributesLookup1";
			/// <summary>Member name VesselPerformanceTrialLoadPointDetail.</summary>
			public static readonly string VesselPerformanceTrialLoadPointDetail = "VesselPerformanceTrialLoadPointDetail";
		}
	}
}
