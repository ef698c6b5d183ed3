using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntPurchInventoryValue'.<br/><br/></summary>
	[Serializable]
	public class EntPurchInventoryValueEntity : CommonEntityBase
	{
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private PurchAttributeLookupEntity _purchAttributeLookup_;


		/// <summary>
		/// Static, so every instance shares these. They are filled once by the static constructor
		/// and hold one empty inner dictionary per field name.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// This dictionary contains the lambdas to use for each of the
		// fields in this entity to validate their values against
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EntPurchInventoryValueEntity()
		{
			// Runs once per type, before any instance exists, so the shared dictionaries are ready
			// for every constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EntPurchInventoryValueEntity()
			: base("EntPurchInventoryValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntPurchInventoryValueEntity(IEntityFields2 fields)
			: base("EntPurchInventoryValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntPurchInventoryValueEntity</param>
		public EntPurchInventoryValueEntity(IValidator validator)
			: base("EntPurchInventoryValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="einId">PK value for EntPurchInventoryValue which data should be fetched into this EntPurchInventoryValue object</param>
		public EntPurchInventoryValueEntity(System.String einId) : base("EntPurchInventoryValueEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no fetch is performed by this constructor.
			this.EinId = einId;
		}

		/// <summary> CTor</summary>
		/// <param name="einId">PK value for EntPurchInventoryValue which data should be fetched into this EntPurchInventoryValue object</param>
		/// <param name="validator">The custom validator object for this EntPurchInventoryValueEntity</param>
		public EntPurchInventoryValueEntity(System.String einId, IValidator validator) : base("EntPurchInventoryValueEntity")
		{
			InitClassEmpty(validator, null);
			this.EinId = einId;
		}

		/// <summary>Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchInventoryValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives a deserialized instance its own empty rule set. Rules are not carried through
			// serialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not read back here, and fix-up is
			// skipped in this constructor. The writer in GetObjectData uses the same check, so
			// both sides must agree on the setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(_eNTPURCHINVENTORY!=null)
				{
					// Re-subscribes to AfterSave, because event subscriptions are not restored by
					// deserialization.
					_eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup_ = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup_", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup_!=null)
				{
					_purchAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs an desync setup of the fk fields part for the fields in this entity which represent a related entity.</summary>
		/// <param name="fieldIndex">Index of the field in the EntityFieldsCollection.</param>
		/// <remarks>Sets the related field values if the related entity is set to null.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Runs when an FK field is set directly. The related entity whose key no longer
			// matches is detached and signalled, but FK fields are not reset, so the value just
			// assigned survives.
			switch((EntPurchInventoryValueFieldIndex)fieldIndex)
			{
				case EntPurchInventoryValueFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				case EntPurchInventoryValueFieldIndex.PatIdReportType:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case EntPurchInventoryValueFieldIndex.PatIdSource:
					DesetupSyncPurchAttributeLookup_(true, false);
					break;
				// Fields that are not FKs are handed to the base class unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property, with name propertyName, in this entity to the value of parameter entity.</summary>
		/// <remarks>The name has to be an existing property name in this entity</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set to to property. Forwarded to the property directly</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names must match MemberNames exactly. Any other name goes to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ENTPURCHINVENTORY":
					 this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "PurchAttributeLookup":
					 this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "PurchAttributeLookup_":
					 this.PurchAttributeLookup_ = (PurchAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which link the related entity via its fkFieldName specified to this entity</summary>
		/// <param name="fieldName">Same as SetRelatedEntity</param>
		/// <returns>collection of relations which made the fk fields specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which link the related entity via its fkFieldName specified to this entity</summary>
		/// <param name="fieldName">Same as SetRelatedEntity</param>
		/// <returns>collection of relations which made the fk fields specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name yields an empty collection rather than an error.
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					relations.Add(EntPurchInventoryValueEntity.Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "PurchAttributeLookup":
					relations.Add(EntPurchInventoryValueEntity.Relations.PurchAttributeLookupEntityUsingPatIdReportType);
					break;
				case "PurchAttributeLookup_":
					relations.Add(EntPurchInventoryValueEntity.Relations.PurchAttributeLookupEntityUsingPatIdSource);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if the relations in ignoredOneToOneRelations are using fields from this entity, and will signal it back to the related entity as being available for saving, which is the case when it isn't IsDirty. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one or more of the ignored relations are using fields from this entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(String propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the result comes from the
			// base class alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored here, and the same holds in UnsetRelatedEntity.
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "PurchAttributeLookup_":
					SetupSyncPurchAttributeLookup_(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. For internal use only.  Will check references and will break if an object is still referenced.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPURCHINVENTORY":
					// Unsetting always resets the FK field and does not signal back. The related
					// side is assumed to be already driving the removal.
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "PurchAttributeLookup_":
					DesetupSyncPurchAttributeLookup_(false, true);
					break;
			}
		}

		/// <summary>Gets the list of entities related to this entity, which depend on this entity for their save.</summary>
		/// <returns>List of dependent entities, together with the entities related to those dependent entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity for its save, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of entities related to this entity, which this entity depends on for their save.</summary>
		/// <returns>List of entities this entity depends on (including the entities' related entities).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The inventory item and both lookups are returned so they are saved before this
			// entity, and their keys are then available for EpiId, PatIdReportType and
			// PatIdSource. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			if(_purchAttributeLookup_!=null)
			{
				toReturn.Add(_purchAttributeLookup_);
			}

			return toReturn;
		}


		/// <summary>Gets list of member entity collections which should be stored locally in this entity as references. </summary>
		/// <returns>List of EntityCollection references of fields of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity's specific data to info, so it can be serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{		
			// Must mirror the read side in the deserialization constructor: the same three names,
			// written under the same optimization check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deleting it does not drag those graphs along.
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
				info.AddValue("_purchAttributeLookup_", (!this.MarkedForDeletion?_purchAttributeLookup_:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations available for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntPurchInventoryValueRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>Dictionary with Data Objects, e.g. EntityCollections and Entities, collected by their name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three names are always present, with null values when nothing is loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			toReturn.Add("PurchAttributeLookup_", _purchAttributeLookup_);
			return toReturn;
		}




		/// <summary>Gets the relation info specified. Used by prefetch path code.</summary>
		/// <returns>IRelationPredicateBucket implementation</returns>
		/// <remarks>Should only be used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the inventory item on EpiId equal to this entity's EpiId. With a null EpiId
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by prefetch path code.</summary>
		/// <returns>IRelationPredicateBucket implementation</returns>
		/// <remarks>Should only be used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both lookups use the same target table and field. Only the FK differs:
			// PatIdReportType here, PatIdSource in the next method.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdReportType));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by prefetch path code.</summary>
		/// <returns>IRelationPredicateBucket implementation</returns>
		/// <remarks>Should only be used by generated code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdSource));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryValueEntityFactory));
		}




		/// <summary>Adds the member collections queue for saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue for the save all method</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has one or more dirty references to child entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue according to the parameters specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdWarehouse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyIdVes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinAuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinAuxGen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinAuxGen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinCrAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinDrAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinGltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinQuantityAdjusted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinUnitCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinUnitCostUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EinVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdReportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _eNTPURCHINVENTORY</summary>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing true marks this as the FK side. The only FK field reset is EpiId, and only
			// when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", StaticEntPurchInventoryValueRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "EntPurchInventoryValues", resetFKFields, new int[] { (int)EntPurchInventoryValueFieldIndex.EpiId } );
			// The member is cleared after the base call, because that call still needs the old
			// reference to unsubscribe from it and signal it.
			_eNTPURCHINVENTORY = null;
		}

		/// <summary>setups the sync logic for member _eNTPURCHINVENTORY</summary>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids needless detach and reattach
			// churn.
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{
				// The previous inventory item is detached first, with signalling and FK reset, so
				// it drops this entity from its collection before the new one is linked.
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				// Linking the new item syncs EpiId from it. An empty field list means no property
				// changes of the related entity are forwarded.
				base.PerformSetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", StaticEntPurchInventoryValueRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from a directly related entity referenced by this entity</summary>
		private void OnENTPURCHINVENTORYPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", StaticEntPurchInventoryValueRelations.PurchAttributeLookupEntityUsingPatIdReportTypeStatic, true, signalRelatedEntity, "EntPurchInventoryValues", resetFKFields, new int[] { (int)EntPurchInventoryValueFieldIndex.PatIdReportType } );
			_purchAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup!=relatedEntity)
			{
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", StaticEntPurchInventoryValueRelations.PurchAttributeLookupEntityUsingPatIdReportTypeStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from a directly related entity referenced by this entity</summary>
		private void OnPurchAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Removes the sync logic for member _purchAttributeLookup_</summary>
		private void DesetupSyncPurchAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name carries a trailing underscore so the source lookup's
			// collection stays distinct from the report-type one on the same lookup entity.
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup_, new PropertyChangedEventHandler( OnPurchAttributeLookup_PropertyChanged ), "PurchAttributeLookup_", StaticEntPurchInventoryValueRelations.PurchAttributeLookupEntityUsingPatIdSourceStatic, true, signalRelatedEntity, "EntPurchInventoryValues_", resetFKFields, new int[] { (int)EntPurchInventoryValueFieldIndex.PatIdSource } );
			_purchAttributeLookup_ = null;
		}

		/// <summary>setups the sync logic for member _purchAttributeLookup_</summary>
		private void SetupSyncPurchAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup_!=relatedEntity)
			{
				DesetupSyncPurchAttributeLookup_(true, true);
				_purchAttributeLookup_ = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup_, new PropertyChangedEventHandler( OnPurchAttributeLookup_PropertyChanged ), "PurchAttributeLookup_", StaticEntPurchInventoryValueRelations.PurchAttributeLookupEntityUsingPatIdSourceStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from a directly related entity referenced by this entity</summary>
		private void OnPurchAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes this instance with empty values. Not usable for persistence and validation services.</summary>
		/// <param name="fields">Fields collection to initialize this instance with.</param>
		/// <param name="validator">Validator to use when checking field values.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before InitClassMembers, because dependency injection and the
			// initialization hooks may read them. A supplied fields object is used as is.
			OnInitializing();
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntPurchInventoryValueRelations Relations { get { return new EntPurchInventoryValueRelations(); } }

		/// <summary>holds all custom property names and their values for this entity, when prefetch path applied with one or more nested resultsets. The CPV's of the entity are stored per type, and this method retrieves the right CPV set for this instance.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities to this entity. Traverses to ENTPURCHINVENTORY</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for each of
			// these known names.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory)))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities to this entity. Traverses to PurchAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related entities to this entity. Traverses to PurchAttributeLookup_</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup_
		{
			// Uses the same entity types as PrefetchPathPurchAttributeLookup. The two paths differ
			// only in relation and member name, and must not be swapped.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}

		/// <summary>holds all custom property values (name-keyed) for all fields for this entity, when prefetch path applied with one or more nested resultsets. The CPV's of the entity are stored per type, and this method retrieves the fields' dictionary for this instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary>The Attribute property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Nullable<System.Int32> Attribute
		{
			// Attribute and EinExpiryDate are read with the second argument false, so they are
			// nullable. All other value-type properties assume a non-null stored value.
			get { return (System.Nullable<System.Int32>)GetValue((int)EntPurchInventoryValueFieldIndex.Attribute, false); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.Attribute, value); }
		}

		/// <summary>The CmpIdOffice property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String CmpIdOffice
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.CmpIdOffice, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.CmpIdOffice, value); }
		}

		/// <summary>The CmpIdWarehouse property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String CmpIdWarehouse
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.CmpIdWarehouse, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.CmpIdWarehouse, value); }
		}

		/// <summary>The CoyId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.CoyId, value); }
		}

		/// <summary>The CoyIdVes property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String CoyIdVes
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.CoyIdVes, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.CoyIdVes, value); }
		}

		/// <summary>The EinAuoShortCode property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinAuoShortCode
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinAuoShortCode, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinAuoShortCode, value); }
		}

		/// <summary>The EinAuxGen1 property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinAuxGen1
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen1, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen1, value); }
		}

		/// <summary>The EinAuxGen2 property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinAuxGen2
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen2, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen2, value); }
		}

		/// <summary>The EinAuxGen3 property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinAuxGen3
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen3, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinAuxGen3, value); }
		}

		/// <summary>The EinAuxVessel property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinAuxVessel
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinAuxVessel, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinAuxVessel, value); }
		}

		/// <summary>The EinCrAccId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinCrAccId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinCrAccId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinCrAccId, value); }
		}

		/// <summary>The EinCreatedBy property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinCreatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinCreatedBy, value); }
		}

		/// <summary>The EinCreatedOn property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.DateTime EinCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryValueFieldIndex.EinCreatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinCreatedOn, value); }
		}

		/// <summary>The EinDeleted property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Boolean EinDeleted
		{
			get { return (System.Boolean)GetValue((int)EntPurchInventoryValueFieldIndex.EinDeleted, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinDeleted, value); }
		}

		/// <summary>The EinDrAccId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinDrAccId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinDrAccId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinDrAccId, value); }
		}

		/// <summary>The EinExpiryDate property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Nullable<System.DateTime> EinExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntPurchInventoryValueFieldIndex.EinExpiryDate, false); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinExpiryDate, value); }
		}

		/// <summary>The EinGltVoucher property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinGltVoucher
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinGltVoucher, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinGltVoucher, value); }
		}

		/// <summary>The EinHfmc1 property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinHfmc1
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinHfmc1, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinHfmc1, value); }
		}

		/// <summary>The EinHfmc3 property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinHfmc3
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinHfmc3, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinHfmc3, value); }
		}

		/// <summary>The EinId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinId, value); }
		}

		/// <summary>The EinNationality property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinNationality
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinNationality, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinNationality, value); }
		}

		/// <summary>The EinQuantityAdjusted property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Int32 EinQuantityAdjusted
		{
			get { return (System.Int32)GetValue((int)EntPurchInventoryValueFieldIndex.EinQuantityAdjusted, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinQuantityAdjusted, value); }
		}

		/// <summary>The EinRank property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinRank
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinRank, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinRank, value); }
		}

		/// <summary>The EinReason property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinReason
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinReason, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinReason, value); }
		}

		/// <summary>The EinReference property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinReference
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinReference, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinReference, value); }
		}

		/// <summary>The EinSeasonal property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinSeasonal
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinSeasonal, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinSeasonal, value); }
		}

		/// <summary>The EinSourceId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinSourceId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinSourceId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinSourceId, value); }
		}

		/// <summary>The EinStock property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Int32 EinStock
		{
			get { return (System.Int32)GetValue((int)EntPurchInventoryValueFieldIndex.EinStock, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinStock, value); }
		}

		/// <summary>The EinUnitCost property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Decimal EinUnitCost
		{
			get { return (System.Decimal)GetValue((int)EntPurchInventoryValueFieldIndex.EinUnitCost, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinUnitCost, value); }
		}

		/// <summary>The EinUnitCostUsd property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Decimal EinUnitCostUsd
		{
			get { return (System.Decimal)GetValue((int)EntPurchInventoryValueFieldIndex.EinUnitCostUsd, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinUnitCostUsd, value); }
		}

		/// <summary>The EinUpdatedBy property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinUpdatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinUpdatedBy, value); }
		}

		/// <summary>The EinUpdatedOn property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.DateTime EinUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryValueFieldIndex.EinUpdatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinUpdatedOn, value); }
		}

		/// <summary>The EinVessel property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EinVessel
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EinVessel, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EinVessel, value); }
		}

		/// <summary>The EpiId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.EpiId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.EpiId, value); }
		}

		/// <summary>The IhrId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String IhrId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.IhrId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.IhrId, value); }
		}

		/// <summary>The OrdOrderNo property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>The PatIdReportType property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String PatIdReportType
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.PatIdReportType, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.PatIdReportType, value); }
		}

		/// <summary>The PatIdSource property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String PatIdSource
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.PatIdSource, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.PatIdSource, value); }
		}

		/// <summary>The Rowguid property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchInventoryValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity EntPurchInventoryValue.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryValueFieldIndex.VesId, true); }
			set	{ SetValue((int)EntPurchInventoryValueFieldIndex.VesId, value); }
		}


		/// <summary>Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get { return _eNTPURCHINVENTORY; }
			// During deserialization the reference is wired directly. Going through the navigator
			// then would signal related entities and touch FK fields that are still being
			// restored.
			set { if(base.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse
					// "EntPurchInventoryValues" collection on the related side.
					base.SetSingleRelatedEntityNavigator(value, "EntPurchInventoryValues", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true); 
				}
			} 
		}	

		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "EntPurchInventoryValues", "PurchAttributeLookup", _purchAttributeLookup, true); 
				}
			} 
		}	

		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup_
		{
			get { return _purchAttributeLookup_; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup_(value);
				}
				else
				{
					// Uses the underscored reverse name, matching
					// DesetupSyncPurchAttributeLookup_.
					base.SetSingleRelatedEntityNavigator(value, "EntPurchInventoryValues_", "PurchAttributeLookup_", _purchAttributeLookup_, true); 
				}
			} 
		}	
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the id of this entity as an int. Is used for setting up hierarchical EntityCollections and RelationPredicateBuckets.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchInventoryValueEntity; } }

		/// <summary>This method is called when initialization is complete. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// ValidationChanged fires only when the value actually flips. Assigning the same value
		/// twice raises it once at most.
		/// </summary>
		public bool IsValidEntity
		{
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

			get { return _isValid; }
		}

		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string counts as
		/// passing; any other string is recorded as that field's error and raises a property
		/// change.
		/// </summary>
		public bool ValidateThis()
		{

			foreach (KeyValuePair<string, Func<string>> keyvalue in _validationRules)
			{

				string result = keyvalue.Value();
				if(string.IsNullOrEmpty(result) == false)
				{
					SetEntityFieldError(keyvalue.Key, result, false);
					OnPropertyChanged(keyvalue.Key);
				}
			}


			// Validity is judged from all recorded field errors, not only those from the rules
			// above. An error set through SetRelatedEntityFieldError, or one left from an earlier
			// call, therefore also makes the entity invalid. No errors are cleared in this method.
			IsValidEntity =
				DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so here this touches EinCreatedBy, EinCreatedOn,
		/// EinUpdatedBy and EinUpdatedOn. Renaming a field away from these suffixes silently drops
		/// it from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService provider = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The created pair is stamped only while the entity is new. The updated pair is
				// stamped on every save, including the first one, so on insert both pairs carry
				// the same user and nearly the same time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at its previous value instead of clearing
						// it. The current user is fetched again for the assignment.
						if(provider.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = provider.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (provider.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = provider.GetCurrentUser().UserId;

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order matters here. Audit fields are stamped first so validation sees the final
		/// audit values. Validation runs next, and any error aborts the save with an exception. Key
		/// generation comes last, so no key is drawn for an entity that is rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave ();

			// Setting ByPassAutoAuditing leaves the four Ein*By/Ein*On audit fields exactly as the
			// caller set them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}

				// The message lists each field error on its own line after a fixed header. The
				// entity is passed along so callers can inspect its errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. A
			// caller-supplied EinId is kept as is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// we only have one PK of string datatype which isn't set yet
							IPrimaryKeyGenerator primaryKeyGenerator =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its key scheme. If it
							// declines, EinId stays null and the save continues without a
							// generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Records an error against a field name and raises a property change for it. The next
		/// ValidateThis will then report the entity invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Collection with property names, enables easy retrieval of members in queries and prefetch paths. Name of property in class is the name of the member in the Constants enum.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTPURCHINVENTORY</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";
			/// <summary>Member name PurchAttributeLookup</summary>
			public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
			/// <summary>Member name PurchAttributeLookup_</summary>
			public static readonly string PurchAttributeLookup_ = "PurchAttributeLookup_";
		}
	}
}
