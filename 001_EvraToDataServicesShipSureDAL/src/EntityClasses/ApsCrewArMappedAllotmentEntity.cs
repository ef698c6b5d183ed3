///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates.NetCore21
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsCrewArMappedAllotment'.<br/><br/></summary>
	[Serializable]
	public class ApsCrewArMappedAllotmentEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private ApsCrewAllotmentEntity _apsCrewAllotment;
		private ApsCrewArEntity _apsCrewAr;
		private ApsListItemEntity _apsListItem;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ApsCrewArMappedAllotmentEntity()
		{
			// Runs once per type, before any instance exists, so the static custom-property tables
			// are ready for every constructor.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> CTor</summary>
		public ApsCrewArMappedAllotmentEntity():base("ApsCrewArMappedAllotmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsCrewArMappedAllotmentEntity(IEntityFields2 fields):base("ApsCrewArMappedAllotmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsCrewArMappedAllotmentEntity</param>
		public ApsCrewArMappedAllotmentEntity(IValidator validator):base("ApsCrewArMappedAllotmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor. Sets the PK field to armId</summary>
		public ApsCrewArMappedAllotmentEntity(System.String armId):base("ApsCrewArMappedAllotmentEntity")
		{
			InitClassEmpty(null, null);
			// Setting ArmId on a new entity means OnBeforeEntitySave will not generate a key,
			// because generation happens only when the key is null.
			this.ArmId = armId;
		}

		/// <summary> CTor</summary>
		/// <param name="armId">PK value for ApsCrewArMappedAllotment which data should be fetched into this ApsCrewArMappedAllotment object</param>
		/// <param name="validator">The validator object for this ApsCrewArMappedAllotmentEntity</param>
		public ApsCrewArMappedAllotmentEntity(System.String armId, IValidator validator):base("ApsCrewArMappedAllotmentEntity")
		{
			InitClassEmpty(validator, null);
			this.ArmId = armId;
		}

		/// <summary>Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsCrewArMappedAllotmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initialiser does not run when an object is rebuilt through this
			// constructor, so the rule dictionary is created here to avoid a null during
			// validation.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only when serialization is not in Fast mode.
			// GetObjectData follows the same condition, so the two sides always agree on what is
			// in the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._apsCrewAllotment = (ApsCrewAllotmentEntity)info.GetValue("_apsCrewAllotment", typeof(ApsCrewAllotmentEntity));
				if(_apsCrewAllotment!=null)
				{
					// Reattaches the AfterSave handler that the live object had, so saving a
					// related entity after deserialization still notifies this one.
					_apsCrewAllotment.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._apsCrewAr = (ApsCrewArEntity)info.GetValue("_apsCrewAr", typeof(ApsCrewArEntity));
				if(_apsCrewAr!=null)
				{
					_apsCrewAr.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Rebuilds the field metadata that serialization does not carry. It runs after the
				// related entities are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field changes due to a SetRelatedEntity call.</summary>
		/// <param name="fieldIndex">The index of the FK field within this Entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When one of the three FK fields changes directly, the matching related entity object
			// is detached without resetting the FK. This keeps the object reference from
			// disagreeing with the new key value.
			switch((ApsCrewArMappedAllotmentFieldIndex)fieldIndex)
			{
				case ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr:
					DesetupSyncApsCrewAr(true, false);
					break;
				case ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment:
					DesetupSyncApsCrewAllotment(true, false);
					break;
				case ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus:
					DesetupSyncApsListItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Loads the the property with the name propertyName with the value from the related entity relatedEntity. This method is called by the SetRelatedEntity method, if the relation targets a single field or a property (we)or field (m:1-side)  in the entity. Overriden in PersistenceInfoProviderBase derived classes.</summary>
		/// <param name="propertyName">Name of property to load with value</param>
		/// <param name="entity">related entity which is the value to set to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsCrewAllotment":
					this.ApsCrewAllotment = (ApsCrewAllotmentEntity)entity;
					break;
				case "ApsCrewAr":
					this.ApsCrewAr = (ApsCrewArEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				default:
					// try to set it on CommonEntityBase
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field with the name passed in.</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations</param>
		/// <returns>the relations the field has, if fieldname is member of this entity, otherwise null</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field with the name passed in.</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations</param>
		/// <returns>the relations the field has, if fieldname is member of this entity, otherwise null</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection, never null, for names other than the three navigators.
			// The prefetch path properties index element 0, so they rely on the three known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsCrewAr":
					toReturn.Add(Relations.ApsCrewArEntityUsingAarIdCrewAr);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdMappedAllotmentStatus);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations of this entity for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all properties.</param>
		/// <returns>true if a one-way relation exists, otherwise the result of the base class check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;

			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so a check across all
					// properties defers to the base class.
					return (numberOfRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					SetupSyncApsCrewAllotment(relatedEntity);
					break;
				case "ApsCrewAr":
					SetupSyncApsCrewAr(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Detaching through a related entity resets this entity's FK but does not signal back,
			// which avoids a loop between the two sides.
			switch(fieldName)
			{
				case "ApsCrewAllotment":
					DesetupSyncApsCrewAllotment(false, true);
					break;
				case "ApsCrewAr":
					DesetupSyncApsCrewAr(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>Empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on through a many-to-one relation.</summary>
		/// <returns>The related entities this entity has a many-to-one relationship with</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the many-to-one parents that are set, so they can be saved before this row and
			// their keys exist for the FK fields. Unset parents are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsCrewAllotment !=null)
			{
				toReturn.Add(_apsCrewAllotment);
			}
			if(_apsCrewAr !=null)
			{
				toReturn.Add(_apsCrewAr);
			}
			if(_apsListItem !=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}


		/// <summary>Gets all related data objects, which are referenced by this entity and bottom out in simple collections, so they're mapped in RelatedData. </summary>
		/// <returns>Empty list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implements the GetObjectData function for the entity base class. Used for doing serialization. It serializes all member variables and related entities.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so
				// deleted rows do not drag their graph along.
				info.AddValue("_apsCrewAllotment", (!this.MarkedForDeletion?_apsCrewAllotment:null));
				info.AddValue("_apsCrewAr", (!this.MarkedForDeletion?_apsCrewAr:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsCrewArMappedAllotmentRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotment()
		{
			var bucket = new RelationPredicateBucket();
			// Filters ApsCrewAllotment on this entity's current FK value. If AcaIdCrewAllotment is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(ApsCrewAllotmentFields.AcaId.Equal(this.AcaIdCrewAllotment));
			
			return bucket;
		}
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAr()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApsCrewArFields.AarId.Equal(this.AarIdCrewAr));
			
			return bucket;
		}
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ApsListItemFields.AliId.Equal(this.AliIdMappedAllotmentStatus));
			
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a queue storing all situations in which the SaveEntity routine has to be called for related entities</summary>
		/// <param name="collectionsQueue">queue to add queue items to</param>
		/// <param name="requiredQueue">queue with bools, matches the collectionsQueue, marking which queue items are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Get a list of related data</summary>
		/// <returns>Dictionary with as value the related data, and as key the name of the field this entity is mapped on</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, with null values for related entities that are
			// not set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsCrewAllotment", _apsCrewAllotment);
			toReturn.Add("ApsCrewAr", _apsCrewAr);
			toReturn.Add("ApsListItem", _apsListItem);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of the hook can
			// use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty custom-property dictionary. The outer keys must match the
			// entity's field names because consumers look them up by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarIdCrewAr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdCrewAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdMappedAllotmentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmDeductionPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _apsCrewAllotment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewAllotment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "ApsCrewArMappedAllotments" is the collection on the related side from
			// which this entity is removed when signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, signalRelatedEntity, "ApsCrewArMappedAllotments", resetFKFields, new int[] { (int)ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment } );
			_apsCrewAllotment = null;
		}

		/// <summary> setups the sync logic for member _apsCrewAllotment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAllotment(IEntityCore relatedEntity)
		{
			// Reference comparison makes assigning the same instance a no-op. A different instance
			// first detaches the old one, which signals it and resets the FK, before the new one
			// is attached.
			if(_apsCrewAllotment!=relatedEntity)
			{
				DesetupSyncApsCrewAllotment(true, true);
				_apsCrewAllotment = (ApsCrewAllotmentEntity)relatedEntity;
				// Attaching copies the related entity's key into AcaIdCrewAllotment through the
				// relation and subscribes to its property changes.
				this.PerformSetupSyncRelatedEntity( _apsCrewAllotment, new PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsCrewAllotmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _apsCrewAr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewAr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, signalRelatedEntity, "ApsCrewArMappedAllotments", resetFKFields, new int[] { (int)ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr } );
			_apsCrewAr = null;
		}

		/// <summary> setups the sync logic for member _apsCrewAr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAr(IEntityCore relatedEntity)
		{
			// Same reference check as for the allotment. The old crew entity is detached and
			// signalled before the new one is attached and AarIdCrewAr is synced.
			if(_apsCrewAr!=relatedEntity)
			{
				DesetupSyncApsCrewAr(true, true);
				_apsCrewAr = (ApsCrewArEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewAr, new PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsCrewArPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsListItemEntityUsingAliIdMappedAllotmentStatusStatic, true, signalRelatedEntity, "ApsCrewArMappedAllotments", resetFKFields, new int[] { (int)ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus } );
			_apsListItem = null;
		}

		/// <summary> setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// Same reference check. Replacing the list item detaches the previous one and then
			// syncs AliIdMappedAllotmentStatus from the new one.
			if(_apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewArMappedAllotmentRelations.ApsListItemEntityUsingAliIdMappedAllotmentStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsCrewArMappedAllotmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before the validator and member setup, because later steps
			// read and write fields through the index.
			OnInitializing();
			// A supplied fields object is used as is. Otherwise a fresh set of empty fields is
			// created, so the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ApsCrewArMappedAllotmentRelations Relations { get { return new RelationClasses.ApsCrewArMappedAllotmentRelations();} }

		/// <summary>Used to get a reference to the static field which contains the hashtable containing custom property values. Only to be used by the designer.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities 'ApsCrewAllotments' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotment { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities 'ApsCrewArs' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAr { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArEntity, 0, null, null, null, null, "ApsCrewAr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities 'ApsListItems' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Contains the custom properties for the fields of this entity type. The outer dictionary's key is the field name, the inner dictionary contains combinations of key-values for that particular field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The outer dictionary's key is the field name, the inner dictionary contains combinations of key-values for that particular field.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr.</summary>
		public virtual System.String AarIdCrewAr
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment.</summary>
		public virtual System.String AcaIdCrewAllotment
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus.</summary>
		public virtual System.String AliIdMappedAllotmentStatus
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmCancelled.</summary>
		public virtual System.Boolean ArmCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCancelled, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCancelled, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmCreatedBy.</summary>
		public virtual System.String ArmCreatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCreatedBy, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmCreatedOn.</summary>
		public virtual System.DateTime ArmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCreatedOn, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmDeductionPriority.</summary>
		public virtual System.Int32 ArmDeductionPriority
		{
			get { return (System.Int32)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmDeductionPriority, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmDeductionPriority, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmId.</summary>
		public virtual System.String ArmId
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmId, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmId, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedBy.</summary>
		public virtual System.String ArmUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedBy, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedOn.</summary>
		public virtual System.DateTime ArmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedOn, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the primitive EvraTo.DataServices.ShipSure.DAL.ApsCrewArMappedAllotmentFieldIndex.Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsCrewArMappedAllotmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsCrewArMappedAllotmentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewAllotmentEntity' which has to be set using a fetch action earlier. If not set, the property that uses this property will return null.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsCrewAllotmentEntity ApsCrewAllotment
		{
			get	{ return _apsCrewAllotment; }
			// While deserializing, the related entity is wired up directly so the other side's
			// collection is not modified. Otherwise the navigator updates both sides and the FK
			// field.
			set { if(this.IsDeserializing) { SetupSyncApsCrewAllotment(value);} else {
				SetSingleRelatedEntityNavigator(value, "ApsCrewArMappedAllotments", "ApsCrewAllotment", _apsCrewAllotment, true); }}
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewArEntity' which has to be set using a fetch action earlier. If not set, the property that uses this property will return null.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsCrewArEntity ApsCrewAr
		{
			get	{ return _apsCrewAr; }
			set { if(this.IsDeserializing) { SetupSyncApsCrewAr(value);} else {
				SetSingleRelatedEntityNavigator(value, "ApsCrewArMappedAllotments", "ApsCrewAr", _apsCrewAr, true); }}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If not set, the property that uses this property will return null.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem(value);} else {
				SetSingleRelatedEntityNavigator(value, "ApsCrewArMappedAllotments", "ApsListItem", _apsListItem, true); }}
		}

		/// <summary>Gets the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity. This value can be used in case of entity inheritance to determine the typed entity type in an untyped query</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity; } }
		/// <summary>Called when the CTor was completed, can be used for additional initialization logic.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter fires ValidationChanged only on a real change. Assigning the same value twice
		/// raises the event once at most.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
		/// Runs every registered rule. A rule signals an error by returning a non-empty string, and
		/// that string is stored as the error for the rule's key, which is a field name. Null or
		/// empty output means the field passed. With no rules registered, the result depends only
		/// on errors already recorded on the entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var aError in _validationRules)
			{
				var output = aError.Value();
				if (!string.IsNullOrEmpty(output))
				{
					SetEntityFieldError(aError.Key, output, false);
					// Raises a property change for the failing field so bound views refresh their
					// error display.
					OnPropertyChanged(aError.Key);
				}
			}
			// The entity counts as valid when the per-field error store is either absent or empty.
			// Setting IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Matches fields by name suffix rather than by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means ArmCreatedBy,
		/// ArmCreatedOn, ArmUpdatedBy and ArmUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a current IContextUserService
			// must be registered before any non-bypassed save.
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var aField in Fields.GetFieldNames())
			{
				// Created fields are written only while the row is new. An update leaves the
				// original creator and creation time untouched.
				if (IsNew)
				{
					// Created Defaults
					if (aField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its existing
						// value instead of being overwritten with null.
						if (contextService.GetCurrentUser().UserId != null)
							Fields[aField].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (aField.EndsWith("CreatedOn"))
					{
						// Uses local server time from DateTime.Now, not UTC. Created and updated
						// times on a new row come from separate calls, so they may differ
						// slightly.
						Fields[aField].CurrentValue = DateTime.Now;
					}
				}

				// Updated Defaults
				if (aField.EndsWith("UpdatedBy"))
				{
					// Updated fields are stamped on every save, new or existing, so after
					// inserting a row they hold the same user as the created fields.
					if (contextService.GetCurrentUser().UserId != null)
						Fields[aField].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				if (aField.EndsWith("UpdatedOn"))
				{
					Fields[aField].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used to indicate if Modified By,Modified On, Created By, Created On has to be automatically filled
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is persisted, and the order of its steps matters. Audit
		/// fields are stamped first so validation sees the final values. Validation then throws
		/// before any key is made, so a rejected save never asks for a primary key. The key comes
		/// last, and only for new rows.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the created/updated fields keep whatever the caller
			// assigned, including default DateTime values on a new row.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis returns false when any field error is recorded on the entity. This
			// includes errors set earlier through SetRelatedEntityFieldError, not only those
			// raised by the rules in this call.
			if (!ValidateThis())
			{
				// Each recorded field error is put on its own line after the message header. With
				// two errors, the message ends in a newline, the first error text, a newline and
				// the second error text.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var anError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(anError.Value);
					}
				}

				// Throwing here stops the save for this entity. The exception carries the entity,
				// so a caller can read its per-field errors.
				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}",
					this);
			}

			// generate the PK for a newly added entity
			if (IsNew)
			{
				// A key is generated only when four things hold: the row is new, the key has
				// exactly one field, that field is a string, and it has no value yet. A
				// caller-supplied ArmId, for example one set through the string constructor, is
				// therefore kept as is.
				if (PrimaryKeyFields.Count== 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var PKGenrator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it answers false, the key stays null and the
							// save goes ahead without a generated key.
							if (PKGenrator.IsEvraToStandardIdentifier(this))
							{
								var AliIdSelected = PKGenrator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = AliIdSelected;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code, such as checks on related entities, record an error against a field
		/// of this entity. Errors recorded here make the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion
		#region Custom Entity Code

		/// <summary> static class which contains the property names</summary>
		public static class MemberNames
		{
			public static readonly string ApsCrewAllotment = "ApsCrewAllotment";
			public static readonly string ApsCrewAr = "ApsCrewAr";
			public static readonly string ApsListItem = "ApsListItem";
		}

		#endregion //Custom Entity code
	}
}
