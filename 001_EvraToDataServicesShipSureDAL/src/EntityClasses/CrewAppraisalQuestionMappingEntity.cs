///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: LLBLGenPro.EvraTo.Dlls.v1.SelfservicingNetStandard
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalQuestionMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalQuestionMappingEntity : CommonEntityBase
		{
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalFormMaintainerEntity _crewAppraisalFormMaintainer;
		private CrewAppraisalQuestionnaireLibraryEntity _crewAppraisalQuestionnaireLibrary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static CrewAppraisalQuestionMappingEntity()
		{

			// Runs once per type, before any instance exists, so the static custom property tables
			// are filled before CustomProperties is read.
			SetupCustomPropertyHashtables();
		}


		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalQuestionMappingEntity"/> class.</summary>
		public CrewAppraisalQuestionMappingEntity():base("CrewAppraisalQuestionMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalQuestionMappingEntity"/> class.<param name="fields">Fields object to set as the fields for this entity.</param></summary>
		public CrewAppraisalQuestionMappingEntity(IEntityFields2 fields):base("CrewAppraisalQuestionMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalQuestionMappingEntity"/> class.<param name="validator">The custom validator object for this CrewAppraisalQuestionMappingEntity</param></summary>
		public CrewAppraisalQuestionMappingEntity(IValidator validator):base("CrewAppraisalQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalQuestionMappingEntity"/> class.</summary>
		/// <param name="aqmId">PK value for CrewAppraisalQuestionMapping which data should be fetched into this CrewAppraisalQuestionMapping object</param>
		public CrewAppraisalQuestionMappingEntity(System.String aqmId):base("CrewAppraisalQuestionMappingEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, empty entity. It does not load anything, so the
			// record stays new until it is fetched.
			this.AqmId = aqmId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalQuestionMappingEntity"/> class.</summary>
		/// <param name="aqmId">PK value for CrewAppraisalQuestionMapping which data should be fetched into this CrewAppraisalQuestionMapping object</param>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionMappingEntity</param>
		public CrewAppraisalQuestionMappingEntity(System.String aqmId, IValidator validator):base("CrewAppraisalQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.AqmId = aqmId;
		}


		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization, so any rules must be added again on
			// the rebuilt instance.
			_validationRules=new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// none are read back here. The keys read here must match the names written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					// The AfterSave handler is hooked up again on each restored related entity, as
					// the deserialized object has no subscriptions.
					_crewAppraisalAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)info.GetValue("_crewAppraisalFormMaintainer", typeof(CrewAppraisalFormMaintainerEntity));
				if(_crewAppraisalFormMaintainer!=null)
				{
					_crewAppraisalFormMaintainer.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)info.GetValue("_crewAppraisalQuestionnaireLibrary", typeof(CrewAppraisalQuestionnaireLibraryEntity));
				if(_crewAppraisalQuestionnaireLibrary!=null)
				{
					_crewAppraisalQuestionnaireLibrary.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related members are restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to null if the passed in entity is the one which is linked to this entity by the property named by propertyName through FK fields. Used by related entities.</summary>
		/// <param name="fieldIndex">The FK field index this property is linked with</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field drops the matching related entity so the reference can't
			// disagree with the new key value. The FK is not reset because it was just set by the
			// caller.
			switch((CrewAppraisalQuestionMappingFieldIndex)fieldIndex)
			{
				case CrewAppraisalQuestionMappingFieldIndex.AalIdAnswerType:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CrewAppraisalQuestionMappingFieldIndex.AfmId:
					DesetupSyncCrewAppraisalFormMaintainer(true, false);
					break;
				case CrewAppraisalQuestionMappingFieldIndex.AqlId:
					DesetupSyncCrewAppraisalQuestionnaireLibrary(true, false);
					break;
			default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalFormMaintainer":
					this.CrewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)entity;
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					this.CrewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the resultset fields for a certain property marked as RelatedEntity or RelatedEntityCollection</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations needed to navigate from this entity to the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations to navigate from this entity to the field specified. This function is static, therefore it doesn't depend on an instance of this entity</summary>
		/// <param name="fieldName">Name of the field which should be used to navigate from this entity to the related entity or entity collection.</param>
		/// <returns>RelationCollection with the relations needed to navigate from this entity to the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(CrewAppraisalQuestionMappingEntity.Relations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType);
					break;
				case "CrewAppraisalFormMaintainer":
					toReturn.Add(CrewAppraisalQuestionMappingEntity.Relations.CrewAppraisalFormMaintainerEntityUsingAfmId);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					toReturn.Add(CrewAppraisalQuestionMappingEntity.Relations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks per relation the object is using to see if the query should be performed with the textual filter in the calling object</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{			
			int noOfFilters = 0;
			if(propertyName == null)
			{
				return (noOfFilters > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field (RelatedEntity or RelatedEntityCollection property) to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalFormMaintainer":
					SetupSyncCrewAppraisalFormMaintainer(relatedEntity);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					SetupSyncCrewAppraisalQuestionnaireLibrary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field (Entity property) to unset the related entity off</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the FK field on the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					// Unsetting a relation clears the FK field too, so the row no longer points at
					// the removed entity.
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalFormMaintainer":
					DesetupSyncCrewAppraisalFormMaintainer(false, true);
					break;
				case "CrewAppraisalQuestionnaireLibrary":
					DesetupSyncCrewAppraisalQuestionnaireLibrary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity objects which this entity depends on (they are 'slaves' of this entity). Only one-to-one / many-to-one related entities are fetched.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity refers to this one, so nothing depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity objects which are dependent of this entity (the current entity is their 'master').
		/// Only one-to-one / many-to-one related entities are fetched.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the three entities this record refers to through its FK fields. Recursive
			// saves store them first so their keys exist before this row is written. Null
			// references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalFormMaintainer!=null)
			{
				toReturn.Add(_crewAppraisalFormMaintainer);
			}
			if(_crewAppraisalQuestionnaireLibrary!=null)
			{
				toReturn.Add(_crewAppraisalQuestionnaireLibrary);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entities (entities referred to by this entity which use the field of this entity for their own PK fields) of this entity.
		/// Only one-to-one / many-to-one related entities are fetched. </summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, and it
				// comes back with all three references null.
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalFormMaintainer", (!this.MarkedForDeletion?_crewAppraisalFormMaintainer:null));
				info.AddValue("_crewAppraisalQuestionnaireLibrary", (!this.MarkedForDeletion?_crewAppraisalQuestionnaireLibrary:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities as a list. This method is only usable with generated entities</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalQuestionMappingRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, stored in the property with the name specified.</summary>
		/// <returns>Returns IPredicateExpression with the filter for this relation.</returns>
		/// <remarks>Should not be used for Prefetch Path generation.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current FK value. It selects the related row by key regardless
			// of whether the related entity is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdAnswerType));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified.</summary>
		/// <returns>Returns IPredicateExpression with the filter for this relation.</returns>
		/// <remarks>Should not be used for Prefetch Path generation.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMaintainerFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified.</summary>
		/// <returns>Returns IPredicateExpression with the filter for this relation.</returns>
		/// <remarks>Should not be used for Prefetch Path generation.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionnaireLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionnaireLibraryFields.AqlId, null, ComparisonOperator.Equal, this.AqlId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this collection             collects instances of.</summary>
		/// <returns>Unhydrated, empty new entity objects of the type this factory is for.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections queue. Used by 2 phase delete, to make sure the entities referenced through a member entity collection are
		/// saved before our own delete.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue. Used by 2 phase delete, to make sure the entities referenced through a member entity collection are
		/// saved before our own delete.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has Populated MemberEntityCollections.</summary>
		/// <returns>True if this entity has Populated MemberEntityCollections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
			{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collection queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data for field.</summary>
		/// <returns>Dictionary with field name as key and value as data container</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();		
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer);
			toReturn.Add("CrewAppraisalQuestionnaireLibrary", _crewAppraisalQuestionnaireLibrary);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{			
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all Custom Properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, and the keys must match the field names
			// exactly. Adding a field without a line here leaves it out of FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdAnswerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmIsCommentRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmIsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic, true, signalRelatedEntity, "CrewAppraisalQuestionMappings", resetFKFields, new int[] { (int)CrewAppraisalQuestionMappingFieldIndex.AalIdAnswerType } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewAppraisalAttributeLookupEntity</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Otherwise the old entity is unhooked first,
			// which removes its change handler and its back reference to this record, before the
			// new one is attached.
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewAppraisalAttributeLookupEntity</summary>
		/// <param name="sender">The object which fired the event. Is an object of type CrewAppraisalAttributeLookupEntity.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalFormMaintainer</summary>
		private void DesetupSyncCrewAppraisalFormMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse member name given here must match the navigator name on the related
			// entity. For the form maintainer it is the singular "CrewAppraisalQuestionMapping",
			// while the other two relations use the plural.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionMapping", resetFKFields, new int[] { (int)CrewAppraisalQuestionMappingFieldIndex.AfmId } );
			_crewAppraisalFormMaintainer = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewAppraisalFormMaintainerEntity</param>
		private void SetupSyncCrewAppraisalFormMaintainer(IEntityCore relatedEntity)
		{
			if(_crewAppraisalFormMaintainer!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalFormMaintainer(true, true);
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewAppraisalFormMaintainerEntity</summary>
		/// <param name="sender">The object which fired the event. Is an object of type CrewAppraisalFormMaintainerEntity.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewAppraisalFormMaintainerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalQuestionnaireLibrary</summary>
		private void DesetupSyncCrewAppraisalQuestionnaireLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalQuestionnaireLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionnaireLibraryPropertyChanged ), "CrewAppraisalQuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionMappings", resetFKFields, new int[] { (int)CrewAppraisalQuestionMappingFieldIndex.AqlId } );
			_crewAppraisalQuestionnaireLibrary = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalQuestionnaireLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewAppraisalQuestionnaireLibraryEntity</param>
		private void SetupSyncCrewAppraisalQuestionnaireLibrary(IEntityCore relatedEntity)
		{
			if(_crewAppraisalQuestionnaireLibrary!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalQuestionnaireLibrary(true, true);
				_crewAppraisalQuestionnaireLibrary = (CrewAppraisalQuestionnaireLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionnaireLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionnaireLibraryPropertyChanged ), "CrewAppraisalQuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionMappingRelations.CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type CrewAppraisalQuestionnaireLibraryEntity</summary>
		/// <param name="sender">The object which fired the event. Is an object of type CrewAppraisalQuestionnaireLibraryEntity.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewAppraisalQuestionnaireLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given; only a null argument creates a fresh set. The
			// fields must exist before the validator and the member initialization, which may read
			// them.
			Fields = fields ?? CreateFields();
			Validator = validator;

			// Dependency injection runs after the fields and validator are in place, so injected
			// code sees a fully built entity.
			InitClassMembers();


			OnInitialized();
		}



		/// <summary>Gets the Relations factory, to update/set related entities on entities which directly or indirectly depend on this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalQuestionMappingRelations Relations
		{
			// A new relations object is created on every access, so holding on to one gives no
			// shared state.
			get	{ return new CrewAppraisalQuestionMappingRelations(); }
		}

		/// <summary>Gets all the custom properties for this type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a PrefetchPathElement2 instance, representing the 'CrewAppraisalAttributeLookup' relation to the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. Renaming the case label there would make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a PrefetchPathElement2 instance, representing the 'CrewAppraisalFormMaintainer' relation to the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainer
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a PrefetchPathElement2 instance, representing the 'CrewAppraisalQuestionnaireLibrary' relation to the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionnaireLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionnaireLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionnaireLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all custom properties for the Fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AalIdAnswerType property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AalId_AnswerType"</remarks>
		public virtual System.String AalIdAnswerType
		{
			// Passing true makes the getter return the type's default when the field is null. For
			// the DateTime and Boolean fields that means DateTime.MinValue and false.
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AalIdAnswerType, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AalIdAnswerType, value);}
		}

		/// <summary>The AfmId property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AfmId_Form"</remarks>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AfmId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AfmId, value);}
		}

		/// <summary>The AqlId property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqlId_Questionnaire"</remarks>
		public virtual System.String AqlId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqlId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqlId, value);}
		}

		/// <summary>The AqmCreatedBy property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmCreatedBy"</remarks>
		public virtual System.String AqmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmCreatedBy, value);}
		}

		/// <summary>The AqmCreatedOn property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmCreatedOn"</remarks>
		public virtual System.DateTime AqmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmCreatedOn, value);}
		}

		/// <summary>The AqmDescription property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmDescription"</remarks>
		public virtual System.String AqmDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmDescription, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmDescription, value);}
		}

		/// <summary>The AqmId property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmId"</remarks>
		public virtual System.String AqmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmId, value);}
		}

		/// <summary>The AqmIsCommentRequired property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmIsCommentRequired"</remarks>
		public virtual System.Boolean AqmIsCommentRequired
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsCommentRequired, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsCommentRequired, value);}
		}

		/// <summary>The AqmIsDeleted property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmIsDeleted"</remarks>
		public virtual System.Boolean AqmIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsDeleted, value);}
		}

		/// <summary>The AqmIsRequired property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmIsRequired"</remarks>
		public virtual System.Boolean AqmIsRequired
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsRequired, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmIsRequired, value);}
		}

		/// <summary>The AqmSequence property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmSequence"</remarks>
		public virtual Nullable<System.Int32> AqmSequence
		{
			// Unlike the other fields this passes false, so an unset or database-null sequence
			// comes back as null instead of a default value.
			get { return (Nullable<System.Int32>)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmSequence, false); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmSequence, value);}
		}

		/// <summary>The AqmUpdatedBy property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmUpdatedBy"</remarks>
		public virtual System.String AqmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedBy, value);}
		}

		/// <summary>The AqmUpdatedOn property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.AqmUpdatedOn"</remarks>
		public virtual System.DateTime AqmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.AqmUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity CrewAppraisalQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionMapping.rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalQuestionMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalQuestionMappingFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' to the entity set through the 'CrewAppraisalAttributeLookup' relation.</summary>	
		
		
		[Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, so rebuilding the graph does
				// not go through the navigator logic that edits the other side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step: the FK
					// field, this reference, and the related entity's
					// "CrewAppraisalQuestionMappings" member.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionMappings", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);
				}
			}
		}
		
		
		
		/// <summary>Gets / sets related entity of type 'CrewAppraisalFormMaintainerEntity' to the entity set through the 'CrewAppraisalFormMaintainer' relation.</summary>	
		
		
		[Browsable(false)]
		public virtual CrewAppraisalFormMaintainerEntity CrewAppraisalFormMaintainer
		{
			get { return _crewAppraisalFormMaintainer; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalFormMaintainer(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionMapping", "CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer, true);
				}
			}
		}
		
		
		
		/// <summary>Gets / sets related entity of type 'CrewAppraisalQuestionnaireLibraryEntity' to the entity set through the 'CrewAppraisalQuestionnaireLibrary' relation.</summary>	
		
		
		[Browsable(false)]
		public virtual CrewAppraisalQuestionnaireLibraryEntity CrewAppraisalQuestionnaireLibrary
		{
			get { return _crewAppraisalQuestionnaireLibrary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionnaireLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionMappings", "CrewAppraisalQuestionnaireLibrary", _crewAppraisalQuestionnaireLibrary, true);
				}
			}
		}

	
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the LLBLGen Pro runtime type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity;}
		}



		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid entity.</summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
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

		/// <summary>Validates the current entity.
		/// All the CustomRules added in the _validationRules collection will be executed
		/// </summary>
		/// <returns>bool indicating whether the entity is valid or not</returns>
		public bool ValidateThis()
		{
			//Perform any custom validation rules in the _validationRules collection
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// Each rule returns an error text, and null or empty means the rule passed. A
				// passing rule does not clear an error that an earlier run or another caller set
				// on the same key.
				var result = rule.Value.Invoke();

				//Set the invalid message against the field
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			//Call DataErrorInfoErrorsPerField to check if there are any errors raised by adding custom rules
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by name suffix, so this picks up AqmCreatedBy, AqmCreatedOn,
		/// AqmUpdatedBy and AqmUpdatedOn. Renaming a field so it loses its suffix silently drops it
		/// from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created values are written only while the record is new, so later saves never
				// overwrite who created it or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and Updated on a new
						// record get separate Now calls, so they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated values are stamped on every save, including the first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, OnBeforeEntitySave leaves all audit columns alone for as long as the flag
		/// stays set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When ByPassAutoAuditing is true, any audit values the caller set are saved
			// unchanged. This is useful for imports that must keep their original creator and
			// timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the final CreatedBy/UpdatedOn
			// values. It runs before key generation, so an invalid new record never consumes a
			// generated key.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}
				// The message starts with a fixed sentence, then one line per field error, so a
				// caller sees every failing field at once rather than only the first. The
				// exception carries this entity, and it stops the save before any primary key is
				// assigned.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new record with exactly one primary key field of type
			// string whose current value is null. An empty string is kept as given, and composite
			// or non-string keys are left to the caller.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. When it says no, the null key stays and the save
							// continues with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = generator.GeneratePrimaryKey(this);
								((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets other code attach an error to a field of this entity. Raising PropertyChanged
		/// makes bound controls show the error straight away, and it also makes the next
		/// ValidateThis report the entity invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names as CrewAppraisalQuestionMappingEntity, required for UI controls, for example (DataSourceUpdateMode.OnPropertychanged) usage.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalAttributeLookup</summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>Member name CrewAppraisalFormMaintainer</summary>
			public static readonly string CrewAppraisalFormMaintainer = "CrewAppraisalFormMaintainer";
			/// <summary>Member name CrewAppraisalQuestionnaireLibrary</summary>
			public static readonly string CrewAppraisalQuestionnaireLibrary = "CrewAppraisalQuestionnaireLibrary";
		}
	}
}
