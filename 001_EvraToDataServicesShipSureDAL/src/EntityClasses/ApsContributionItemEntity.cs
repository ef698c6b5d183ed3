using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsContributionItem'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsContributionItemEntity : CommonEntityBase
	{
		private EntityCollection<ApsContributionEntity> _apsContributions;
		private ApsContributionsSetEntity _apsContributionsSet;
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;
		private ApsListItemEntity _apsListItem2;
		private ApsListItemEntity _apsListItem3;
		private ApsListItemEntity _apsListItem4;
		private ApsListItemEntity _apsListItem5;
		private ApsListItemEntity _apsListItem6;
		private ApsListItemEntity _apsListItem7;
		private ApsListItemEntity _apsListItem8;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApsContributionItemEntity()
		{
			// The static tables must exist before any instance reads CustomPropertiesOfType or
			// FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules dictionary used by the ValidateThis() method between other validations.
		/// Each key is a field name which contains the verification value delegate used for validation. 
		/// The Delegate is evaluated at object validation time.
		/// <br><br>
		/// 
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> CTor</summary>
		public ApsContributionItemEntity():base("ApsContributionItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsContributionItemEntity(IEntityFields2 fields):base("ApsContributionItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsContributionItemEntity</param>
		public ApsContributionItemEntity(IValidator validator):base("ApsContributionItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="aciId"></param>
		public ApsContributionItemEntity(System.String aciId):base("ApsContributionItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because fields do not exist until
			// InitClassEmpty has run.
			this.AciId = aciId;
		}

		/// <summary> CTor</summary>
		/// <param name="aciId"></param>
		/// <param name="validator">The custom validator object for this ApsContributionItemEntity</param>
		public ApsContributionItemEntity(System.String aciId, IValidator validator):base("ApsContributionItemEntity")
		{
			InitClassEmpty(validator, null);
			this.AciId = aciId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this constructor path, so the rules dictionary must
			// be created here. Without it, ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast optimization no related entities were written by GetObjectData, so none
			// are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsContributions = (EntityCollection<ApsContributionEntity>)info.GetValue("_apsContributions", typeof(EntityCollection<ApsContributionEntity>));
				_apsContributionsSet = (ApsContributionsSetEntity)info.GetValue("_apsContributionsSet", typeof(ApsContributionsSetEntity));
				if(_apsContributionsSet!=null)
				{
					// The AfterSave handler is re-attached to each related entity that was
					// restored. Without it, a save of the related entity would not be relayed to
					// this one after a round trip.
					_apsContributionsSet.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(_apsListItem1!=null)
				{
					_apsListItem1.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem2 = (ApsListItemEntity)info.GetValue("_apsListItem2", typeof(ApsListItemEntity));
				if(_apsListItem2!=null)
				{
					_apsListItem2.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem3 = (ApsListItemEntity)info.GetValue("_apsListItem3", typeof(ApsListItemEntity));
				if(_apsListItem3!=null)
				{
					_apsListItem3.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem4 = (ApsListItemEntity)info.GetValue("_apsListItem4", typeof(ApsListItemEntity));
				if(_apsListItem4!=null)
				{
					_apsListItem4.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem5 = (ApsListItemEntity)info.GetValue("_apsListItem5", typeof(ApsListItemEntity));
				if(_apsListItem5!=null)
				{
					_apsListItem5.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem6 = (ApsListItemEntity)info.GetValue("_apsListItem6", typeof(ApsListItemEntity));
				if(_apsListItem6!=null)
				{
					_apsListItem6.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem7 = (ApsListItemEntity)info.GetValue("_apsListItem7", typeof(ApsListItemEntity));
				if(_apsListItem7!=null)
				{
					_apsListItem7.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_apsListItem8 = (ApsListItemEntity)info.GetValue("_apsListItem8", typeof(ApsListItemEntity));
				if(_apsListItem8!=null)
				{
					_apsListItem8.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all related fields have been read, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}



			}
		/// <summary>Performs the desync setup when a FK field value is changed for related entity 'ApsContributionsSet'. Will set Entity field of related entity to null or remove it from the collection, depending on the relation type</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator, so the object and the
			// key value cannot disagree. The numbered ApsListItem fields do not follow field
			// order. For example, AliIdApsContributionCategory maps to ApsListItem2.
			switch((ApsContributionItemFieldIndex)fieldIndex)
			{
				case ApsContributionItemFieldIndex.AcsIdContributionSet:
					// The first flag signals the related side. The second flag leaves the FK
					// fields alone, since the caller has just set them.
					DesetupSyncApsContributionsSet(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdApsContributionCategory:
					DesetupSyncApsListItem2(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdApsContributionGroup:
					DesetupSyncApsListItem4(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner:
					DesetupSyncApsListItem1(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdContributionBy:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdContributionDataType:
					DesetupSyncApsListItem3(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdContributionName:
					DesetupSyncApsListItem5(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdContributionType:
					DesetupSyncApsListItem8(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdLookupParameter:
					DesetupSyncApsListItem6(true, false);
					break;
				case ApsContributionItemFieldIndex.AliIdLookupTable:
					DesetupSyncApsListItem7(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsContributionsSet":
					this.ApsContributionsSet = (ApsContributionsSetEntity)entity;
					break;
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
				case "ApsListItem4":
					this.ApsListItem4 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem5":
					this.ApsListItem5 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem6":
					this.ApsListItem6 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem7":
					this.ApsListItem7 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem8":
					this.ApsListItem8 = (ApsListItemEntity)entity;
					break;
				case "ApsContributions":
					// A collection property receives one entity per call during prefetch, so the
					// entity is added rather than assigned.
					this.ApsContributions.Add((ApsContributionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the RelationCollection for.</param>
		/// <returns>RelationCollection with PersistenceInfo objects for the fieldname specified, which represent the relations necessary to navigate from this entity to the fieldname specified, or an empty collection if fieldname is invalid.</returns>
		/// <remarks>Called by EntityCollection.AddToContext().</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Unknown field names give an empty collection, not an exception.
			return ApsContributionItemEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static method, useful for Meta Data driven applications</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the RelationCollection for.</param>
		/// <returns>RelationCollection with PersistenceInfo objects for the fieldname specified</returns>
		/// <remarks>Called by EntityCollection.AddToContext().</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName) 
			{
				case "ApsContributionsSet":
					// Each navigator maps to exactly one relation. PrefetchPath properties rely on
					// index 0 being present for their names.
					toReturn.Add(ApsContributionItemEntity.Relations.ApsContributionsSetEntityUsingAcsIdContributionSet);
					break;
				case "ApsListItem":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdContributionBy);
					break;
				case "ApsListItem1":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdContributionApplicableForPensioner);
					break;
				case "ApsListItem2":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdApsContributionCategory);
					break;
				case "ApsListItem3":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdContributionDataType);
					break;
				case "ApsListItem4":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdApsContributionGroup);
					break;
				case "ApsListItem5":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdContributionName);
					break;
				case "ApsListItem6":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdLookupParameter);
					break;
				case "ApsListItem7":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdLookupTable);
					break;
				case "ApsListItem8":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsListItemEntityUsingAliIdContributionType);
					break;
				case "ApsContributions":
					toReturn.Add(ApsContributionItemEntity.Relations.ApsContributionEntityUsingAciIdContributionItem);
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property mapped onto the field specified, which could be a field of an embedded object in the hierarchy of this entity, is a related entity property.</summary>
		/// <param name="propertyName">The field name mapped onto the property to check.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
#pragma warning disable IDE0010 // Add missing cases
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer for null comes from
					// the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
#pragma warning restore IDE0010 // Add missing cases
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
#pragma warning disable IDE0010 // Add missing cases
			switch(fieldName)
			{
				case "ApsContributionsSet":
					SetupSyncApsContributionsSet(relatedEntity);
					break;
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
				case "ApsListItem4":
					SetupSyncApsListItem4(relatedEntity);
					break;
				case "ApsListItem5":
					SetupSyncApsListItem5(relatedEntity);
					break;
				case "ApsListItem6":
					SetupSyncApsListItem6(relatedEntity);
					break;
				case "ApsListItem7":
					SetupSyncApsListItem7(relatedEntity);
					break;
				case "ApsListItem8":
					SetupSyncApsListItem8(relatedEntity);
					break;
				case "ApsContributions":
					this.ApsContributions.Add((ApsContributionEntity)relatedEntity);
					break;
			}
#pragma warning restore IDE0010 // Add missing cases
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which the related entity is set</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
#pragma warning disable IDE0010 // Add missing cases
			switch(fieldName)
			{
				case "ApsContributionsSet":
					// Here the related side is not signalled, because it started the unset. FK
					// fields are reset, so the key cleared on this side stays consistent.
					DesetupSyncApsContributionsSet(false, true);
					break;
				case "ApsListItem":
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
				case "ApsListItem4":
					DesetupSyncApsListItem4(false, true);
					break;
				case "ApsListItem5":
					DesetupSyncApsListItem5(false, true);
					break;
				case "ApsListItem6":
					DesetupSyncApsListItem6(false, true);
					break;
				case "ApsListItem7":
					DesetupSyncApsListItem7(false, true);
					break;
				case "ApsListItem8":
					DesetupSyncApsListItem8(false, true);
					break;
				case "ApsContributions":
					// Removing an entity from the collection only notifies the many-to-one side
					// when the caller asks for it.
					this.PerformRelatedEntityRemoval(this.ApsContributions, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
#pragma warning restore IDE0010 // Add missing cases
		}
		

		/// <summary>Gets a list of all entities referenced by properties of this entity</summary>
		/// <returns>Returns an <see cref="List&lt;IEntity2&gt;" /></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one for its key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity</summary>
		/// <returns>Returns an <see cref="List&lt;IEntity2&gt;" /></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The parent set and the lookup items supply key values to this entity. They are
			// listed so they can be saved before it. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsContributionsSet!=null)
			{
				toReturn.Add(_apsContributionsSet);
			}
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
			if(_apsListItem4!=null)
			{
				toReturn.Add(_apsListItem4);
			}
			if(_apsListItem5!=null)
			{
				toReturn.Add(_apsListItem5);
			}
			if(_apsListItem6!=null)
			{
				toReturn.Add(_apsListItem6);
			}
			if(_apsListItem7!=null)
			{
				toReturn.Add(_apsListItem7);
			}
			if(_apsListItem8!=null)
			{
				toReturn.Add(_apsListItem8);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections, which are lists of entities referenced by the fields of entities in this entity collection.</summary>
		/// <returns>Returns an <see cref="List&lt;IEntityCollection2&gt;" /></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// ApsContributions is read through its getter, which creates the collection when it is
			// missing. The list therefore never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsContributions);
			return toReturn;
		}


		/// <summary>Private method used for (de)serialization of the object.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null contribution collection is written as null. Everything related
				// is dropped when the entity is marked for deletion, which keeps deleted graphs
				// small.
				info.AddValue("_apsContributions", ((_apsContributions!=null) && (_apsContributions.Count>0) && !this.MarkedForDeletion)?_apsContributions:null);
				info.AddValue("_apsContributionsSet", (!this.MarkedForDeletion?_apsContributionsSet:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
				info.AddValue("_apsListItem2", (!this.MarkedForDeletion?_apsListItem2:null));
				info.AddValue("_apsListItem3", (!this.MarkedForDeletion?_apsListItem3:null));
				info.AddValue("_apsListItem4", (!this.MarkedForDeletion?_apsListItem4:null));
				info.AddValue("_apsListItem5", (!this.MarkedForDeletion?_apsListItem5:null));
				info.AddValue("_apsListItem6", (!this.MarkedForDeletion?_apsListItem6:null));
				info.AddValue("_apsListItem7", (!this.MarkedForDeletion?_apsListItem7:null));
				info.AddValue("_apsListItem8", (!this.MarkedForDeletion?_apsListItem8:null));
			}
			// Base data is written after the related entities, in the same non-Fast case that the
			// deserializing constructor checks.
			base.GetObjectData(info, context);
		}


		/// <summary>Method which will construct a collection of EntityRelation objects, which represent the relations this entity has with other entities.</summary>
		/// <returns>Collection with EntityRelation objects which represent the relations of this entity with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsContributionItemRelations().GetAllRelations();
		}


		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches contributions whose AciIdContributionItem equals this key. A null
			// key gives a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionFields.AciIdContributionItem, null, ComparisonOperator.Equal, this.AciId));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributionsSet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionsSetFields.AcsId, null, ComparisonOperator.Equal, this.AcsIdContributionSet));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionBy));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionApplicableForPensioner));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdApsContributionCategory));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionDataType));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem4()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdApsContributionGroup));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem5()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionName));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem6()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdLookupParameter));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem7()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdLookupTable));
			return bucket;
		}
	
		/// <summary>Creates the relation info for related entities and fields for the entity which are connected through Traps. This means static relations from subtypes into supertypes are excluded, for example.</summary>
		/// <returns>An IRelationPredicateBucket instance with all relation data into other entities for this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem8()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionType));
			return bucket;
		}
	

		/// <summary>Returns the IEntityFactory object for the entity. Is the same as calling GeneralEntityFactory.Create() for this entity, but is faster because it doesn't have runtime
		/// reflection code. Is used by the entity collections</summary>
		/// <returns>The entity factory for this entity. </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory));
		}
		
		/// <summary>Adds the member entity collections with predefined system filters to the collectionsQueue parameter, which is used for prefetch path functionality inside queries.</summary>
		/// <param name="collectionsQueue">Queue to put member entity collections onto</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections go into the queue after the base's entries.
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order.
			collectionsQueue.Enqueue(this._apsContributions);
		}
		
		/// <summary>Gets from the queue the member entity collections and set it onto the corresponding member member field.</summary>
		/// <param name="collectionsQueue">Queue with collections to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must mirror AddToMemberEntityCollectionsQueue, or the wrong
			// collection lands in this field.
			_apsContributions = (EntityCollection<ApsContributionEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Returns a value indicating whether this entity has any entities populated in its member entity collections.</summary>
		/// <returns>True if one of its member collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toReturn |= (_apsContributions != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the in memory member entity collections which are meant for collections for which a filter is predefined (so not the full collection!) and sorter.
		/// The related member entity collection will be placed on their corresponding member fields</summary>
		/// <param name="collectionsQueue">Queue to put member entity collections onto</param>
		/// <param name="requiredQueue">Queue of booleans which indicate if the corresponding collection in the collectionsQueue has to be initialized as empty instead of Null.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A flag is consumed from requiredQueue for each collection. False yields null rather
			// than an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored in related entities. 
		/// The hashset will contains only data of type IEntity and IEntityCollection2, any other data (like scalar data) is skipped.</summary>
		/// <returns>HashSet with related entities or related entity collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContributionsSet", _apsContributionsSet);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			toReturn.Add("ApsListItem2", _apsListItem2);
			toReturn.Add("ApsListItem3", _apsListItem3);
			toReturn.Add("ApsListItem4", _apsListItem4);
			toReturn.Add("ApsListItem5", _apsListItem5);
			toReturn.Add("ApsListItem6", _apsListItem6);
			toReturn.Add("ApsListItem7", _apsListItem7);
			toReturn.Add("ApsListItem8", _apsListItem8);
			// Null navigators are still added under their names, so the dictionary always has all
			// 11 keys.
			toReturn.Add("ApsContributions", _apsContributions);
			return toReturn;
		}

		/// <summary>Performs the element injections, needed for dependency injection</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			// Every field gets an empty per-field table, so lookups by these 22 field names always
			// find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciContributionItemValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcsIdContributionSet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsContributionCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsContributionGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionApplicableForPensioner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdLookupParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdLookupTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatIdNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apsContributionsSet</summary>
		private void DesetupSyncApsContributionsSet(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name here, ApsContributionItems, must match the name used in
			// the ApsContributionsSet property setter.
			this.PerformDesetupSyncRelatedEntity( _apsContributionsSet, new PropertyChangedEventHandler(OnApsContributionsSetPropertyChanged), "ApsContributionsSet", StaticApsContributionItemRelations.ApsContributionsSetEntityUsingAcsIdContributionSetStatic, true, signalRelatedEntity, "ApsContributionItems", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AcsIdContributionSet } );
			// The field is cleared only after the framework has used the old reference to unhook
			// handlers and signal the related side.
			_apsContributionsSet = null;
		}
		
		/// <summary>setups the sync logic for member _apsContributionsSet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsContributionsSet(IEntityCore relatedEntity)
		{
			// Assigning the entity already set does nothing, so no needless unhook and rehook
			// takes place.
			if(_apsContributionsSet!=relatedEntity)
			{
				// The old entity is detached first, with its FK fields reset. After that the new
				// entity's key is synced in.
				DesetupSyncApsContributionsSet(true, true);
				_apsContributionsSet = (ApsContributionsSetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsContributionsSet, new PropertyChangedEventHandler( OnApsContributionsSetPropertyChanged ), "ApsContributionsSet", StaticApsContributionItemRelations.ApsContributionsSetEntityUsingAcsIdContributionSetStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsContributionsSetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is tracked, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem</summary>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, signalRelatedEntity, "ApsContributionItems", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdContributionBy } );
			_apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler(OnApsListItem1PropertyChanged), "ApsListItem1", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionApplicableForPensionerStatic, true, signalRelatedEntity, "ApsContributionItems1", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner } );
			_apsListItem1 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			if(_apsListItem1!=relatedEntity)
			{
				DesetupSyncApsListItem1(true, true);
				_apsListItem1 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem1, new PropertyChangedEventHandler( OnApsListItem1PropertyChanged ), "ApsListItem1", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionApplicableForPensionerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem2</summary>
		private void DesetupSyncApsListItem2(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem2, new PropertyChangedEventHandler(OnApsListItem2PropertyChanged), "ApsListItem2", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdApsContributionCategoryStatic, true, signalRelatedEntity, "ApsContributionItems2", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdApsContributionCategory } );
			_apsListItem2 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem2(IEntityCore relatedEntity)
		{
			if(_apsListItem2!=relatedEntity)
			{
				DesetupSyncApsListItem2(true, true);
				_apsListItem2 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem2, new PropertyChangedEventHandler( OnApsListItem2PropertyChanged ), "ApsListItem2", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdApsContributionCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem3</summary>
		private void DesetupSyncApsListItem3(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem3, new PropertyChangedEventHandler(OnApsListItem3PropertyChanged), "ApsListItem3", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionDataTypeStatic, true, signalRelatedEntity, "ApsContributionItems3", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdContributionDataType } );
			_apsListItem3 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem3(IEntityCore relatedEntity)
		{
			if(_apsListItem3!=relatedEntity)
			{
				DesetupSyncApsListItem3(true, true);
				_apsListItem3 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem3, new PropertyChangedEventHandler( OnApsListItem3PropertyChanged ), "ApsListItem3", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionDataTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem3PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem4</summary>
		private void DesetupSyncApsListItem4(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem4, new PropertyChangedEventHandler(OnApsListItem4PropertyChanged), "ApsListItem4", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdApsContributionGroupStatic, true, signalRelatedEntity, "ApsContributionItems4", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdApsContributionGroup } );
			_apsListItem4 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem4</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem4(IEntityCore relatedEntity)
		{
			if(_apsListItem4!=relatedEntity)
			{
				DesetupSyncApsListItem4(true, true);
				_apsListItem4 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem4, new PropertyChangedEventHandler( OnApsListItem4PropertyChanged ), "ApsListItem4", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdApsContributionGroupStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem4PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem5</summary>
		private void DesetupSyncApsListItem5(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem5, new PropertyChangedEventHandler(OnApsListItem5PropertyChanged), "ApsListItem5", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionNameStatic, true, signalRelatedEntity, "ApsContributionItems5", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdContributionName } );
			_apsListItem5 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem5</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem5(IEntityCore relatedEntity)
		{
			if(_apsListItem5!=relatedEntity)
			{
				DesetupSyncApsListItem5(true, true);
				_apsListItem5 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem5, new PropertyChangedEventHandler( OnApsListItem5PropertyChanged ), "ApsListItem5", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionNameStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem5PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem6</summary>
		private void DesetupSyncApsListItem6(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem6, new PropertyChangedEventHandler(OnApsListItem6PropertyChanged), "ApsListItem6", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdLookupParameterStatic, true, signalRelatedEntity, "ApsContributionItems6", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdLookupParameter } );
			_apsListItem6 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem6</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem6(IEntityCore relatedEntity)
		{
			if(_apsListItem6!=relatedEntity)
			{
				DesetupSyncApsListItem6(true, true);
				_apsListItem6 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem6, new PropertyChangedEventHandler( OnApsListItem6PropertyChanged ), "ApsListItem6", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdLookupParameterStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem6PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem7</summary>
		private void DesetupSyncApsListItem7(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem7, new PropertyChangedEventHandler(OnApsListItem7PropertyChanged), "ApsListItem7", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdLookupTableStatic, true, signalRelatedEntity, "ApsContributionItems7", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdLookupTable } );
			_apsListItem7 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem7</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem7(IEntityCore relatedEntity)
		{
			if(_apsListItem7!=relatedEntity)
			{
				DesetupSyncApsListItem7(true, true);
				_apsListItem7 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem7, new PropertyChangedEventHandler( OnApsListItem7PropertyChanged ), "ApsListItem7", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdLookupTableStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem7PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _apsListItem8</summary>
		private void DesetupSyncApsListItem8(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem8, new PropertyChangedEventHandler(OnApsListItem8PropertyChanged), "ApsListItem8", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionTypeStatic, true, signalRelatedEntity, "ApsContributionItems8", resetFKFields, new [] { (int)ApsContributionItemFieldIndex.AliIdContributionType } );
			_apsListItem8 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem8</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncApsListItem8(IEntityCore relatedEntity)
		{
			if(_apsListItem8!=relatedEntity)
			{
				DesetupSyncApsListItem8(true, true);
				_apsListItem8 = (ApsListItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsListItem8, new PropertyChangedEventHandler( OnApsListItem8PropertyChanged ), "ApsListItem8", StaticApsContributionItemRelations.ApsListItemEntityUsingAliIdContributionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity through the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApsListItem8PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are. Otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can use them.
			InitClassMembers();



			OnInitialized();
		}


		/// <summary>Creates a new ApsContributionItemRelations instance.</summary>
		/// <remarks>only in use by llblgen code</remarks>
		public static ApsContributionItemRelations Relations
		{
			// A new relations object is created on every read, so callers should not compare
			// instances.
			get { return new ApsContributionItemRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsContributions
		{
			get
			{
				// The relation is looked up by name. Renaming the "ApsContributions" case in
				// GetRelationsForField would break this with an index error.
				return new PrefetchPathElement2(new EntityCollection<ApsContributionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionEntity, 0, null, null, null, null, "ApsContributions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsContributionsSet
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionsSetEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionsSet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionsSetEntity, 0, null, null, null, null, "ApsContributionsSet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem2
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem3
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem4
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem5
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem5")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem5", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem6
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem6")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem6", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem7
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem7")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem7", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		/// <remarks>only in use by llblgen code</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsListItem8
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem8")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem8", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#region Custom Entity code
		#region Custom Custom Properties
		#region CustomProperties
		/// <summary>Used to get the custom properties hashtable of type instances.</summary>
		/// <remarks>Not every entity implementation has this property defined.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get 
			{
				return ApsContributionItemEntity.CustomProperties;
			} 
		}
		#endregion

		#region FieldsCustomProperties
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>Not every entity implementation has this property defined.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get 
			{ 
				return _fieldsCustomProperties;
			} 
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>Not every entity implementation has this property defined.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get 
			{ 
				return ApsContributionItemEntity.FieldsCustomProperties;
			} 
		}
		#endregion

		#endregion
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the AciActive property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.Boolean AciActive
		{
			get { return (System.Boolean)GetValue((int)ApsContributionItemFieldIndex.AciActive, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciActive, value); }
		}

		/// <summary>Gets / sets the value of the AciCancelled property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.Boolean AciCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsContributionItemFieldIndex.AciCancelled, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciCancelled, value); }
		}

		/// <summary>Gets / sets the value of the AciContributionItemValue property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciContributionItemValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual decimal AciContributionItemValue
		{
			// Stored as Decimal(19,2), so values keep two decimal places. For example, 12.345 is
			// stored with only two.
			get { return (decimal)GetValue((int)ApsContributionItemFieldIndex.AciContributionItemValue, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciContributionItemValue, value); }
		}

		/// <summary>Gets / sets the value of the AciCreatedBy property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String AciCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AciCreatedBy, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AciCreatedOn property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.DateTime AciCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionItemFieldIndex.AciCreatedOn, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the AciId property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ACI_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PK, NotIdentity</remarks>
		public virtual System.String AciId
		{
			// AciId is a fixed-length Char(10) key. Shorter values may come back padded from the
			// database.
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AciId, true); }
			set { SetValue((int)ApsContributionItemFieldIndex.AciId, value); }
		}

		/// <summary>Gets / sets the value of the AciNote property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciNote".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String AciNote
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AciNote, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciNote, value); }
		}

		/// <summary>Gets / sets the value of the AciUpdatedBy property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity</remarks>
		public virtual System.String AciUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AciUpdatedBy, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AciUpdatedOn property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."AciUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.DateTime AciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionItemFieldIndex.AciUpdatedOn, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AciUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the AcsIdContributionSet property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ACS_ID_CONTRIBUTION_SET".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsContributionsSet"."ACS_ID".</remarks>
		public virtual System.String AcsIdContributionSet
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AcsIdContributionSet, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AcsIdContributionSet, value); }
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionCategory property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_APS_CONTRIBUTION_CATEGORY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdApsContributionCategory
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdApsContributionCategory, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdApsContributionCategory, value); }
		}

		/// <summary>Gets / sets the value of the AliIdApsContributionGroup property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_APS_CONTRIBUTION_GROUP".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdApsContributionGroup
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdApsContributionGroup, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdApsContributionGroup, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionApplicableForPensioner property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_CONTRIBUTION_APPLICABLE_FOR_PENSIONER".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdContributionApplicableForPensioner
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionBy property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_CONTRIBUTION_BY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdContributionBy
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdContributionBy, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdContributionBy, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionDataType property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_CONTRIBUTION_DATA_TYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdContributionDataType
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdContributionDataType, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdContributionDataType, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionName property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_CONTRIBUTION_NAME".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdContributionName
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdContributionName, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdContributionName, value); }
		}

		/// <summary>Gets / sets the value of the AliIdContributionType property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_CONTRIBUTION_TYPE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdContributionType
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdContributionType, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdContributionType, value); }
		}

		/// <summary>Gets / sets the value of the AliIdLookupParameter property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_LOOKUP_PARAMETER".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdLookupParameter
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdLookupParameter, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdLookupParameter, value); }
		}

		/// <summary>Gets / sets the value of the AliIdLookupTable property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ALI_ID_LOOKUP_TABLE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/><br/>Mapped on referenced table field: "ApsListItem"."ALI_ID".</remarks>
		public virtual System.String AliIdLookupTable
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.AliIdLookupTable, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.AliIdLookupTable, value); }
		}

		/// <summary>Gets / sets the value of the CurId property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."CUR_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.CurId, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the value of the NatIdNationality property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."NAT_ID_NATIONALITY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.String NatIdNationality
		{
			get { return (System.String)GetValue((int)ApsContributionItemFieldIndex.NatIdNationality, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.NatIdNationality, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property. <br/><br/>
/// </summary><remarks>Mapped on  table field: "ApsContributionItem"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 36, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, and nothing in this class assigns it. An unset value reads
			// as Guid.Empty.
			get { return (System.Guid)GetValue((int)ApsContributionItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsContributionItemFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ApsContributionEntity' which are related to this entity (the corresponding table of this entity) through the 1:n relation, using the relation object contained in the 'ApsContributions' relation</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsContributionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsContributionEntity> ApsContributions { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsContributionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsContributionEntityFactory>("ApsContributionItem", true, false, ref _apsContributions); }	}

		/// <summary>Gets the related entity of type 'ApsContributionsSetEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsContributionsSet' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsContributionsSetEntity ApsContributionsSet
		{
			get { return _apsContributionsSet; }
			// While deserializing, the navigator is wired directly. This skips the framework's
			// change signalling on a graph that is only partly restored.
			set { if(this.IsDeserializing) { SetupSyncApsContributionsSet(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems", "ApsContributionsSet", _apsContributionsSet, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem
		{
			get { return _apsListItem; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems", "ApsListItem", _apsListItem, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem1' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem1
		{
			get { return _apsListItem1; }
			// Each numbered list item has its own reverse collection name on ApsListItemEntity.
			// For example, ApsListItem1 pairs with ApsContributionItems1.
			set { if(this.IsDeserializing) { SetupSyncApsListItem1(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems1", "ApsListItem1", _apsListItem1, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem2' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem2
		{
			get { return _apsListItem2; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem2(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems2", "ApsListItem2", _apsListItem2, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem3' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem3
		{
			get { return _apsListItem3; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem3(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems3", "ApsListItem3", _apsListItem3, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem4' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem4
		{
			get { return _apsListItem4; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem4(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems4", "ApsListItem4", _apsListItem4, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem5' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem5
		{
			get { return _apsListItem5; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem5(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems5", "ApsListItem5", _apsListItem5, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem6' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem6
		{
			get { return _apsListItem6; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem6(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems6", "ApsListItem6", _apsListItem6, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem7' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem7
		{
			get { return _apsListItem7; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem7(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems7", "ApsListItem7", _apsListItem7, true); }}
		}
		
		/// <summary>Gets the related entity of type 'ApsListItemEntity' which is related to this entity (the corresponding table of this entity) through the m:1 relation, using the relation object contained in the 'ApsListItem8' relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsListItemEntity ApsListItem8
		{
			get { return _apsListItem8; }
			set { if(this.IsDeserializing) { SetupSyncApsListItem8(value); } else { SetSingleRelatedEntityNavigator(value, "ApsContributionItems8", "ApsListItem8", _apsListItem8, true); }}
		}
		
		/// <summary>The ActualEntityProvider instance. This has its Type in the LLBLGenProIsInHierarchyOfType property.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		///<summary>The IsSubType property</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity; } 
		}
		#endregion

		#region Custom Entity code

		#region Basic Overrides
		/// <summary>
		/// Called after all initialization of this instance has been done.
		/// </summary>
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();			
		}
		#endregion

		#region Entity Validation
        /// <summary> 
        /// Raised when the validity state of this entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// Gets or sets whether the entity was found valid by the last validation.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the flag actually flips. Setting the same
                // value twice raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Executes the encapsulated validation code for the entity.
		/// </summary>
		/// <returns>True if validation passed, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. The
			// dictionary starts empty and nothing in this class adds rules, so by default only
			// errors recorded elsewhere decide validity.
			foreach (var rule in _validationRules)
			{
				var outcome = rule.Value();

				if (string.IsNullOrEmpty(outcome)) continue;

				// A failing rule records its error and raises a change notification for that
				// field. A passing rule does not clear an error recorded earlier.
				this.SetEntityFieldError(rule.Key, outcome, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity is decided by all recorded field errors, not only the ones from this run.
			// With no rules and no errors, the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count) == 0;

			return IsValidEntity;
		}

		#region Audit Field
		/// <summary>
		/// This fails with an ActivationException when IContextUserService is not registered with
		/// the service locator. The save then aborts before validation runs.
		/// </summary>
		private void SetAuditFields()
		{
            // Resolve the IContextUserService
            // Note: If IContextUserService has not been registered with the ServiceLocator,
            // this code will throw a ActivationException.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Make sure CreatedBy/On is initialized only when the entity is added to the database
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save that does not bypass auditing.
				if (IsNew)
				{
					// Fields are matched by name suffix. On this entity the matches are
					// AciCreatedBy, AciCreatedOn, AciUpdatedBy and AciUpdatedOn.
					if (field.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, CreatedBy keeps its prior value,
                        // which may be null. The column is nullable, so the save is not blocked.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue =
                                contextUserService.GetCurrentUser().UserId;
                        }
                    }

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The column is a DateTime
						// with 3 fractional digits, so finer ticks are lost when stored.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
                    // GetCurrentUser is called again for each matching field. Each call resolves
                    // the user afresh rather than reusing one result.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue =
                            contextUserService.GetCurrentUser().UserId;
                    }
                }

				// UpdatedOn is stamped even when the user has no UserId. This keeps the
				// non-nullable AciUpdatedOn column filled.
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		/// <summary>
		/// This is a flag that determines whether to set the create/update audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
			#endregion


			#region SaveOverride
			/// <summary>
			/// Steps run in this order: base handling, audit stamping, validation, then key
			/// generation. A failed validation throws before any key is generated.
			/// </summary>
			protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the created and updated fields keep whatever values
            // the caller set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// Validation runs after the audit stamp, so the audit fields hold their new values
			// when the rules are checked. Any rule that writes a field error makes this save
			// throw, and the entity is not persisted.
			if (ValidateThis() == false)
			{
				StringBuilder messages = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null. In that case the message carries only
				// the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
				{
					messages.Append(Environment.NewLine);
					messages.Append(item.Value);
				}

				// The message lists every field error currently recorded, one per line. That
				// includes errors set earlier through SetRelatedEntityFieldError, not only those
				// from this run.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
			}
			

			// The key is assigned after validation, so validation rules see a null key on a new
			// entity.
			if (this.IsNew)
			{
				// Key generation applies only to a single-column key. AciId is that column: a
				// fixed-length Char of 10.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Check if the primary key is a string data type and
					// no value has been set for it yet
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the key field is still null. A key set by a
						// caller, including an empty string, is kept as it is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolve the IPrimaryKeyGenerator
							// Note: If IPrimaryKeyGenerator has not been registered with the ServiceLocator,
							// this code will throw a ActivationException.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Keys are generated only for entities the generator accepts as
							// standard identifiers. For any other entity the key stays null here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Records an error against a field from outside the entity. The error counts on the next
		/// ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// The change notification lets bound views pick up the new error for this field.
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Type safe property notification
		///  ***************  IMPORTANT. MAKE SURE NAME OF VARIABLE IS SAME AS PROPERTY NAME  ***************
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Each value must equal its property name, because these strings are used as property
			/// names in notifications.
			/// </summary>
			public static readonly string ApsContributionsSet = "ApsContributionsSet";
			public static readonly string ApsListItem = "ApsListItem";
			public static readonly string ApsListItem1 = "ApsListItem1";
			public static readonly string ApsListItem2 = "ApsListItem2";
			public static readonly string ApsListItem3 = "ApsListItem3";
			public static readonly string ApsListItem4 = "ApsListItem4";
			public static readonly string ApsListItem5 = "ApsListItem5";
			public static readonly string ApsListItem6 = "ApsListItem6";
			public static readonly string ApsListItem7 = "ApsListItem7";
			public static readonly string ApsListItem8 = "ApsListItem8";
			public static readonly string ApsContributions = "ApsContributions";
		}
		#endregion
	}
}
