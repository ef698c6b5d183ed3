///////////////////////////////////////////////////////////////////////
// This is generated code. Manual alterations to this file will be lost when the code is regenerated.
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WeeklyMinute'.<br/><br/></summary>
	[Serializable]
	public class WeeklyMinuteEntity : CommonEntityBase
		
	{
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static WeeklyMinuteEntity()
		{
			// Runs once per AppDomain before the first instance is built. It fills one empty
			// property table for each mapped field name.
			SetupCustomPropertyHashtables();
		}
        
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the field
		/// is valid. It starts empty, and ValidateThis runs whatever has been added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =new Dictionary<string, Func<string>>();
        
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WeeklyMinuteRelations Relations { get { return new WeeklyMinuteRelations(); } }

		/// <summary>CTor</summary>
		public WeeklyMinuteEntity() : base("WeeklyMinuteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WeeklyMinuteEntity(IEntityFields2 fields) : base("WeeklyMinuteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WeeklyMinuteEntity</param>
		public WeeklyMinuteEntity(IValidator validator) : base("WeeklyMinuteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="vesId">PK value for WeeklyMinute which data should be fetched into this WeeklyMinute object</param>
		/// <param name="wmnId">PK value for WeeklyMinute which data should be fetched into this WeeklyMinute object</param>
		public WeeklyMinuteEntity(System.String vesId, System.String wmnId) : base("WeeklyMinuteEntity")
		{
			InitClassEmpty(null, null);
			this.VesId = vesId;
			this.WmnId = wmnId;
		}

		/// <summary>CTor</summary>
		/// <param name="vesId">PK value for WeeklyMinute which data should be fetched into this WeeklyMinute object</param>
		/// <param name="wmnId">PK value for WeeklyMinute which data should be fetched into this WeeklyMinute object</param>
		/// <param name="validator">The custom validator object for this WeeklyMinuteEntity</param>
		public WeeklyMinuteEntity(System.String vesId, System.String wmnId, IValidator validator) : base("WeeklyMinuteEntity")
		{
			InitClassEmpty(validator, null);
			this.VesId = vesId;
			this.WmnId = wmnId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WeeklyMinuteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initializers do not run for the deserialization constructor, so the
			// rule dictionary has to be created here. Without it, ValidateThis would hit a null
			// dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written only when the Fast optimization is off. Reading them
			// must follow the same condition as GetObjectData, or the stored names will be
			// missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The save handler is attached again because event subscriptions are not
					// serialized. Without it, saves of the related entity would not be passed back
					// to this entity.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by hand drops the related instance without resetting the FK, so
			// the newly set value is kept.
			switch((WeeklyMinuteFieldIndex)fieldIndex)
			{
				case WeeklyMinuteFieldIndex.VesId:
					// The related entity is signalled (true) but the FK is not reset (false),
					// because the caller has just written the FK value.
					DesetupSyncVessel(true, false);
					break;
				case WeeklyMinuteFieldIndex.VlkIdStatus:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
				{
					this.Vessel = (VesselEntity)entity;
					break;
				}
				case "VesselAttributeLookup":
				{
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				}
				default:
				{
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
			}
		}



		/// <summary>Returns the relations for a field of the type for this entity.  Used by the general EntityFieldCore class to resolve
		/// not-entitymember-mapped related fields (double path mapped).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>empty relation collection if there aren't any relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Returns the relations for a field. Used by the general EntityFieldCore class to resolve
		/// not-entitymember-mapped related fields (double path mapped).</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>empty relation collection if there aren't any relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
				{
					// Each name maps to exactly one relation. An unknown name returns an empty
					// collection, not null.
					toReturn.Add(WeeklyMinuteEntity.Relations.VesselEntityUsingVesId);
					break;
				}
				case "VesselAttributeLookup":
				{
					toReturn.Add(WeeklyMinuteEntity.Relations.VesselAttributeLookupEntityUsingVlkIdStatus);
					break;
				}
				default:
				{
					break;
				}
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has *a* relation with another entity where the entity is on the 'one' side of that relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
				{
					// No one-way relations are declared, so the answer always comes from the base
					// class.
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
				}
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set. If set to null, it will reset the fk fields.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
				{
					SetupSyncVessel(relatedEntity);
					break;
				}
				case "VesselAttributeLookup":
				{
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				}
				default:
				{
					break;
				}
			}
		}
				
		/// <summary>Unsets the related entity property. If there is no related entity set, this method silently returns without further actions.
		/// Will update the related entity and entity where childCollection is defined. Default behavior will throw an exception when the constraint between the two entities is 1:n.</summary>
		/// <param name="relatedEntity">The entity to remove the relation with. </param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side or the onetoone side of the entity (so the relatedEntity if it's set).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
				{
					// When unsetting from the related side, the FK is reset but the related entity
					// is not signalled again, which avoids a call loop back to it.
					DesetupSyncVessel(false, true);
					break;
				}
				case "VesselAttributeLookup":
				{
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				}
				default:
				{
					break;
				}
			}
			
		}

		/// <summary>Gets a list of all entities this entity references through foreign key fields (so entities it depends on). More specifically, it returns the list of entities
		/// which have to be saved before this entity can be saved themselves.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity through foreign key fields (so entities which depend on this entity). More specifically, it returns the list of entities
		/// which have to be saved after this entity is saved.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null navigators are skipped, so only the related entities actually loaded are
			// included in the save list.
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup != null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity (so 1:n or m:n related entities). </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		
		/// <summary>Gets the custom properties of fields for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary>Serializes this entity using the custom serialization logic in this class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion store null for their related entities, so the
				// deleted graph is not carried along when the entity is deserialized.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns the list of all relations of the direct or indirect super type of this entity, recursively. So all relations of super type
		/// entities are returned as well. 
		/// </summary>
		/// <returns>EntityRelation objects with the related entity type as the relation's end type, or an empty list
		/// if there are no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WeeklyMinuteRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies how this entity is related to entity Vessel </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			// Builds a filter that matches the vessel by this entity's current VesId. If VesId is
			// null, the filter compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null,  ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies how this entity is related to entity VesselAttributeLookup </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			var bucket = new RelationPredicateBucket();
			// The status lookup is matched by VlkId against this entity's VlkIdStatus, because the
			// FK and PK names differ.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null,  ComparisonOperator.Equal, this.VlkIdStatus));
			return bucket;
		}


        /// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity class.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WeeklyMinuteEntityFactory));
		}

		/// <summary> Adds all related entities, stored in member variables of this entity objects, to the collectionqueue passed in for
		/// recursive saving. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the object passed in the collection queue the entities, real, not the abstract class defined here, of the member variable
		/// entity collections object and puts them queue. This function is necessary for recursive saving of an object graph. If the 'real' Queue instance isn't
		/// available it will do nothing. </summary>
		/// <remarks>Is recursive, because it will call GetFromMemberEntityCollectionsQueue of nested EntityCollections as well</remarks>
		/// <param name="collectionsQueue">Collectionsqueue queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue <IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated EntityCollections ofs derived classes. This method doesn't check the EntityCollections in this class.</summary>
		/// <returns>
		///   true if this instance has populated EntityCollections of derived classes.; otherwise, false.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of member entity collections which are of a derived type of this entity, and a queue of bools which indicate for each collection
		/// if it's required in the save cycle or not. This default implementation adds no collections, derived entities have to call it using
		/// base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);</summary>
		/// <param name="collectionsQueue">the queue of collections</param>
		/// <param name="requiredQueue">the queue of bools which indicate for each collections if it's required in the save cycle or not</param>
		/// <remarks>Only collections which are defined as member variabled in derived classes should be added</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary containing all related entity instances, coming from member fields of this and derived entity instances</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables. If you want CustomProperties, execute ApplyMetaData on the EntityFieldsFactory object belonging
		/// to the entity belonging to this CustomPropertyHashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Field names here must match the property names exactly, since lookups go by string.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnInsp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnInspUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnOfficeComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnOps", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnOpsUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnTech", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnTechUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WmnUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index passed here is the one that gets reset when resetFKFields is true. The
			// field is cleared after the library call, because that call needs the old instance to
			// detach its handler.
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticWeeklyMinuteRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "WeeklyMinutes", resetFKFields, new int[] { (int)WeeklyMinuteFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>Sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reference comparison, so assigning the same instance again skips the detach and
			// reattach.
			if(_vessel!=relatedEntity)
			{		
				// The old vessel is detached and signalled before the new one is attached, so one
				// entity never stays subscribed to two vessels.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticWeeklyMinuteRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated from contained object _vessel </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticWeeklyMinuteRelations.VesselAttributeLookupEntityUsingVlkIdStatusStatic, true, signalRelatedEntity, "WeeklyMinutes", resetFKFields, new int[] { (int)WeeklyMinuteFieldIndex.VlkIdStatus } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary>Sets the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				// The old lookup is detached before the new one is attached, so handlers do not
				// pile up on lookups that are no longer used.
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", StaticWeeklyMinuteRelations.VesselAttributeLookupEntityUsingVlkIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated from contained object _vesselAttributeLookup </summary>
		/// <param name="sender">The source of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WeeklyMinuteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here: fields must exist before the validator and dependency
			// injection run, and OnInitialized comes last so overrides see a fully built entity.
			OnInitializing();
			((EntityCore<IEntityFields2>)this).Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable with the custom properties
		/// set for that field. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		#endregion
	
		#region Entity Fields Enum
		/// <summary>
		/// Instance which contains field names for this specific entity type definition so field name string constants can be used which are
		/// compile time checked
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
		#endregion
		/// <summary>Creates the prefetch path element to fetch the related entity mentioned, with the type specified</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "Vessel". A renamed key would return an empty collection and throw here.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Creates the prefetch path element to fetch the related entity mentioned, with the type specified</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				// Index [0] relies in the same way on the single "VesselAttributeLookup" relation.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets / sets the value of the system field 'Rowguid'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.Guid Rowguid
		{
			// Passing true returns the type's default when the stored value is null, so a null
			// Rowguid reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)WeeklyMinuteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets the value of the system field 'VesId'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Table foreign key(s) which point to this entity: FK_WeeklyMinute_VESSEL</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.VesId, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.VesId, value); }		}

		/// <summary>Gets / sets the value of the system field 'VlkIdStatus'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."VlkIdStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Table foreign key(s) which point to this entity: FK_WeeklyMinute_VesselAttributeLookup</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String VlkIdStatus
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.VlkIdStatus, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.VlkIdStatus, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnDate'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.Nullable<System.DateTime> WmnDate
		{
			// Passing false keeps null as null for this nullable date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)WeeklyMinuteFieldIndex.WmnDate, false); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnDate, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnId'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnId
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnId, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnId, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnInsp'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnInsp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnInsp
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnInsp, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnInsp, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnInspUser'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnInspUser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnInspUser
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnInspUser, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnInspUser, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnOfficeComments'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnOfficeComments".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnOfficeComments
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnOfficeComments, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnOfficeComments, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnOps'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnOps".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnOps
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnOps, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnOps, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnOpsUser'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnOpsUser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnOpsUser
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnOpsUser, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnOpsUser, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnTech'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnTech".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnTech
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnTech, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnTech, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnTechUser'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnTechUser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnTechUser
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnTechUser, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnTechUser, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnUpdatedBy'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.String WmnUpdatedBy
		{
			get { return (System.String)GetValue((int)WeeklyMinuteFieldIndex.WmnUpdatedBy, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnUpdatedBy, value); }		}

		/// <summary>Gets / sets the value of the system field 'WmnUpdatedOn'.</summary>
		/// <remarks>Mapped on  table field: "WeeklyMinute"."WmnUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="long")]
		public virtual System.DateTime WmnUpdatedOn
		{
			// A DateTime is not nullable here, so an unset value reads as the default,
			// DateTime.MinValue.
			get { return (System.DateTime)GetValue((int)WeeklyMinuteFieldIndex.WmnUpdatedOn, true); }
			set	{ SetValue((int)WeeklyMinuteFieldIndex.WmnUpdatedOn, value); }		}


		/// <summary>Represents the navigator which is mapped onto the association 'WeeklyMinute.Vessel - (VesId) -&gt; Vessel.VesId'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// While deserializing, sync is set up directly so no relation notifications fire for a
			// half-built graph. At all other times the library navigator keeps both sides
			// consistent.
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else	{ SetSingleRelatedEntityNavigator(value, "WeeklyMinutes", "Vessel", _vessel, true); }}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'WeeklyMinute.VesselAttributeLookup - (VlkIdStatus) -&gt; VesselAttributeLookup.VlkId'</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			// This follows the same deserialization split as Vessel.
			set { if(base.IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else	{ SetSingleRelatedEntityNavigator(value, "WeeklyMinutes", "VesselAttributeLookup", _vesselAttributeLookup, true); }}
		}


		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The EntityType value for this entity. Which is a value of the EntityType enum. Used by GetEntityType() on IEntity2</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WeeklyMinuteEntity; } }
		#region Custom Entity Code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		/// <summary>
		/// Raised from the IsValidEntity setter only when validity actually changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// IsValid is calculated during validation when IDataErrorInfo properties are calculated. When Fields are set with faulty values, this returns false until these fields are set with proper values
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value again raises nothing.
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
		/// Runs every registered rule. A rule that returns a non-empty string records that message
		/// against its key and raises a change notification. Rules never clear errors, so an error
		/// set earlier, including through SetRelatedEntityFieldError, still makes the entity
		/// invalid.
		/// </summary>
		public bool ValidateThis()
		{			
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity depends on the whole error dictionary, not just on the rules run above. A
			// null or empty dictionary counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching the ends of field names, not fixed names.
		/// CreatedBy/CreatedOn are set only on new entities; UpdatedBy/UpdatedOn are set on every
		/// save. Here that matches WmnUpdatedBy and WmnUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator, so a locator must be
			// configured before any save. Otherwise this call throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps its previous value
						// instead of being set to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time (DateTime.Now), not UTC, so stored times depend on the
						// server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing can be skipped with ByPassAutoAuditing. The stored UpdatedBy/UpdatedOn
			// values are then kept exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so the rules see the user and time values
			// that will be written. Moving it earlier would check stale audit fields.
			if (!ValidateThis())
			{
				var msgStr = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						msgStr.Append(Environment.NewLine);
						msgStr.Append(error.Value);
					}
				}
				// The message has a fixed lead-in, then one line per field error. If the error
				// dictionary is null, only the lead-in is sent. Throwing here stops the save
				// before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msgStr, this);
			}
			if (IsNew)
			{
				// Key generation runs only for a new entity with exactly one primary key field of
				// string type that is still null. With any other key shape, or a key the caller
				// already set, the value is left as it is.
				if (PrimaryKeyFields.Count == 1)					
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{						
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. When it says no, the key stays null and the save goes on
							// without it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var myPk = keyGenerator.GeneratePrimaryKey(this); PrimaryKeyFields[0].CurrentValue = myPk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on a field from outside the entity - needs to be wrapped like this because SetEntityFieldError is protected
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This wrapper gives outside callers access to the protected SetEntityFieldError. The
			// error stays in the dictionary, so the next ValidateThis reports the entity as
			// invalid.
			SetEntityFieldError(fieldname, result, false);
			// The change notification lets bound views show the new error right away.
			OnPropertyChanged(fieldname);
		}
	}
}
