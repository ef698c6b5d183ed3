using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PmslibraryPartsConsumable'.<br/><br/></summary>
	[Serializable]
	public partial class PmslibraryPartsConsumableEntity : CommonEntityBase
	{
		private EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity> _pMSLibraryPartsConsumablesAlternativeNumbers;
		private EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity> _pMSLibraryPartsConsumablesAttributeDetails;
		private EntityCollection<PMSLibraryPartsConsumablesComponentEntity> _pMSLibraryPartsConsumablesComponents;
		private EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity> _pMSLibraryScheduleTaskPartsConsumables;
		private CompanyEntity _company;
		private EnvironmentCategoryEntity _environmentCategory;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PartEntity _part;
		private bool _isValid;
		static Dictionary<string, string> _customProperties;
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Static Constructor

		static PmslibraryPartsConsumableEntity()
		{
            // The custom property tables are built once per type; every field gets an empty table,
            // so a lookup by a field name never finds a missing key.
            SetupCustomPropertyHashtables();
			}

		#endregion


		/// <summary>
		/// Named validation rules keyed by field name; each returns an error message, or null/empty
		/// when the field is valid. The list starts empty, so with no rules added ValidateThis
		/// depends only on errors set elsewhere.
		/// </summary>
		private  Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public PmslibraryPartsConsumableEntity():base("PmslibraryPartsConsumableEntity")
		{
			InitClassEmpty(null, null);
		}

#region Required AND Secondary CTORs

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to use for this entity, can be null</param>
		public PmslibraryPartsConsumableEntity(IEntityFields2 fields):base("PmslibraryPartsConsumableEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PmslibraryPartsConsumableEntity</param>
		public PmslibraryPartsConsumableEntity(IValidator validator):base("PmslibraryPartsConsumableEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="vivId">PK value for PmslibraryPartsConsumable which data should be fetched into this PmslibraryPartsConsumable object</param>
		public PmslibraryPartsConsumableEntity(System.String vivId):base("PmslibraryPartsConsumableEntity")
		{
			InitClassEmpty(null, null);
			this.VivId = vivId;
		}

		/// <summary>CTor</summary>
		/// <param name="vivId">PK value for PmslibraryPartsConsumable which data should be fetched into this PmslibraryPartsConsumable object</param>
		/// <param name="validator">The custom validator object for this PmslibraryPartsConsumableEntity</param>
		public PmslibraryPartsConsumableEntity(System.String vivId, IValidator validator):base("PmslibraryPartsConsumableEntity")
		{
			InitClassEmpty(validator, null);
			this.VivId = vivId;
		}
		
		/// <summary>Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PmslibraryPartsConsumableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized, so it is recreated empty here; rules
			// registered before serialization are lost and must be added again.
			_validationRules = new Dictionary<string, Func<string>>();
            // With Fast optimization the related entities and collections are not read here,
            // matching GetObjectData, which does not write them in that mode.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pMSLibraryPartsConsumablesAlternativeNumbers = (EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>)info.GetValue("_pMSLibraryPartsConsumablesAlternativeNumbers", typeof(EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>));
				_pMSLibraryPartsConsumablesAttributeDetails = (EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>)info.GetValue("_pMSLibraryPartsConsumablesAttributeDetails", typeof(EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>));
				_pMSLibraryPartsConsumablesComponents = (EntityCollection<PMSLibraryPartsConsumablesComponentEntity>)info.GetValue("_pMSLibraryPartsConsumablesComponents", typeof(EntityCollection<PMSLibraryPartsConsumablesComponentEntity>));
				_pMSLibraryScheduleTaskPartsConsumables = (EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>)info.GetValue("_pMSLibraryScheduleTaskPartsConsumables", typeof(EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Resubscribing to AfterSave restores the link that lets this entity react
					// when a related entity is saved; the subscription itself is not serialized.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
				if(_environmentCategory!=null)
				{
					_environmentCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(_dangerousGoodsLookup!=null)
				{
					_dangerousGoodsLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_part = (PartEntity)info.GetValue("_part", typeof(PartEntity));
				if(_part!=null)
				{
					_part.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must run after every related member above has been read, so it sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

#endregion


		/// <summary>Performs the desync setup for a FK field change. Is used when for example the value of a related entity has changed and the FK fields on this entity have to be updated.
		/// The default implementation will clear the foreign key fields related to the entity. Override this method in partial classes to change the default.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void  PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PmslibraryPartsConsumableFieldIndex)fieldIndex)
			{
				case PmslibraryPartsConsumableFieldIndex.CmpIdRentedFrom:
					// A direct change to the FK field detaches the related entity without
					// resetting the FK field, so the new value the caller set is kept.
					DesetupSyncCompany(true, false);
					break;
				case PmslibraryPartsConsumableFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
					break;
				case PmslibraryPartsConsumableFieldIndex.EncIdGasType:
					DesetupSyncEnvironmentCategory(true, false);
					break;
				case PmslibraryPartsConsumableFieldIndex.MlaIdType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PmslibraryPartsConsumableFieldIndex.ParId:
					DesetupSyncPart(true, false);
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
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "EnvironmentCategory":
					this.EnvironmentCategory = (EnvironmentCategoryEntity)entity;
					break;
				case "DangerousGoodsLookup":
					this.DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					this.PMSLibraryPartsConsumablesAlternativeNumbers.Add((PMSLibraryPartsConsumablesAlternativeNumberEntity)entity);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					this.PMSLibraryPartsConsumablesAttributeDetails.Add((PMSLibraryPartsConsumablesAttributeDetailEntity)entity);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					this.PMSLibraryPartsConsumablesComponents.Add((PMSLibraryPartsConsumablesComponentEntity)entity);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PMSLibraryScheduleTaskPartsConsumables.Add((PMSLibraryScheduleTaskPartsConsumableEntity)entity);
					break;
				case "Part":
					this.Part = (PartEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection with the relations which target the fieldname passed in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation objects which target the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity to other entity types. Specify the field name to get the relations collection for. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdRentedFrom);
					break;
				case "EnvironmentCategory":
					toReturn.Add(Relations.EnvironmentCategoryEntityUsingEncIdGasType);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdType);
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					toReturn.Add(Relations.PMSLibraryPartsConsumablesAlternativeNumberEntityUsingVivId);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					toReturn.Add(Relations.PMSLibraryPartsConsumablesAttributeDetailEntityUsingVivId);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					toReturn.Add(Relations.PMSLibraryPartsConsumablesComponentEntityUsingVivId);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					toReturn.Add(Relations.PMSLibraryScheduleTaskPartsConsumableEntityUsingVivId);
					break;
				case "Part":
					toReturn.Add(Relations.PartEntityUsingParId);
					break;
			}
			return toReturn;
		}




		/// <summary>
		/// Checks if for the passed in propertyname the one way change event has to be fired. Is only called if the entity is not newly initialized.
		/// </summary>
		/// <returns>True if the event for the property has to be called, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			
			// This type has no one-way relations of its own, so the answer comes from the base
			// class alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Will set the property on this entity with the name specified in fieldName to the value of the parameter relatedEntity. It will also take care of synchronizing 
		/// the related data.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "EnvironmentCategory":
					SetupSyncEnvironmentCategory(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					this.PMSLibraryPartsConsumablesAlternativeNumbers.Add((PMSLibraryPartsConsumablesAlternativeNumberEntity)relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					this.PMSLibraryPartsConsumablesAttributeDetails.Add((PMSLibraryPartsConsumablesAttributeDetailEntity)relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					this.PMSLibraryPartsConsumablesComponents.Add((PMSLibraryPartsConsumablesComponentEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PMSLibraryScheduleTaskPartsConsumables.Add((PMSLibraryScheduleTaskPartsConsumableEntity)relatedEntity);
					break;
				case "Part":
					SetupSyncPart(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to TRUE the related entity's collection/many-to-one relation to this entity will be unset as well</param>
		/// <remarks>Will unset the property on this entity with the name specified in fieldName to null. It will also take care of desynchronizing 
		/// the related data if it's a single field relation (FK in this entity's table gets set to null).</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Unsetting the relation from the other side resets the FK field but does not
					// signal back, which avoids a recursive unset loop.
					DesetupSyncCompany(false, true);
					break;
				case "EnvironmentCategory":
					DesetupSyncEnvironmentCategory(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					this.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesAlternativeNumbers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					this.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryPartsConsumablesComponents":
					this.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Part":
					DesetupSyncPart(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, which are currently depending on this entity by means of FK constraints. For example: 
		/// If this entity274 depends on entity273 because of FK constraint FK_A_B and on entity275 because of FK constraint FK_A_C, entity273 and entity275 will be returned.</summary>
		/// <returns>List of entities this entity is depending on from a referential constraint perspective</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The empty list means no loaded related entity is reported as depending on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation to this entity and the relation is actively depending on this entity. For example: 
		/// If this entity274 is being depended on by entity273 because of FK constraint FK_A_B and by entity275 because of FK constraint FK_A_C, entity273 and entity275 will be returned.</summary>
		/// <returns>List of entities depending on this entity from a referential constraint perspective</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are set are returned; the lookups and Part are returned
			// because this entity depends on them through its FK fields.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_environmentCategory!=null)
			{
				toReturn.Add(_environmentCategory);
			}
			if(_dangerousGoodsLookup!=null)
			{
				toReturn.Add(_dangerousGoodsLookup);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_part!=null)
			{
				toReturn.Add(_part);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> List with all the entity collections in member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PMSLibraryPartsConsumablesAlternativeNumbers);
			toReturn.Add(PMSLibraryPartsConsumablesAttributeDetails);
			toReturn.Add(PMSLibraryPartsConsumablesComponents);
			toReturn.Add(PMSLibraryScheduleTaskPartsConsumables);
			return toReturn;
		}


		
#region Custom Serialization procedures

		/// <summary>Required by ISerializable. Calls GetObjectData of base (LLBLGenProEntity)</summary>
		/// <param name="info">Serialization Info object</param>
		/// <param name="context">context to serialize to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored, and the deserializing constructor reads
				// null back.
				info.AddValue("_pMSLibraryPartsConsumablesAlternativeNumbers", ((_pMSLibraryPartsConsumablesAlternativeNumbers!=null) && (_pMSLibraryPartsConsumablesAlternativeNumbers.Count>0) && !this.MarkedForDeletion)?_pMSLibraryPartsConsumablesAlternativeNumbers:null);
				info.AddValue("_pMSLibraryPartsConsumablesAttributeDetails", ((_pMSLibraryPartsConsumablesAttributeDetails!=null) && (_pMSLibraryPartsConsumablesAttributeDetails.Count>0) && !this.MarkedForDeletion)?_pMSLibraryPartsConsumablesAttributeDetails:null);
				info.AddValue("_pMSLibraryPartsConsumablesComponents", ((_pMSLibraryPartsConsumablesComponents!=null) && (_pMSLibraryPartsConsumablesComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryPartsConsumablesComponents:null);
				info.AddValue("_pMSLibraryScheduleTaskPartsConsumables", ((_pMSLibraryScheduleTaskPartsConsumables!=null) && (_pMSLibraryScheduleTaskPartsConsumables.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskPartsConsumables:null);
				// Related entities are dropped from the payload when this entity is marked for
				// deletion, so a deleted entity does not carry its graph across.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?_dangerousGoodsLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_part", (!this.MarkedForDeletion?_part:null));
			}

			// The base call runs after the member values are added so both share the same
			// SerializationInfo.
			base.GetObjectData(info, context);
		}
				

#endregion
		
		/// <summary> Method which constructs filter (PredicateExpression) for UCParId </summary>
		public IPredicateExpression ConstructFilterForUCParId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current ParId value, matching the unique constraint on ParId; a
			// null ParId gives a filter comparing with null.
			filter.Add(PmslibraryPartsConsumableFields.ParId == this.Fields.GetCurrentValue((int)PmslibraryPartsConsumableFieldIndex.ParId));
			return filter;
		}


		/// <summary> Gets the IEntityRelation implementations for all the relations this entity type has. </summary>
		/// <returns>Collection with relation objects. If this is a subtype with inheritance then these relations are included.</returns>
		/// <remarks>Relation objects are necessary for building Prefetch paths.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PmslibraryPartsConsumableRelations().GetAllRelations();
		}



		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesAlternativeNumbers()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// The filter uses this entity's current VivId; for a new entity with no key yet it
			// compares with null.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryPartsConsumablesAlternativeNumberFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesAttributeDetails()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryPartsConsumablesAttributeDetailFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryPartsConsumablesComponents()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryPartsConsumablesComponentFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskPartsConsumables()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskPartsConsumableFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdRentedFrom));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EncIdGasType));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DangerousGoodsLookupFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdType));
			return bucketToReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information about the relation with the related entity</summary>
		/// <returns>Bucket object containing the IPredicateExpression to use in a related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPart()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PartFields.ParId, null, ComparisonOperator.Equal, this.ParId));
			return bucketToReturn;
		}
		

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entities of the same type as this entity.</summary>
		/// <returns>Entity containing the factory to create entity objects of the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory));
		}
		

		/// <summary>Adds the member collections which have been marked as to be saved together with this entity, to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to which have to be saved as well.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The four collections are enqueued in a fixed order that
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in the same order; changing one order without the others assigns collections
			// to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesAlternativeNumbers);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesAttributeDetails);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesComponents);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskPartsConsumables);
		}
		
		/// <summary>Gets the member collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pMSLibraryPartsConsumablesAlternativeNumbers = (EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>)collectionsQueue.Dequeue();
			_pMSLibraryPartsConsumablesAttributeDetails = (EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>)collectionsQueue.Dequeue();
			_pMSLibraryPartsConsumablesComponents = (EntityCollection<PMSLibraryPartsConsumablesComponentEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskPartsConsumables = (EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has datamember collections which are filled. </summary>
		/// <returns>True if the entity has filled collections which have currently data fetched, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it has been created, even if empty, because
			// only null is tested.
			bool toReturn = false;
			toReturn |= (_pMSLibraryPartsConsumablesAlternativeNumbers != null);
			toReturn |= (_pMSLibraryPartsConsumablesAttributeDetails != null);
			toReturn |= (_pMSLibraryPartsConsumablesComponents != null);
			toReturn |= (_pMSLibraryScheduleTaskPartsConsumables != null);
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the entity collections queue for the member collections. Only required for entities with collections to fill. 
		/// Queue is filled with all entity collection members of this entity. Collections which are empty (not populated) are omitted.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to which have to be saved as well.</param>
		/// <param name="requiredQueue">A queue of booleans which is in the same sequence as the collectionsQueue. If the boolean is true, the related entity 
		/// collection has to be instantiated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean in requiredQueue lines up with one collection in the same order; false
			// enqueues null so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAlternativeNumberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryPartsConsumablesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskPartsConsumableEntityFactory))) : null);
		}
		
		/// <summary>Performs the serialization action of all related data to preserve node structures over serialization.</summary>
		/// <returns>Dictionary with related data which should be serialized preserving node structures.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("EnvironmentCategory", _environmentCategory);
			toReturn.Add("DangerousGoodsLookup", _dangerousGoodsLookup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PMSLibraryPartsConsumablesAlternativeNumbers", _pMSLibraryPartsConsumablesAlternativeNumbers);
			toReturn.Add("PMSLibraryPartsConsumablesAttributeDetails", _pMSLibraryPartsConsumablesAttributeDetails);
			toReturn.Add("PMSLibraryPartsConsumablesComponents", _pMSLibraryPartsConsumablesComponents);
			toReturn.Add("PMSLibraryScheduleTaskPartsConsumables", _pMSLibraryScheduleTaskPartsConsumables);
			toReturn.Add("Part", _part);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();		
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdRentedFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncIdGasType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivApplicableForSerialNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCertificateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCertificateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivHarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivHarmonizedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMakersRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMaxReorderLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMinimumReorderLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivOperational", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivOperationalMinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivPlateSheetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivRented", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivSubstance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivTechnical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivTechnicalMinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivWeight", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, signalRelatedEntity, "PmslibraryPartsConsumables", resetFKFields, new int[] { (int)PmslibraryPartsConsumableFieldIndex.CmpIdRentedFrom } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so no unsubscribe/resubscribe and
			// no FK reset happens.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old related entity is detached and its FK field reset before the new one is
			// attached, so no handler stays subscribed on the previous instance.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity. Will set fk fields on this entity to null if the related entity raises a property changed event and the property name is PK property name</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _environmentCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.EnvironmentCategoryEntityUsingEncIdGasTypeStatic, true, signalRelatedEntity, "PmslibraryPartsConsumables", resetFKFields, new int[] { (int)PmslibraryPartsConsumableFieldIndex.EncIdGasType } );
			_environmentCategory = null;
		}
		
		/// <summary>setups the sync logic for member _environmentCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
		{
			if(_environmentCategory==relatedEntity)
			{
				return;
			}
			DesetupSyncEnvironmentCategory(true, true);
			_environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.EnvironmentCategoryEntityUsingEncIdGasTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity. Will set fk fields on this entity to null if the related entity raises a property changed event and the property name is PK property name</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnEnvironmentCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "PmslibraryPartsConsumables", resetFKFields, new int[] { (int)PmslibraryPartsConsumableFieldIndex.DglId } );
			_dangerousGoodsLookup = null;
		}
		
		/// <summary>setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			if(_dangerousGoodsLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncDangerousGoodsLookup(true, true);
			_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity. Will set fk fields on this entity to null if the related entity raises a property changed event and the property name is PK property name</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnDangerousGoodsLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, signalRelatedEntity, "PmslibraryPartsConsumables", resetFKFields, new int[] { (int)PmslibraryPartsConsumableFieldIndex.MlaIdType } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity. Will set fk fields on this entity to null if the related entity raises a property changed event and the property name is PK property name</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary>Removes the sync logic for member _part</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPart(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name passed for Part is the singular "PmslibraryPartsConsumable" because the
			// Part side holds a single reference, unlike the plural collection names used for the
			// m:1 lookups.
			base.PerformDesetupSyncRelatedEntity( _part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.PartEntityUsingParIdStatic, true, signalRelatedEntity, "PmslibraryPartsConsumable", resetFKFields, new int[] { (int)PmslibraryPartsConsumableFieldIndex.ParId } );
			_part = null;
		}
		
		/// <summary>setups the sync logic for member _part</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPart(IEntityCore relatedEntity)
		{
			if(_part==relatedEntity)
			{
				return;
			}
			DesetupSyncPart(true, true);
			_part = (PartEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPmslibraryPartsConsumableRelations.PartEntityUsingParIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity. Will set fk fields on this entity to null if the related entity raises a property changed event and the property name is PK property name</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPartPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PmslibraryPartsConsumableEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields mean a fresh field set is created, giving a new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			

			OnInitialized();
		}
		


		#region Class Property Declarations
		/// <summary>Gets the singleton instance of the PmslibraryPartsConsumableRelations relations.</summary>
		/// <returns>A relationFactory for the object</returns>
		[Browsable(false)]
		public static PmslibraryPartsConsumableRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new PmslibraryPartsConsumableRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, string> CustomProperties
		{
            get { return _customProperties; }
		}

		/// <summary>Gets an instance of 'PMSLibraryPartsConsumablesAlternativeNumber' which are related to this entity via a relation of type '1:n'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryPartsConsumablesAlternativeNumbers
		{
			// The relation is the first, and only, entry GetRelationsForField returns for this
			// name; an unknown name would give an empty collection and index 0 would throw.
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAlternativeNumberEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryPartsConsumablesAlternativeNumbers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAlternativeNumberEntity, 0, null, null, null, null, "PMSLibraryPartsConsumablesAlternativeNumbers", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Gets an instance of 'PMSLibraryPartsConsumablesAttributeDetail' which are related to this entity via a relation of type '1:n'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryPartsConsumablesAttributeDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryPartsConsumablesAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesAttributeDetailEntity, 0, null, null, null, null, "PMSLibraryPartsConsumablesAttributeDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Gets an instance of 'PMSLibraryPartsConsumablesComponent' which are related to this entity via a relation of type '1:n'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryPartsConsumablesComponents
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryPartsConsumablesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryPartsConsumablesComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryPartsConsumablesComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryPartsConsumablesComponentEntity, 0, null, null, null, null, "PMSLibraryPartsConsumablesComponents", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Gets an instance of 'PMSLibraryScheduleTaskPartsConsumable' which are related to this entity via a relation of type '1:n'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskPartsConsumables
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskPartsConsumables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskPartsConsumableEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskPartsConsumables", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Gets an instance of 'Company' which is related to this entity via a relation of type 'm:1'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Gets an instance of 'EnvironmentCategory' which is related to this entity via a relation of type 'm:1'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Gets an instance of 'DangerousGoodsLookup' which is related to this entity via a relation of type 'm:1'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DangerousGoodsLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Gets an instance of 'PpmAttributeLookup' which is related to this entity via a relation of type 'm:1'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Gets an instance of 'Part' which is related to this entity via a relation of type '1:1'. If the instance doesn't exist in memory, it wil be created first in memory.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPart
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PartEntityFactory))), (IEntityRelation)GetRelationsForField("Part")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, 0, null, null, null, null, "Part", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)); }
		}


		/// <summary>Gets the custom properties hashtable for this type. Key of hashtable is propertyname, value is the value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PmslibraryPartsConsumableEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
            get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of a field. Key of hashtable is property name, value is property value. Properties are e.g. used byelementcreators.</summary>
		/// <remarks>Only available at runtime</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PmslibraryPartsConsumableEntity.FieldsCustomProperties;}
		}


		/// <summary>Sets / gets the value of the CmpIdRentedFrom field.</summary>
		public virtual System.String CmpIdRentedFrom
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.CmpIdRentedFrom, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.CmpIdRentedFrom, value); }
		}
		/// <summary>Sets / gets the value of the DglId field.</summary>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.DglId, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.DglId, value); }
		}
		/// <summary>Sets / gets the value of the EncIdGasType field.</summary>
		public virtual System.String EncIdGasType
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.EncIdGasType, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.EncIdGasType, value); }
		}
		/// <summary>Sets / gets the value of the MlaIdShelfLifeDuration field.</summary>
		public virtual System.String MlaIdShelfLifeDuration
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.MlaIdShelfLifeDuration, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.MlaIdShelfLifeDuration, value); }
		}
		/// <summary>Sets / gets the value of the MlaIdType field.</summary>
		public virtual System.String MlaIdType
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.MlaIdType, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.MlaIdType, value); }
		}
		/// <summary>Sets / gets the value of the MunId field.</summary>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.MunId, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.MunId, value); }
		}
		/// <summary>Sets / gets the value of the MunIdVolume field.</summary>
		public virtual System.String MunIdVolume
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.MunIdVolume, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.MunIdVolume, value); }
		}
		/// <summary>Sets / gets the value of the MunIdWeight field.</summary>
		public virtual System.String MunIdWeight
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.MunIdWeight, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.MunIdWeight, value); }
		}
		/// <summary>Sets / gets the value of the ParId field.</summary>
		public virtual System.String ParId
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.ParId, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.ParId, value); }
		}
		/// <summary>Sets / gets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PmslibraryPartsConsumableFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.Rowguid, value); }
		}
		/// <summary>Sets / gets the value of the VivApplicableForSerialNo field.</summary>
		public virtual Nullable<System.Boolean> VivApplicableForSerialNo
		{
			// Nullable fields are read with false, unlike the non-nullable ones, so a database
			// null comes back as null instead of a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivApplicableForSerialNo, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivApplicableForSerialNo, value); }
		}
		/// <summary>Sets / gets the value of the VivCertificateName field.</summary>
		public virtual System.String VivCertificateName
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivCertificateName, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivCertificateName, value); }
		}
		/// <summary>Sets / gets the value of the VivCertificateRequired field.</summary>
		public virtual System.Boolean VivCertificateRequired
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivCertificateRequired, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivCertificateRequired, value); }
		}
		/// <summary>Sets / gets the value of the VivComment field.</summary>
		public virtual System.String VivComment
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivComment, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivComment, value); }
		}
		/// <summary>Sets / gets the value of the VivCreatedBy field.</summary>
		public virtual System.String VivCreatedBy
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivCreatedBy, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivCreatedBy, value); }
		}
		/// <summary>Sets / gets the value of the VivCreatedOn field.</summary>
		public virtual System.DateTime VivCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivCreatedOn, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivCreatedOn, value); }
		}
		/// <summary>Sets / gets the value of the VivCritical field.</summary>
		public virtual System.Boolean VivCritical
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivCritical, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivCritical, value); }
		}
		/// <summary>Sets / gets the value of the VivDangerousGoods field.</summary>
		public virtual System.Boolean VivDangerousGoods
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivDangerousGoods, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivDangerousGoods, value); }
		}
		/// <summary>Sets / gets the value of the VivDeleted field.</summary>
		public virtual System.Boolean VivDeleted
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivDeleted, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivDeleted, value); }
		}
		/// <summary>Sets / gets the value of the VivDrawingPos field.</summary>
		public virtual System.String VivDrawingPos
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivDrawingPos, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivDrawingPos, value); }
		}
		/// <summary>Sets / gets the value of the VivHarmonizedNumber field.</summary>
		public virtual System.String VivHarmonizedNumber
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivHarmonizedNumber, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivHarmonizedNumber, value); }
		}
		/// <summary>Sets / gets the value of the VivHarmonizedWeight field.</summary>
		public virtual Nullable<System.Decimal> VivHarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivHarmonizedWeight, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivHarmonizedWeight, value); }
		}
		/// <summary>Sets / gets the value of the VivId field.</summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivId, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivId, value); }
		}
		/// <summary>Sets / gets the value of the VivMakersRef field.</summary>
		public virtual System.String VivMakersRef
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivMakersRef, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivMakersRef, value); }
		}
		/// <summary>Sets / gets the value of the VivMaxReorderLevel field.</summary>
		public virtual Nullable<System.Int32> VivMaxReorderLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivMaxReorderLevel, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivMaxReorderLevel, value); }
		}
		/// <summary>Sets / gets the value of the VivMinimumReorderLevel field.</summary>
		public virtual Nullable<System.Int32> VivMinimumReorderLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivMinimumReorderLevel, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivMinimumReorderLevel, value); }
		}
		/// <summary>Sets / gets the value of the VivName field.</summary>
		public virtual System.String VivName
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivName, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivName, value); }
		}
		/// <summary>Sets / gets the value of the VivOperational field.</summary>
		public virtual System.Boolean VivOperational
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivOperational, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivOperational, value); }
		}
		/// <summary>Sets / gets the value of the VivOperationalMinStock field.</summary>
		public virtual Nullable<System.Int32> VivOperationalMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivOperationalMinStock, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivOperationalMinStock, value); }
		}
		/// <summary>Sets / gets the value of the VivPlateSheetNumber field.</summary>
		public virtual System.String VivPlateSheetNumber
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivPlateSheetNumber, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivPlateSheetNumber, value); }
		}
		/// <summary>Sets / gets the value of the VivRented field.</summary>
		public virtual Nullable<System.Boolean> VivRented
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivRented, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivRented, value); }
		}
		/// <summary>Sets / gets the value of the VivShelfLifeDuration field.</summary>
		public virtual Nullable<System.Int32> VivShelfLifeDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivShelfLifeDuration, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivShelfLifeDuration, value); }
		}
		/// <summary>Sets / gets the value of the VivSubstance field.</summary>
		public virtual System.String VivSubstance
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivSubstance, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivSubstance, value); }
		}
		/// <summary>Sets / gets the value of the VivTechnical field.</summary>
		public virtual System.Boolean VivTechnical
		{
			get { return (System.Boolean)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivTechnical, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivTechnical, value); }
		}
		/// <summary>Sets / gets the value of the VivTechnicalMinStock field.</summary>
		public virtual Nullable<System.Int32> VivTechnicalMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivTechnicalMinStock, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivTechnicalMinStock, value); }
		}
		/// <summary>Sets / gets the value of the VivUpdatedBy field.</summary>
		public virtual System.String VivUpdatedBy
		{
			get { return (System.String)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivUpdatedBy, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivUpdatedBy, value); }
		}
		/// <summary>Sets / gets the value of the VivUpdatedOn field.</summary>
		public virtual System.DateTime VivUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivUpdatedOn, true); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivUpdatedOn, value); }
		}
		/// <summary>Sets / gets the value of the VivVolume field.</summary>
		public virtual Nullable<System.Decimal> VivVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivVolume, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivVolume, value); }
		}
		/// <summary>Sets / gets the value of the VivWeight field.</summary>
		public virtual Nullable<System.Decimal> VivWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PmslibraryPartsConsumableFieldIndex.VivWeight, false); }
			set	{ SetValue((int)PmslibraryPartsConsumableFieldIndex.VivWeight, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryPartsConsumablesAlternativeNumberEntity'. If the collection doesn't exist yet, it is created first.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesAlternativeNumberEntity))]
		public virtual EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity> PMSLibraryPartsConsumablesAlternativeNumbers
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get	{ return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity, PMSLibraryPartsConsumablesAlternativeNumberEntityFactory>("PmslibraryPartsConsumable", true, false, ref _pMSLibraryPartsConsumablesAlternativeNumbers); }
		}
		
		/// <summary> There are no comments for PMSLibraryPartsConsumablesAttributeDetails in the schema.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesAttributeDetailEntity))]
		public virtual EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity> PMSLibraryPartsConsumablesAttributeDetails
		{
			get	{ return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity, PMSLibraryPartsConsumablesAttributeDetailEntityFactory>("PmslibraryPartsConsumable", true, false, ref _pMSLibraryPartsConsumablesAttributeDetails); }
		}
		
		/// <summary> There are no comments for PMSLibraryPartsConsumablesComponents in the schema.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryPartsConsumablesComponentEntity))]
		public virtual EntityCollection<PMSLibraryPartsConsumablesComponentEntity> PMSLibraryPartsConsumablesComponents
		{
			get	{ return GetOrCreateEntityCollection<PMSLibraryPartsConsumablesComponentEntity, PMSLibraryPartsConsumablesComponentEntityFactory>("PmslibraryPartsConsumable", true, false, ref _pMSLibraryPartsConsumablesComponents); }
		}
		
		/// <summary> There are no comments for PMSLibraryScheduleTaskPartsConsumables in the schema.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskPartsConsumableEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity> PMSLibraryScheduleTaskPartsConsumables
		{
			get	{ return GetOrCreateEntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity, PMSLibraryScheduleTaskPartsConsumableEntityFactory>("PmslibraryPartsConsumable", true, false, ref _pMSLibraryScheduleTaskPartsConsumables); }
		}
		
		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// While deserializing, the sync is set up directly, without signalling the related
				// entity, because the graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryPartsConsumables", "Company", _company, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'EnvironmentCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategory
		{
			get	{ return _environmentCategory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncEnvironmentCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryPartsConsumables", "EnvironmentCategory", _environmentCategory, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'DangerousGoodsLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get	{ return _dangerousGoodsLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryPartsConsumables", "DangerousGoodsLookup", _dangerousGoodsLookup, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryPartsConsumables", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PartEntity Part
		{
			get	{ return _part; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPart(value);
					// During deserialization the Part's back-reference is restored as well,
					// because the usual navigator path is skipped.
					CallSetRelatedEntityDuringDeserialization(value, "PmslibraryPartsConsumable");
				}
				else
				{
					// Part is the one 1:1 relation, so it is handled here directly instead of
					// through SetSingleRelatedEntityNavigator as the m:1 properties are.
					if(value==null)
					{
						// Captured before desync clears _part, so the change event fires only when
						// a Part was actually removed.
						bool raisePropertyChanged = (_part!=null);
						DesetupSyncPart(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Part");
						}
					}
					else
					{
						if(_part!=value)
						{
							// The Part is told about this entity first, then this side is synced,
							// so both ends of the 1:1 link point at each other.
							value.SetRelatedEntity(this, "PmslibraryPartsConsumable");
							SetupSyncPart(value);
						}
					}
				}
			}
		}
		

		/// <summary> Returns the inheritance hierarchy type of this entity.</summary>
		/// <returns>A value of the enum InheritanceHierarchyType.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if the current instance represents an entity which is a subtype.</summary>
		/// <returns>True if the current instance represents an entity which is a subtype, otherwise false</returns>
		protected override bool LLBLGenProIsSubType
		{
			 get { return false;}
		}

		/// <summary> Returns the type of this instance, as a member of the EntityType enum.</summary>
		/// <returns>A value of the enum EntityType, indicating the concrete type of this entity instance.</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity; }
		}

		#endregion

		#region Events for validation changes in other layers
		/// <summary>Event for Validation changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Method to set overall validation result in entity level.</summary>
		public bool IsValidEntity
		{
			get => _isValid;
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

		/// <summary>
		/// Performs the validation. If a rule fails, isValid is set to false. If isValid is true before validate is called, the issue property changed event is raised. Otherwise it's not, to prevent deadlocks when the calling entity is also going to be validated and isn't valid.
		/// </summary>
		/// <returns>Returns true if error info is null or empty, otherwise false</returns>
		///<remark>error information is stored per field.</remark>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error; a rule that passes does
			// not clear an error recorded by an earlier run, so a stale error stays until
			// something else clears it.
			foreach (var validation in _validationRules)
			{
				var invalidReason = validation.Value();
				if (!string.IsNullOrEmpty(invalidReason))
				{
					SetEntityFieldError(validation.Key, invalidReason, false);
					OnPropertyChanged(validation.Key);
				}
			}
			// The result reflects every per-field error currently stored, including ones set
			// through SetRelatedEntityFieldError, not only the rules run in this call.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields due to change in any properties of entities.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// container must have IContextUserService registered or this line throws before any
			// field is stamped.
			var loggedinUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Matching is by name suffix, so any field ending in CreatedBy, CreatedOn,
				// UpdatedBy or UpdatedOn is stamped, here VivCreatedBy, VivCreatedOn, VivUpdatedBy
				// and VivUpdatedOn. Created fields are set only while the entity is new; updated
				// fields are set on every save.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place rather than overwriting it
					// with null.
					if (loggedinUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = loggedinUser.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (loggedinUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = loggedinUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Set the audit fields through Rest Api and Old Validation Setup
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Checks if the Entity is valid. If not valid, an exception is thrown.
		/// This method is called in the base entity save method.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the created/updated fields keep whatever the caller
			// set, so that caller is responsible for filling them before save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so a rule that checks the created/updated
			// fields sees the values about to be written; any failure aborts the save by throwing
			// before a key is generated.
			if (!ValidateThis())
			{
				var errorData = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorData.Append(Environment.NewLine);
						errorData.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorData, this);
			}

			// A key is generated only for a new entity with a single string primary key whose
			// value is still null. A caller-supplied key, a composite key or a non-string key is
			// left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its standard
							// identifier scheme; if it does not, the key stays null and the save
							// proceeds with whatever the database does for a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		#region DataAnnotations to Fluent Validations Compatbility Implementation

		/// <summary>
		/// Set field error
		/// </summary>
		/// <param name="fieldname">Entity field name</param>
		/// <param name="result">Invalid Message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name EnvironmentCategory</summary>
			public static readonly string EnvironmentCategory = "EnvironmentCategory";
			/// <summary>Member name DangerousGoodsLookup</summary>
			public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PMSLibraryPartsConsumablesAlternativeNumbers</summary>
			public static readonly string PMSLibraryPartsConsumablesAlternativeNumbers = "PMSLibraryPartsConsumablesAlternativeNumbers";
			/// <summary>Member name PMSLibraryPartsConsumablesAttributeDetails</summary>
			public static readonly string PMSLibraryPartsConsumablesAttributeDetails = "PMSLibraryPartsConsumablesAttributeDetails";
			/// <summary>Member name PMSLibraryPartsConsumablesComponents</summary>
			public static readonly string PMSLibraryPartsConsumablesComponents = "PMSLibraryPartsConsumablesComponents";
			/// <summary>Member name PMSLibraryScheduleTaskPartsConsumables</summary>
			public static readonly string PMSLibraryScheduleTaskPartsConsumables = "PMSLibraryScheduleTaskPartsConsumables";
			/// <summary>Member name Part</summary>
			public static readonly string Part = "Part";
		}

	}
}
