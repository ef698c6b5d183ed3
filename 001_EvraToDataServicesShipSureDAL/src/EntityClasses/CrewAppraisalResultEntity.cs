using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalResult'.<br/><br/></summary>
	[Serializable]
	public partial class CrewAppraisalResultEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the CrewAppraisal this result points to through AppId; kept in step with that
		/// field by the SetupSync and DesetupSync methods below, so assign it through the
		/// CrewAppraisal property rather than directly.
		/// </summary>
		private CrewAppraisalEntity _crewAppraisal;
		/// <summary>
		/// Holds the CrewAppraisalQuestion this result points to through ApqId; kept in step with
		/// that field by the sync methods below.
		/// </summary>
		private CrewAppraisalQuestionEntity _crewAppraisalQuestion;
		/// <summary>
		/// Holds the CrewAppraisalTemplate this result points to through AtpId; kept in step with
		/// that field by the sync methods below.
		/// </summary>
		private CrewAppraisalTemplateEntity _crewAppraisalTemplate;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; it stays empty
		/// because no entity-level custom properties are added.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Shared by every instance; one empty inner dictionary per mapped field name, filled once
		/// by the static constructor.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Maps a field name to a rule that returns an error message, or null or empty when the
        /// field passes. ValidateThis runs every entry before each save; nothing in this class adds
        /// rules, so an empty map means validation depends only on errors already recorded on the
        /// fields.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewAppraisalResultEntity()
		{
			// Runs once per type before any instance exists, so the static property maps are ready
			// before CustomPropertiesOfType or FieldsCustomPropertiesOfType is read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CrewAppraisalResultEntity():base("CrewAppraisalResultEntity")
		{
			// Every public constructor goes through InitClassEmpty so the fields, validator,
			// dependency injection and initialization hooks are always set up in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes and youshouldn't be using this ctor directly in normal code.</remarks>
		public CrewAppraisalResultEntity(IEntityFields2 fields):base("CrewAppraisalResultEntity")
		{
			// Passes the given fields in place of a new field set, so the entity takes over
			// existing values instead of starting empty.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this CrewAppraisalResultEntity</param>
		public CrewAppraisalResultEntity(IValidator validator):base("CrewAppraisalResultEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="arsId">PK value for CrewAppraisalResult which data should be fetched into this CrewAppraisalResult object</param>
		public CrewAppraisalResultEntity(System.String arsId):base("CrewAppraisalResultEntity")
		{
			// Fields must exist before ArsId is assigned, because the property setter writes into
			// the field set created here.
			InitClassEmpty(null, null);
			// This only sets the key value on a new entity; no data is loaded here.
			this.ArsId = arsId;
		}

		/// <summary>CTor</summary>
		/// <param name="arsId">PK value for CrewAppraisalResult which data should be fetched into this CrewAppraisalResult object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalResultEntity</param>
		public CrewAppraisalResultEntity(System.String arsId, IValidator validator):base("CrewAppraisalResultEntity")
		{
			// As in the constructor above, initialization has to happen before the key can be
			// written into the fields.
			InitClassEmpty(validator, null);
			this.ArsId = arsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Deserialization skips field initializers, so the rule map is created again here;
            // without it ValidateThis would hit a null map.
            _validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here and the references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The field is set directly, bypassing the sync logic, so the AfterSave handler
				// has to be attached by hand below. Null comes back when the entity was marked for
				// deletion when it was serialized.
				_crewAppraisal = (CrewAppraisalEntity)info.GetValue("_crewAppraisal", typeof(CrewAppraisalEntity));
				if(_crewAppraisal!=null)
				{
					// Re-attaches the AfterSave notification that the normal setup path would have
					// wired.
					_crewAppraisal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalQuestion = (CrewAppraisalQuestionEntity)info.GetValue("_crewAppraisalQuestion", typeof(CrewAppraisalQuestionEntity));
				if(_crewAppraisalQuestion!=null)
				{
					_crewAppraisalQuestion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalTemplate = (CrewAppraisalTemplateEntity)info.GetValue("_crewAppraisalTemplate", typeof(CrewAppraisalTemplateEntity));
				if(_crewAppraisalTemplate!=null)
				{
					_crewAppraisalTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after the three related references are restored so the base class can
				// rebuild its internal state with every member already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldIndex">Field index of the field which represents the related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Called when one of the foreign key fields changes on its own. The related entity
			// that no longer matches is detached, while the field value the caller just set is
			// kept: signal is true, reset is false.
			switch((CrewAppraisalResultFieldIndex)fieldIndex)
			{
				case CrewAppraisalResultFieldIndex.AppId:
					DesetupSyncCrewAppraisal(true, false);
					break;
				case CrewAppraisalResultFieldIndex.ApqId:
					DesetupSyncCrewAppraisalQuestion(true, false);
					break;
				case CrewAppraisalResultFieldIndex.AtpId:
					DesetupSyncCrewAppraisalTemplate(true, false);
					break;
				default:
					// Fields that are not foreign keys need no desync here and go to the base
					// class.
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
			// Used by prefetch path logic to attach fetched entities. Names must match the
			// prefetch path element names used below.
			switch(propertyName)
			{
				case "CrewAppraisal":
					this.CrewAppraisal = (CrewAppraisalEntity)entity;
					break;
				case "CrewAppraisalQuestion":
					this.CrewAppraisalQuestion = (CrewAppraisalQuestionEntity)entity;
					break;
				case "CrewAppraisalTemplate":
					this.CrewAppraisalTemplate = (CrewAppraisalTemplateEntity)entity;
					break;
				default:
					// Unknown names go to a partial hook instead of raising an error.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for. Is not checked on validity</param>
		/// <returns>RelationCollection with active relations for the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so instance and static lookups return the same
			// relations.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field with the name specified. </summary>
		/// <param name="fieldName">Name of the field to get the relations for. Not checked on validity.</param>
		/// <returns>RelationCollection for the field with the name specified. If the field has no relations, an empty collection is returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Field names are matched exactly and case-sensitively. An unknown name returns an
			// empty collection, so the prefetch path properties that index [0] depend on these
			// three names.
			switch(fieldName)
			{
				case "CrewAppraisal":
					toReturn.Add(CrewAppraisalResultEntity.Relations.CrewAppraisalEntityUsingAppId);
					break;
				case "CrewAppraisalQuestion":
					toReturn.Add(CrewAppraisalResultEntity.Relations.CrewAppraisalQuestionEntityUsingApqId);
					break;
				case "CrewAppraisalTemplate":
					toReturn.Add(CrewAppraisalResultEntity.Relations.CrewAppraisalTemplateEntityUsingAtpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// used for prefetch path logic
			var numberOfOneWayRelations = 0;
			// No one-way relations exist for this entity, so the count stays zero and the decision
			// always goes to the base class.
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are silently ignored.
			switch(fieldName)
			{
				case "CrewAppraisal":
					SetupSyncCrewAppraisal(relatedEntity);
					break;
				case "CrewAppraisalQuestion":
					SetupSyncCrewAppraisalQuestion(relatedEntity);
					break;
				case "CrewAppraisalTemplate":
					SetupSyncCrewAppraisalTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">The property that holds the relation with the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called from the related side, so it is not signalled back (false) to avoid a loop,
			// and the foreign key field is cleared (true).
			switch(fieldName)
			{
				case "CrewAppraisal":
					DesetupSyncCrewAppraisal(false, true);
					break;
				case "CrewAppraisalQuestion":
					DesetupSyncCrewAppraisalQuestion(false, true);
					break;
				case "CrewAppraisalTemplate":
					DesetupSyncCrewAppraisalTemplate(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity. </summary>
		/// <returns>List with IEntity2 references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no other entity depends on this one, so nothing has to be saved after
			// it.
			var toReturn = new List<IEntity2>();			
 
			// collect all contained related entities
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this entity as an instance of the other side of the relation, so which have an attribute which identifies. </summary>
		/// <returns>List with IEntity2 references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities this one refers to. They are returned so they can be saved
			// before this row, which gives AppId, ApqId and AtpId their values first.
			var toReturn = new List<IEntity2>();			
			if(_crewAppraisal!=null)
			{
				toReturn.Add(_crewAppraisal);
			}
			if(_crewAppraisalQuestion!=null)
			{
				toReturn.Add(_crewAppraisalQuestion);
			}
			if(_crewAppraisalTemplate!=null)
			{
				toReturn.Add(_crewAppraisalTemplate);
			}

			// collect all contained related entities
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();			
 
			// collect all collections 
			return toReturn;
		}

		/// <summary>Writes the related entities into the serialization data, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the Fast check in the deserialization constructor: the related entities
			// are written only when they will also be read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not carry its related entities along in
				// serialization.
				info.AddValue("_crewAppraisal", (!this.MarkedForDeletion ? _crewAppraisal : null));
				info.AddValue("_crewAppraisalQuestion", (!this.MarkedForDeletion ? _crewAppraisalQuestion : null));
				info.AddValue("_crewAppraisalTemplate", (!this.MarkedForDeletion ? _crewAppraisalTemplate : null));
			}
			// Called last so the base class writes its own state after the members are added.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of the CrewAppraisalResult entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Creates a new relations object on every call; there is no caching.
			return new CrewAppraisalResultRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The keys must match the mapped field names exactly. Add() throws on a duplicate, and
			// since this runs in the static constructor, a duplicate would make the whole type
			// unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsTraining", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Entity Setup Sync

		/// <summary>Desetups the sync logic for member _crewAppraisal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the handler and tells the related side to drop this result from its
			// CrewAppraisalResults collection when signalRelatedEntity is set. AppId is cleared
			// only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisal, new PropertyChangedEventHandler( OnCrewAppraisalPropertyChanged ), "CrewAppraisal", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalEntityUsingAppIdStatic, true, signalRelatedEntity, "CrewAppraisalResults", resetFKFields, new int[] { (int)CrewAppraisalResultFieldIndex.AppId } );		
			// The reference is cleared after the base call, because that call still needs the old
			// instance to unhook it.
			_crewAppraisal = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisal(IEntityCore relatedEntity)
		{			
			// Comparing references avoids a pointless detach and reattach when the same instance
			// is assigned again.
			if(_crewAppraisal!=relatedEntity)
			{			
				// The previous entity is detached first, signalled and with its key cleared, so
				// the old link cannot survive next to the new one.
				DesetupSyncCrewAppraisal(true, true);
				_crewAppraisal = (CrewAppraisalEntity)relatedEntity;
				// Subscribes to the new entity and syncs AppId from it. The empty array means no
				// property changes on the related entity are watched beyond the key.
				base.PerformSetupSyncRelatedEntity( _crewAppraisal, new PropertyChangedEventHandler( OnCrewAppraisalPropertyChanged ), "CrewAppraisal", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalEntityUsingAppIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args received</param>
		private void OnCrewAppraisalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No properties of the related entity are acted on. This handler exists only so the
			// sync calls have a handler to attach and detach.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _crewAppraisalQuestion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the CrewAppraisal version, applied to ApqId and the question's
			// CrewAppraisalResults collection.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalQuestion, new PropertyChangedEventHandler( OnCrewAppraisalQuestionPropertyChanged ), "CrewAppraisalQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalQuestionEntityUsingApqIdStatic, true, signalRelatedEntity, "CrewAppraisalResults", resetFKFields, new int[] { (int)CrewAppraisalResultFieldIndex.ApqId } );		
			_crewAppraisalQuestion = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestion(IEntityCore relatedEntity)
		{			
			if(_crewAppraisalQuestion!=relatedEntity)
			{			
				// The old question is released and ApqId is cleared before the new instance is
				// stored.
				DesetupSyncCrewAppraisalQuestion(true, true);
				_crewAppraisalQuestion = (CrewAppraisalQuestionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestion, new PropertyChangedEventHandler( OnCrewAppraisalQuestionPropertyChanged ), "CrewAppraisalQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalQuestionEntityUsingApqIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args received</param>
		private void OnCrewAppraisalQuestionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the sync logic for member _crewAppraisalTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the CrewAppraisal version, applied to AtpId and the template's
			// CrewAppraisalResults collection.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalTemplate, new PropertyChangedEventHandler( OnCrewAppraisalTemplatePropertyChanged ), "CrewAppraisalTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalTemplateEntityUsingAtpIdStatic, true, signalRelatedEntity, "CrewAppraisalResults", resetFKFields, new int[] { (int)CrewAppraisalResultFieldIndex.AtpId } );		
			_crewAppraisalTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalTemplate(IEntityCore relatedEntity)
		{			
			if(_crewAppraisalTemplate!=relatedEntity)
			{			
				// The old template is released and AtpId is cleared before the new instance is
				// stored.
				DesetupSyncCrewAppraisalTemplate(true, true);
				_crewAppraisalTemplate = (CrewAppraisalTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalTemplate, new PropertyChangedEventHandler( OnCrewAppraisalTemplatePropertyChanged ), "CrewAppraisalTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalResultRelations.CrewAppraisalTemplateEntityUsingAtpIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args received</param>
		private void OnCrewAppraisalTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Adds the member entity collections to the collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Takes entity collections it has available in the queue passed in and assigns them to the appropriate member variables</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>determines whether this entity has filled member subentity collections.</summary>
		/// <returns>true if one or more collections are filled, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity holds no collections of its own, so the answer comes only from the base
			// class.
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">the queue with boolean values indicating whether the member is required. Has to be the same length as the collectionsQueue queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects of this entity, per member name.</summary>
		/// <returns>Dictionary with the member name as key and the related entity as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Add() throws on a duplicate key. All three keys are always present, with null values
			// when nothing is linked.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisal", _crewAppraisal);
			toReturn.Add("CrewAppraisalQuestion", _crewAppraisalQuestion);
			toReturn.Add("CrewAppraisalTemplate", _crewAppraisalTemplate);
			return toReturn;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which together form the filter to use to fetch the related entity with type CrewAppraisalEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current AppId value. If AppId is still unset, the filter compares
			// against null and will not match a saved row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which together form the filter to use to fetch the related entity with type CrewAppraisalQuestionEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionFields.ApqId, null, ComparisonOperator.Equal, this.ApqId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which together form the filter to use to fetch the related entity with type CrewAppraisalTemplateEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalTemplateFields.AtpId, null, ComparisonOperator.Equal, this.AtpId));
			return bucket;
		}

		#region Custom Entity code

        public static CrewAppraisalResultRelations Relations
		{
			get	{ return new CrewAppraisalResultRelations(); }
		}

		
		/// <summary>Gets a prefetch path element to fetch the related CrewAppraisal entity.</summary>
		/// <returns>IPrefetchPathElement2 instance which this entity can use to prefetch the related entities specified</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisal
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewAppraisal". If that name is renamed or missing there, this throws an index
			// error.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets a prefetch path element to fetch the related CrewAppraisalQuestion entity.</summary>
		/// <returns>IPrefetchPathElement2 instance which this entity can use to prefetch the related entities specified</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestion
		{
			// Index [0] relies on the "CrewAppraisalQuestion" case in GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionEntity, 0, null, null, null, null, "CrewAppraisalQuestion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets a prefetch path element to fetch the related CrewAppraisalTemplate entity.</summary>
		/// <returns>IPrefetchPathElement2 instance which this entity can use to prefetch the related entities specified</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalTemplate
		{
			// Index [0] relies on the "CrewAppraisalTemplate" case in GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, 0, null, null, null, null, "CrewAppraisalTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewAppraisalResultEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}	}
		

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewAppraisalResultEntity.FieldsCustomProperties; } }
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}	}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory));
		}

		#region Class Property Declarations
		/// <summary>The AppId property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."AppId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.AppId, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.AppId, value); }
		}

		/// <summary>The ApqId property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ApqId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ApqId
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.ApqId, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ApqId, value); }
		}

		/// <summary>The ArsCancelled property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean ArsCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalResultFieldIndex.ArsCancelled, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsCancelled, value); }
		}

		/// <summary>The ArsComments property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsComments".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ArsComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.ArsComments, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsComments, value); }
		}

		/// <summary>The ArsId property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ArsId
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.ArsId, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsId, value); }
		}

		/// <summary>The ArsTraining property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsTraining".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean ArsTraining
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalResultFieldIndex.ArsTraining, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsTraining, value); }
		}

		/// <summary>The ArsUpdatedBy property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ArsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.ArsUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsUpdatedBy, value); }
		}

		/// <summary>The ArsUpdatedOn property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."ArsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime ArsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalResultFieldIndex.ArsUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.ArsUpdatedOn, value); }
		}

		/// <summary>The AtpId property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."AtpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String AtpId
		{
			get { return (System.String)GetValue((int)CrewAppraisalResultFieldIndex.AtpId, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.AtpId, value); }
		}

		/// <summary>The CarId property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."CarId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Int16> CarId
		{
			// This is the only nullable field, so it is read without the default-value
			// substitution used by the other getters and can return null.
			get { return (Nullable<System.Int16>)GetValue((int)CrewAppraisalResultFieldIndex.CarId, false); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.CarId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAppraisalResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalResult"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalResultFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalResultFieldIndex.Rowguid, value); }
		}




		/// <summary>Gets / sets related entity of type 'CrewAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>A new, unsaved entity can be set as well.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalEntity CrewAppraisal
		{
			get { return _crewAppraisal; }
			set
			{
				// During deserialization the navigator logic is skipped and the sync is wired
				// directly, which avoids signalling related entities that are still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisal(value);
				}
				else
				{
					// Outside deserialization the base navigator updates both sides, including the
					// related entity's CrewAppraisalResults collection, and calls back into
					// SetRelatedEntity or UnsetRelatedEntity.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalResults", "CrewAppraisal", _crewAppraisal, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalQuestionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>A new, unsaved entity can be set as well.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalQuestionEntity CrewAppraisalQuestion
		{
			get { return _crewAppraisalQuestion; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestion(value);
				}
				else
				{
					// Goes through the base navigator, which ends up in the SetupSync and
					// DesetupSync methods for the question.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalResults", "CrewAppraisalQuestion", _crewAppraisalQuestion, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>A new, unsaved entity can be set as well.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalTemplateEntity CrewAppraisalTemplate
		{
			get { return _crewAppraisalTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalTemplate(value);
				}
				else
				{
					// Goes through the base navigator, which ends up in the SetupSync and
					// DesetupSync methods for the template.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalResults", "CrewAppraisalTemplate", _crewAppraisalTemplate, true); 
				}
			}
		}


		#endregion
		
		#region Custom Entity Methods
		/// <summary>Indicates whether the entity is a subtype of another entity or not.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Indicates whether the entity is a subtype of another entity or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return  false;} }
	
		/// <summary>Returns the value of the instance which represents the entity type. If the entity is not in a hierarchy, it will return the constant value, otherwise the enum value which represents this instance's type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity; } }
		#endregion

		#endregion
	}
}
