using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;
using System.Text;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsContributionLookup'.<br/><br/></summary>
	[Serializable]
	public class ApsContributionLookupEntity : CommonEntityBase
	{
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;
		private ApsListItemEntity _apsListItem2;
		private ApsListItemEntity _apsListItem3;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes the <see cref="ApsContributionLookupEntity"/> class.</summary>
		static ApsContributionLookupEntity()
		{
			// Both static dictionaries are built once per type, before any instance exists. They
			// are shared by all instances and returned directly without copying.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class.</summary>
		public ApsContributionLookupEntity() : base("ApsContributionLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsContributionLookupEntity(IEntityFields2 fields) : base("ApsContributionLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class using a custom validator.</summary>
		/// <param name="validator">The custom validator object for this ApsContributionLookupEntity</param>
		public ApsContributionLookupEntity(IValidator validator) : base("ApsContributionLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class.</summary>
		/// <param name="aluId">PK value for ApsContributionLookup which data should be fetched into this ApsContributionLookup object</param>
		public ApsContributionLookupEntity(System.String aluId) : base("ApsContributionLookupEntity")
		{
			InitClassEmpty(null, null);
			// Setting AluId only sets the key value here. Nothing is fetched by this constructor.
			this.AluId = aluId;
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class. using a custom validator.</summary>
		/// <param name="aluId">PK value for ApsContributionLookup which data should be fetched into this ApsContributionLookup object</param>
		/// <param name="validator">The custom validator object for this ApsContributionLookupEntity</param>
		public ApsContributionLookupEntity(System.String aluId, IValidator validator) : base("ApsContributionLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.AluId = aluId;
		}

		/// <summary> Initializes a new instance of the <see cref="ApsContributionLookupEntity"/> class. Used for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">If the deserialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule dictionary must be
			// created here. Without it ValidateThis would throw on a null dictionary.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization optimization the related list items are not written to the
			// stream, so none are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					// The after-save handler is attached again to each restored related item,
					// because event subscriptions do not survive serialization.
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(_apsListItem1!=null)
				{
					_apsListItem1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem2 = (ApsListItemEntity)info.GetValue("_apsListItem2", typeof(ApsListItemEntity));
				if(_apsListItem2!=null)
				{
					_apsListItem2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem3 = (ApsListItemEntity)info.GetValue("_apsListItem3", typeof(ApsListItemEntity));
				if(_apsListItem3!=null)
				{
					_apsListItem3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all four related items are restored, so the fixup sees the
				// complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching loaded list item. For example,
			// setting AliIdContributionBy drops ApsListItem, because that item no longer matches
			// the new key.
			switch((ApsContributionLookupFieldIndex)fieldIndex)
			{
				case ApsContributionLookupFieldIndex.AliIdApsContributionCategory:
					// Passing false for resetFKFields keeps the new key value that was just set,
					// and only the sync with the old item is removed.
					DesetupSyncApsListItem1(true, false);
					break;
				case ApsContributionLookupFieldIndex.AliIdApsContributionGroup:
					DesetupSyncApsListItem2(true, false);
					break;
				case ApsContributionLookupFieldIndex.AliIdContributionBy:
					// ApsListItem follows AliIdContributionBy, and ApsListItem3 follows
					// AliIdContributionName. The numbered suffix does not match the order of the
					// key fields.
					DesetupSyncApsListItem(true, false);
					break;
				case ApsContributionLookupFieldIndex.AliIdContributionName:
					DesetupSyncApsListItem3(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsListItem1":
					this.ApsListItem1 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem2":
					this.ApsListItem2 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem3":
					this.ApsListItem3 = (ApsListItemEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has with the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations from this entity to the entity of the type indicated by fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdContributionBy);
					break;
				case "ApsListItem1":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdApsContributionCategory);
					break;
				case "ApsListItem2":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdApsContributionGroup);
					break;
				case "ApsListItem3":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdContributionName);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks>Only useful for concrete Entity Types, for HierarchyType entities, this method will always return false</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null property name is mapped to "", so the switch never receives null. This entity
			// declares no one-way relations, so the count stays 0 and the base class decides the
			// result.
			switch(propertyName != null ? propertyName : "")
			{
				default:
					if((numberOfOneWayRelations > 0))
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified related entity as the related entity of this entity.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field where the related entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsListItem1":
					SetupSyncApsListItem1(relatedEntity);
					break;
				case "ApsListItem2":
					SetupSyncApsListItem2(relatedEntity);
					break;
				case "ApsListItem3":
					SetupSyncApsListItem3(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity from this entity. It will unset the actual field and unset the relation from the relatedEntity to us, if the relatedentity has 
		/// already been fully loaded.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which represents the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">When true, If we're unsetting a 1:1 relation this method will unset the related entity's related entity which points 
		/// to us.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsListItem":
					// Unsetting a related item also resets its foreign key field, unlike the
					// desync that follows a direct key change.
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsListItem1":
					DesetupSyncApsListItem1(false, true);
					break;
				case "ApsListItem2":
					DesetupSyncApsListItem2(false, true);
					break;
				case "ApsListItem3":
					DesetupSyncApsListItem3(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four list items are the records this entity's foreign keys point to, so they are
			// returned as dependents and handled before this entity on save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			if(_apsListItem1!=null)
			{
				toReturn.Add(_apsListItem1);
			}
			if(_apsListItem2!=null)
			{
				toReturn.Add(_apsListItem2);
			}
			if(_apsListItem3!=null)
			{
				toReturn.Add(_apsListItem3);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all collections referenced by this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// While the entity is marked for deletion, its related items are written as null
				// so they do not travel with it.
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
				info.AddValue("_apsListItem2", (!this.MarkedForDeletion?_apsListItem2:null));
				info.AddValue("_apsListItem3", (!this.MarkedForDeletion?_apsListItem3:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity relations for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations() { return new ApsContributionLookupRelations().GetAllRelations(); }

		#region Custom IRelationPredicateBucket getters

		/// <summary> Gets the IRelationPredicateBucket object to get the related entity of type 'ApsListItemEntity' using relation 'FK_ApsContributionLookupAliIdContributionBy'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// When the foreign key is null, the predicate compares AliId with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionBy));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object to get the related entity of type 'ApsListItemEntity' using relation 'ContributionCategory'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdApsContributionCategory));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object to get the related entity of type 'ApsListItemEntity' using relation 'ContributionGroup'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdApsContributionGroup));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object to get the related entity of type 'ApsListItemEntity' using relation 'FK_ApsContributionLookupAliIdContributionName'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionName));
			return bucket;
		}

		#endregion

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory));
		}

		#region Class Property Declarations



		/// <summary>Initializes the queue members specified by inclusion in the member entity collection queue. If a member is included it is not yet initialized. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the Queue initialized with the members to fetch. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has datasource populated members.</summary>
		/// <returns>true if this instance has populated members; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Determines what members are required to be initialized because they are not populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities of type 'ApsListItem' which are related to this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			toReturn.Add("ApsListItem2", _apsListItem2);
			toReturn.Add("ApsListItem3", _apsListItem3);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom property hashtables available in this class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// No entity-level custom properties are defined, so _customProperties stays empty.
			// Each field gets its own empty dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsContributionCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsContributionGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluFromValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluIsPercentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluToValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AluUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unsetrelatedentity, which will mark the current entity as dirty if the FK is changed to null.
		/// If false it will only remove the sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "ApsContributionLookups" name here must match the reverse navigator on
			// ApsListItemEntity. Each of the four relations uses its own suffix, so the four must
			// stay paired correctly.
			base.PerformDesetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, signalRelatedEntity, "ApsContributionLookups", resetFKFields, new int[] { (int)ApsContributionLookupFieldIndex.AliIdContributionBy } );
			_apsListItem = null;
		}
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first removes
			// the sync with the old item and resets its key, then attaches the new one.
			if(_apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				// The empty string array means no property of the list item is mirrored onto this
				// entity.
				base.PerformSetupSyncRelatedEntity(_apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event data object</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No list-item property is watched, so change notifications from related items are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unsetrelatedentity, which will mark the current entity as dirty if the FK is changed to null.
		/// If false it will only remove the sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdApsContributionCategoryStatic, true, signalRelatedEntity, "ApsContributionLookups1", resetFKFields, new int[] { (int)ApsContributionLookupFieldIndex.AliIdApsContributionCategory } );
			_apsListItem1 = null;
		}
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			// Same pairing as ApsListItem, but for the category key AliIdApsContributionCategory.
			if(_apsListItem1!=relatedEntity)
			{
				DesetupSyncApsListItem1(true, true);
				_apsListItem1 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdApsContributionCategoryStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event data object</param>
		private void OnApsListItem1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsListItem2</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unsetrelatedentity, which will mark the current entity as dirty if the FK is changed to null.
		/// If false it will only remove the sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncApsListItem2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem2, new PropertyChangedEventHandler( OnApsListItem2PropertyChanged ), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdApsContributionGroupStatic, true, signalRelatedEntity, "ApsContributionLookups2", resetFKFields, new int[] { (int)ApsContributionLookupFieldIndex.AliIdApsContributionGroup } );
			_apsListItem2 = null;
		}
		/// <summary>setups the sync logic for member _apsListItem2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem2(IEntityCore relatedEntity)
		{
			// Same pairing as ApsListItem, but for the group key AliIdApsContributionGroup.
			if(_apsListItem2!=relatedEntity)
			{
				DesetupSyncApsListItem2(true, true);
				_apsListItem2 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem2, new PropertyChangedEventHandler( OnApsListItem2PropertyChanged ), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdApsContributionGroupStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event data object</param>
		private void OnApsListItem2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _apsListItem3</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unsetrelatedentity, which will mark the current entity as dirty if the FK is changed to null.
		/// If false it will only remove the sync logic</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncApsListItem3(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsListItem3, new PropertyChangedEventHandler( OnApsListItem3PropertyChanged ), "ApsListItem3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdContributionNameStatic, true, signalRelatedEntity, "ApsContributionLookups3", resetFKFields, new int[] { (int)ApsContributionLookupFieldIndex.AliIdContributionName } );
			_apsListItem3 = null;
		}
		/// <summary>setups the sync logic for member _apsListItem3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem3(IEntityCore relatedEntity)
		{
			// Same pairing as ApsListItem, but for the name key AliIdContributionName.
			if(_apsListItem3!=relatedEntity)
			{
				DesetupSyncApsListItem3(true, true);
				_apsListItem3 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsListItem3, new PropertyChangedEventHandler( OnApsListItem3PropertyChanged ), "ApsListItem3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionLookupRelations.ApsListItemEntityUsingAliIdContributionNameStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The event data object</param>
		private void OnApsListItem3PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsContributionLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh, empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized only after Fields and Validator are set, so dependency
			// injection and user code can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		#endregion

		#region Included Code

		#endregion

		/// <summary>Gets the Relations instance for the SelfServicing itself. When SelfServicing isn't used via composition, this method need not get called.</summary>
		public static RelationClasses.ApsContributionLookupRelations Relations { get { return new ApsContributionLookupRelations(); } }

		/// <summary>returns the custom properties of this Entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Related Entity properties

		/// <summary>Retrieves the related entity via the 'FK_ApsContributionLookupAliIdContributionBy'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get
			{
				// The relation is taken from GetRelationsForField, which always returns exactly
				// one relation for this name, so index 0 is present.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity via the 'ContributionCategory'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity via the 'ContributionGroup'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem2
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("ApsListItem2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity via the 'FK_ApsContributionLookupAliIdContributionName'.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem3
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("ApsListItem3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion

		/// <summary>Returns the value of the custom property hashtable for this entity type, with the key specified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			 get { return ApsContributionLookupEntity.CustomProperties;}
		}

		/// <summary>Returns the value of the custom property hashtable for the field with the name specified, with the key specified</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the value of the custom property hashtable for the field with the name specified, with the key specified</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			 get { return ApsContributionLookupEntity.FieldsCustomProperties;}
		}

		#region Custom Entity properties

		/// <summary>The AliIdApsContributionCategory property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AliIdApsContributionCategory".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdApsContributionCategory
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AliIdApsContributionCategory, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AliIdApsContributionCategory, value); }
		}

		/// <summary>The AliIdApsContributionGroup property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AliIdApsContributionGroup".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdApsContributionGroup
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AliIdApsContributionGroup, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AliIdApsContributionGroup, value); }
		}

		/// <summary>The AliIdContributionBy property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AliIdContributionBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdContributionBy
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AliIdContributionBy, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AliIdContributionBy, value); }
		}

		/// <summary>The AliIdContributionName property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AliIdContributionName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AliIdContributionName
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AliIdContributionName, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AliIdContributionName, value); }
		}

		/// <summary>The AluActive property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean AluActive
		{
			// The column is nullable but the property is a non-nullable bool. The cast applies to
			// whatever value GetValue returns for a null column.
			get { return (System.Boolean)GetValue((int)ApsContributionLookupFieldIndex.AluActive, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluActive, value); }
		}

		/// <summary>The AluAmount property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluAmount".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal AluAmount
		{
			// AluAmount, AluFromValue and AluToValue map to decimal(18,0), so any fractional part
			// is dropped when stored. For example, 12.5 cannot be kept exactly.
			get { return (System.Decimal)GetValue((int)ApsContributionLookupFieldIndex.AluAmount, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluAmount, value); }
		}

		/// <summary>The AluCancelled property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean AluCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsContributionLookupFieldIndex.AluCancelled, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluCancelled, value); }
		}

		/// <summary>The AluCreatedBy property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AluCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AluCreatedBy, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluCreatedBy, value); }
		}

		/// <summary>The AluCreatedOn property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime AluCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionLookupFieldIndex.AluCreatedOn, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluCreatedOn, value); }
		}

		/// <summary>The AluFromValue property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluFromValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal AluFromValue
		{
			get { return (System.Decimal)GetValue((int)ApsContributionLookupFieldIndex.AluFromValue, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluFromValue, value); }
		}

		/// <summary>The AluId property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AluId
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AluId, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluId, value); }
		}

		/// <summary>The AluIsPercentType property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluIsPercentType".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean AluIsPercentType
		{
			get { return (System.Boolean)GetValue((int)ApsContributionLookupFieldIndex.AluIsPercentType, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluIsPercentType, value); }
		}

		/// <summary>The AluToValue property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluToValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Decimal AluToValue
		{
			get { return (System.Decimal)GetValue((int)ApsContributionLookupFieldIndex.AluToValue, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluToValue, value); }
		}

		/// <summary>The AluUpdatedBy property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AluUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.AluUpdatedBy, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluUpdatedBy, value); }
		}

		/// <summary>The AluUpdatedOn property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."AluUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime AluUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionLookupFieldIndex.AluUpdatedOn, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.AluUpdatedOn, value); }
		}

		/// <summary>The CurId property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."CurId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.CurId, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.CurId, value); }
		}

		/// <summary>The NatIdNationality property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."NatIdNationality".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NatIdNationality
		{
			get { return (System.String)GetValue((int)ApsContributionLookupFieldIndex.NatIdNationality, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.NatIdNationality, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsContributionLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsContributionLookup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsContributionLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsContributionLookupFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will
		/// be defaulted. If the entity set as the related entity has to be managed by a Unit of Work, use the SetRelatedEntity() method.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get { return _apsListItem; }
			set
			{
				// During deserialization the sync is wired up directly, skipping the navigator
				// logic that would otherwise update the reverse side a second time.
				if(IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					// Outside deserialization the base navigator handles both sides of the
					// relation, including the reverse "ApsContributionLookups" side on the list
					// item.
					base.SetSingleRelatedEntityNavigator(value, "ApsContributionLookups", "ApsListItem", _apsListItem, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will
		/// be defaulted. If the entity set as the related entity has to be managed by a Unit of Work, use the SetRelatedEntity() method.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem1
		{
			get { return _apsListItem1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem1(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "ApsContributionLookups1", "ApsListItem1", _apsListItem1, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will
		/// be defaulted. If the entity set as the related entity has to be managed by a Unit of Work, use the SetRelatedEntity() method.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem2
		{
			get { return _apsListItem2; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem2(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "ApsContributionLookups2", "ApsListItem2", _apsListItem2, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will
		/// be defaulted. If the entity set as the related entity has to be managed by a Unit of Work, use the SetRelatedEntity() method.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem3
		{
			get { return _apsListItem3; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem3(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "ApsContributionLookups3", "ApsListItem3", _apsListItem3, true);
				}
			}
		}
 
		#endregion
		
		#region Custom Entity Properties (Code Behind)
		
		
		#endregion
		
		#region Custom EntityType code
		
		#region Code to support ObjectQuery
		/* Following region of code is not designed for interactive use. It is used by the ORMQuery subsystem */
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether the entity this instance is of is a sub type in a hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity;} }
		#endregion

		/// <summary>Called when the entity has been fully constructed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Entity Validation Support

		/// <summary>
		/// Event raised to indicate it is time to validate any data in the entity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag to indicate whether all field data meets validation criteria
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Indicator whether the current state of the entire entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every call.
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Run validation over all the fields in this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// A rule reports an error by returning a non-empty string. Null or empty means the
			// rule passed.
			foreach (var rulePair in _validationRules)
			{
				var errorResult = rulePair.Value.Invoke();
				if (!string.IsNullOrEmpty(errorResult))
				{
					// Each failing rule records its error against the field named by its key and
					// raises change notification for that field so bound views can show it.
					this.SetEntityFieldError(rulePair.Key, errorResult, false);
					this.OnPropertyChanged(rulePair.Key);
				}
			}

			// Validity is taken from all recorded field errors, not only from the rules just run.
			// An error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null
							   ? true
							   : base.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}
		#endregion

		#region AuditFields

		/// <summary>
		/// Sets the created by / on and updated by / on fields to the current user and DateTime.Now
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, not by field index. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column
			// changes whether it is audited.
			foreach (var name in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, so a new row gets matching created and updated values.
				if (this.IsNew && (name.EndsWith("CreatedBy")))
				{
					// When the current user has no id, the By field keeps its previous value
					// instead of being cleared.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (this.IsNew && (name.EndsWith("CreatedOn")))
				{
					// Local time from DateTime.Now is stored, not UTC.
					this.Fields[name].CurrentValue = System.DateTime.Now;
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Mainly used in unit tests to prevent the overriding of 
		/// created on / by and updated on / by fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		#endregion

		#region Standard Save Validation

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing leaves all four audit fields exactly as the caller set them. This
			// lets tests store fixed created and updated values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules see the final audit
			// values. Any non-empty rule result blocks the save with an exception instead of a
			// partial write.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();

				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var e in base.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(e.Value);
					}
				}

				// Each recorded field error is placed on its own line after the fixed message
				// text.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, validationErrors.ToString()), this);
			}

			// Key generation runs only after validation has passed, so a rejected entity never
			// uses up a generated key.
			if (this.IsNew)
			{
				// A key is filled in only when the key is a single string column that is still
				// null. An empty string is not null, so a caller-supplied "" is kept as it is.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator may decline this entity. In that case the key stays
							// null and the save goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}
		#endregion

		#region ORMEntity Extension Validation

		/// <summary>
		/// This lets outside code attach an error to a field. That error counts toward validity on
		/// the next ValidateThis, even though no rule produced it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member Names
		/// <summary>
		/// These names match the property-name keys used in SetRelatedEntityProperty,
		/// GetRelationsForField and GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ApsListItem = "ApsListItem";
			public static readonly string ApsListItem1 = "ApsListItem1";
			public static readonly string ApsListItem2 = "ApsListItem2";
			public static readonly string ApsListItem3 = "ApsListItem3";
		}
		#endregion
		#endregion

	}
}
