using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>
	/// Entity class which represents the entity 'BudgetChartTmplCostSplitUpRankCategoryNatMapping'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
			// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private BudgetChartTmplCostSplitUpMappingEntity _budgetChartTmplCostSplitUpMapping;
		private CrewRankCategoryEntity _crewRankCategory;
		private NationalityEntity _nationality;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();



		/// <summary> CTor</summary>
		public BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity()
			: base("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity</param>
		public BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="crnId">PK value for BudgetChartTmplCostSplitUpRankCategoryNatMapping which data should be fetched into this BudgetChartTmplCostSplitUpRankCategoryNatMapping object</param>
		public BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity(global::System.String crnId)
			: base("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field; this constructor does not fetch anything.
			// The record has to be loaded by an adapter fetch afterwards.
			CrnId = crnId;
		}
		/// <summary> CTor</summary>
		/// <param name="crnId">PK value for BudgetChartTmplCostSplitUpRankCategoryNatMapping which data should be fetched into this BudgetChartTmplCostSplitUpRankCategoryNatMapping object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity</param>
		public BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity(global::System.String crnId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity")
		{
			InitClassEmpty(validator, null);
			CrnId = crnId;
		}

		/// <summary>CTor for serialization.</summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo" /> object instance</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext" /> object instance</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			// __LLBLGENPRO_USER_CODE_REGION_START SerializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		{
			// Readonly field initializers do not run for this serialization constructor, so the
			// rule dictionary has to be created here. Without it, ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// Under Fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read back here.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// After deserialization, each related entity that is present is re-hooked to
				// AfterSave so that this entity again notices when it is saved.
				_budgetChartTmplCostSplitUpMapping = (BudgetChartTmplCostSplitUpMappingEntity)info.GetValue("_budgetChartTmplCostSplitUpMapping", typeof(BudgetChartTmplCostSplitUpMappingEntity));
				if(_budgetChartTmplCostSplitUpMapping!=null)
				{
					_budgetChartTmplCostSplitUpMapping.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

		}

		/// <summary>Performs a desync setup of a FK field change. This method is used when the PK/FK field changes and the referenced entity has to be dereferenced.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity that no longer matches it. For
			// example, a new CcaId detaches the loaded CrewRankCategory.
			switch((BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex)fieldIndex)
			{
				case BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CtcId:
					DesetupSyncBudgetChartTmplCostSplitUpMapping(true, false);
					break;
				case BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.NatId:
					DesetupSyncNationality(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTmplCostSplitUpMapping":
					this.BudgetChartTmplCostSplitUpMapping = (BudgetChartTmplCostSplitUpMappingEntity)entity;
					break;
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations this entity has for the passed in field. Is a helper function for relation traversals.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IRelationCollection with zero or more IRelation objects which represent the relations of this field.</returns>
		/// <remarks> Used for prefetch path logic.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key, the related data object as the value.</summary>
		/// <remarks>Used by data-binding and other mechanisms.</remarks>
		/// <returns> Hashtable with 0 or more elements, where the element Key is the name of the member variable and its value the related data object.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetChartTmplCostSplitUpMapping", _budgetChartTmplCostSplitUpMapping);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with zero or more relations for this field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTmplCostSplitUpMapping":
					toReturn.Add(Relations.BudgetChartTmplCostSplitUpMappingEntityUsingCtcId);
					break;
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relationships for this entity which aren't set as member variables, therefore are handled by the entity and not by this base class.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <returns>true if propertyName has a valid one-way relationship, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays at zero and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
					// __LLBLGENPRO_USER_CODE_REGION_END
					return base.CheckOneWayRelations(propertyName);
			}
		}







		/// <summary>Implements the logic for setting a related entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTmplCostSplitUpMapping":
					SetupSyncBudgetChartTmplCostSplitUpMapping(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityHookIn
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Implements the logic for unsetting a related entity.</summary>
		/// <remarks>Used by DataAccessAdapter to reset unsaved related entities which aren't referenced anymore.</remarks>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of related entity field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTmplCostSplitUpMapping":
					DesetupSyncBudgetChartTmplCostSplitUpMapping(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntityHookIn
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}


		/// <summary>Gets the dependent related entities, which means all entities which have a relation to this entity, and this entity is dependent on them (this entity has the Entity which represents the other side of the relation and that entity has to be saved v.v.)</summary>
		/// <returns>EntityCollection with all Entities which are dependent on this entity, so which have to be saved after the current entity is saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing needs saving after it.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the dependent related entities, which means all entities which have a relation to this entity, and this entity is dependent on them (this entity has the Entity which represents the other side of the relation and that entity has to be saved v.v.)</summary>
		/// <returns>EntityCollection with all Entities which are dependent on this entity, so which have to be saved after the current entity is saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities are returned here because this entity holds their keys.
			// They have to be saved before this one, so that CtcId, CcaId and NatId can be synced.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_budgetChartTmplCostSplitUpMapping!=null)
			{
				toReturn.Add(_budgetChartTmplCostSplitUpMapping);
			}
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}

			return toReturn;
		}
		/// <summary>Gets all related entity collections, which are collections containing entities related to this entity.</summary>
		/// <returns>CollectionContainer with all Entity Collections which are related to this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntityFactory));
		}

		/// <summary>GetObjectInfo override which is called by the serializer to serialize this object. </summary>
		/// <param name="info">Serialization support</param>
		/// <param name="context">Serialization Support</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// delete does not carry the related graph along with it.
				info.AddValue("_budgetChartTmplCostSplitUpMapping", (!this.MarkedForDeletion?_budgetChartTmplCostSplitUpMapping:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all related entities of this entity.</summary>
		/// <returns>All related entities of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingRelations().GetAllRelations();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnIsActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnSequenceNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrnUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods

		/// <summary> Removes the sync logic for member _budgetChartTmplCostSplitUpMapping</summary>
		private void DesetupSyncBudgetChartTmplCostSplitUpMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the property-changed handler, optionally tells the related side, and
			// optionally resets the CtcId foreign key field. After that the member is cleared.
			base.PerformDesetupSyncRelatedEntity( _budgetChartTmplCostSplitUpMapping, new PropertyChangedEventHandler( OnBudgetChartTmplCostSplitUpMappingPropertyChanged ), "BudgetChartTmplCostSplitUpMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.BudgetChartTmplCostSplitUpMappingEntityUsingCtcIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CtcId } );		
			_budgetChartTmplCostSplitUpMapping = null;
		}

		/// <summary> setups the sync logic for member _budgetChartTmplCostSplitUpMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTmplCostSplitUpMapping(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Any other value first detaches the old
			// entity, with both signalling and foreign key reset, and then attaches the new one.
			if(_budgetChartTmplCostSplitUpMapping!=relatedEntity)
			{		
				DesetupSyncBudgetChartTmplCostSplitUpMapping(true, true);
				_budgetChartTmplCostSplitUpMapping = (BudgetChartTmplCostSplitUpMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTmplCostSplitUpMapping, new PropertyChangedEventHandler( OnBudgetChartTmplCostSplitUpMappingPropertyChanged ), "BudgetChartTmplCostSplitUpMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.BudgetChartTmplCostSplitUpMappingEntityUsingCtcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity is changed (added or removed from the context)</summary>
		/// <param name="sender">sender which fired this event</param>
		/// <param name="e">empty eventargs</param>
		private void OnBudgetChartTmplCostSplitUpMappingPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewRankCategory</summary>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}

		/// <summary> setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// This follows the same rule as the other setup methods: reassigning the same instance
			// does nothing, and a different instance detaches the old one before the new one is
			// attached.
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity is changed (added or removed from the context)</summary>
		/// <param name="sender">sender which fired this event</param>
		/// <param name="e">empty eventargs</param>
		private void OnCrewRankCategoryPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", resetFKFields, new int[] { (int) BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.NatId } );		
			_nationality = null;
		}

		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// This follows the same rule as the other setup methods: reassigning the same instance
			// does nothing, and a different instance detaches the old one before the new one is
			// attached.
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpRankCategoryNatMappingRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity is changed (added or removed from the context)</summary>
		/// <param name="sender">sender which fired this event</param>
		/// <param name="e">empty eventargs</param>
		private void OnNationalityPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
				default:
					break;
			}
		}



		/// <summary>Takes the passed collectionsQueue and adds its elements to all internal related collections.</summary>
		/// <param name="collectionsQueue">collectionsQueue with elements.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue); // __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets and removes all internal related collections from the passed in collection queue.</summary>
		/// <param name="collectionsQueue">collectionsQueue to fetch the collections from. Has to have the exact amount of elements ready for all internal collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue); // __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections, otherwise false.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
				// __LLBLGENPRO_USER_CODE_REGION_END
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all internal related entity collections and encapsulates them into the collectionQueue and the requiredQueue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">QUEUE to enqueue the collections in which are related to this entity, based on the inclusion of the entity and will be set into the FieldInfo objects if used</param>
		/// <param name="requiredQueue">QUEUE to enqueue the boolean flags about whether an item in the collectionsQueue was based on inclusion field or not</param>
		/// <remarks>Be sure to call the base method to make sure all related entity collections are created for all entities.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary>Initializes all the member variables, and optionally creates the related entities for this instance.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START AfterInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh set of fields is created, which leaves
			// the entity as new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#region Included Code

		#endregion

		/// <summary>Gets the relations object which represent the relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingRelations Relations
		{
			// A new relations object is built on every access. Callers should not rely on getting
			// the same instance back each time.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The PredicateExpression for the <see cref="BudgetChartTmplCostSplitUpMappingEntity"/> relation. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetChartTmplCostSplitUpMapping()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches the related row whose CtcId equals this entity's current CtcId. If
			// CtcId is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(BudgetChartTmplCostSplitUpMappingFields.CtcId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CtcId));
			return bucket;
		}

		/// <summary> The PredicateExpression for the <see cref="CrewRankCategoryEntity"/> relation. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary> The PredicateExpression for the <see cref="NationalityEntity"/> relation. </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoNationality()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(NationalityFields.NatId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary>Gets a predefined prefetchpath for this entity which represents the relation between CostSplitUp'BudgetChartTmplCostSplitUpMapping' and this entity. Used by prefetch path logic.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpMapping
		{ 
			get 
			{
				// 411 is this entity's type value, the same one returned by
				// LLBLGenProEntityTypeValue. The second number is the type value of the related
				// entity. The relation is taken from GetRelationsForField, so the name passed
				// there must match a case in that switch, or indexing [0] throws.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpMapping", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which represents the relation between CostSplitUp'CrewRankCategory' and this entity. Used by prefetch path logic.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{ 
			get 
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which represents the relation between CostSplitUp'Nationality' and this entity. Used by prefetch path logic.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNationality
		{ 
			get 
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by DataBinding behavior.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>Used by DataBinding logic.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get 
			{ 
				return BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.FieldsCustomProperties;
			}
		}
		
		/// <summary> The CcaId property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CCA_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 240.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CcaId
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CcaId, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CcaId, value); }
		}

		/// <summary> The CrnCreatedBy property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_CREATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CrnCreatedBy
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedBy, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedBy, value); }
		}

		/// <summary> The CrnCreatedOn property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_CREATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.DateTime CrnCreatedOn
		{
			get {return (System.DateTime)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedOn, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedOn, value); }
		}

		/// <summary> The CrnId property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, true, false</remarks>
		public virtual System.String CrnId
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnId, value); }
		}

		/// <summary> The CrnIsActive property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_IS_ACTIVE".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Boolean CrnIsActive
		{
			get {return (System.Boolean)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnIsActive, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnIsActive, value); }
		}

		/// <summary> The CrnSequenceNo property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_SEQUENCE_NO".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): true, false, false, false</remarks>
		public virtual System.Nullable<System.Decimal> CrnSequenceNo
		{
			// The false argument means this getter returns null for an unset value instead of a
			// type default, matching the nullable column.
			get {return (System.Nullable<System.Decimal>)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnSequenceNo, false); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnSequenceNo, value); }
		}

		/// <summary> The CrnUpdatedBy property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CrnUpdatedBy
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedBy, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedBy, value); }
		}

		/// <summary> The CrnUpdatedOn property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CRN_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): true, false, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CrnUpdatedOn
		{
			get {return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedOn, false); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedOn, value); }
		}

		/// <summary> The CtcId property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."CTC_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String CtcId
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CtcId, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CtcId, value); }
		}

		/// <summary> The NatId property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."NAT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.String NatId
		{
			get {return (System.String)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.NatId, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.NatId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetChartTmplCostSplitUpRankCategoryNatMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTmplCostSplitUpRankCategoryNatMapping"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is bigint, is PK, is identity): false, false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get {return (System.Guid)GetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'BudgetChartTmplCostSplitUpMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTmplCostSplitUpMappingEntity BudgetChartTmplCostSplitUpMapping
		{
			get
			{
				return _budgetChartTmplCostSplitUpMapping;
			}
			set
			{
				// During deserialization the entity is attached directly. This avoids the
				// navigator logic, which would signal the related side while the object graph is
				// only partly rebuilt.
				if(IsDeserializing)
				{
					SetupSyncBudgetChartTmplCostSplitUpMapping(value);
				}
				else
				{
					// no setting of mandatory FK fields (which aren't fetched using prefetch paths) to null here, as they can't be changed after the entity is persisted into the db. 
					// Therefore two cases do exist here: a new BudgetChartTmplCostSplitUpMappingEntity for this entity gets sets, or the currently set 
					// BudgetChartTmplCostSplitUpMappingEntity for this entity is assigned null or another BudgetChartTmplCostSplitUpMappingEntity entity. In the first case there is nothing to unset (other 
					// than the FK field, which can't be set to null), in the second case there is an old related entity assigned to this entity, which has to be unset. This is done in the below 
					// call by passing in the old entity of this instance's property named BudgetChartTmplCostSplitUpMapping.
					// __LLBLGENPRO_USER_CODE_REGION_START PreSetBudgetChartTmplCostSplitUpMapping
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", "BudgetChartTmplCostSplitUpMapping", _budgetChartTmplCostSplitUpMapping, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START PostSetBudgetChartTmplCostSplitUpMapping
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					// no setting of mandatory FK fields (which aren't fetched using prefetch paths) to null here, as they can't be changed after the entity is persisted into the db. 
					// Therefore two cases do exist here: a new CrewRankCategoryEntity for this entity gets sets, or the currently set 
					// CrewRankCategoryEntity for this entity is assigned null or another CrewRankCategoryEntity entity. In the first case there is nothing to unset (other 
					// than the FK field, which can't be set to null), in the second case there is an old related entity assigned to this entity, which has to be unset. This is done in the below 
					// call by passing in the old entity of this instance's property named CrewRankCategory.
					// __LLBLGENPRO_USER_CODE_REGION_START PreSetCrewRankCategory
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", "CrewRankCategory", _crewRankCategory, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START PostSetCrewRankCategory
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					// no setting of mandatory FK fields (which aren't fetched using prefetch paths) to null here, as they can't be changed after the entity is persisted into the db. 
					// Therefore two cases do exist here: a new NationalityEntity for this entity gets sets, or the currently set 
					// NationalityEntity for this entity is assigned null or another NationalityEntity entity. In the first case there is nothing to unset (other 
					// than the FK field, which can't be set to null), in the second case there is an old related entity assigned to this entity, which has to be unset. This is done in the below 
					// call by passing in the old entity of this instance's property named Nationality.
					// __LLBLGENPRO_USER_CODE_REGION_START PreSetNationality
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpRankCategoryNatMappings", "Nationality", _nationality, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START PostSetNationality
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type this entity is in.</summary>
		/// <remarks>kept around for backward comp reasons</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Gets a value indicating whether the instance is a subtype.</summary>
		/// <value><c>true</c> if this instance is a subtype; otherwise, <c>false</c>.</value>
		/// <remarks>Only useful for entity types which are in an inheritance hierarchy</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks> Mapped on enum: EvraTo.DataServices.ShipSure.DAL.EntityType.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity; }
		}



		#region CommonEntityBase Members

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. A failing
			// rule records its text against the field named by its key.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by every recorded field error, not only the ones found by this
			// pass. An error set earlier, for example through SetRelatedEntityFieldError, also
			// blocks the save.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets Audit Fields - Created By / On and/or Updated By / On User Id and Date Stamp 
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save.
			// ServiceLocator.Current must therefore be configured before any save, or this call
			// throws.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by field index. For this entity that means
			// CrnCreatedBy, CrnCreatedOn, CrnUpdatedBy and CrnUpdatedOn. Renaming a column so it
			// no longer ends in one of these suffixes silently stops it being stamped.
			foreach (var entityField in Fields.GetFieldNames())
			{
				// The created-by and created-on fields are written only while the record is new.
				// On later saves only the updated-by and updated-on fields change.
				if (IsNew)
				{
					// If the current user has no UserId, the by-fields keep whatever value they
					// already hold rather than being cleared.
					if (entityField.EndsWith("CreatedBy"))
						if (user.GetCurrentUser().UserId != null)
							Fields[entityField].CurrentValue = user.GetCurrentUser().UserId;

					// DateTime.Now is local server time, and it is read once per field. As a
					// result, the created and updated times of a new record can differ by a few
					// ticks.
					if (entityField.EndsWith("CreatedOn"))
						Fields[entityField].CurrentValue = DateTime.Now;
				}

				if (entityField.EndsWith("UpdatedBy"))
					if (user.GetCurrentUser().UserId != null)
						Fields[entityField].CurrentValue = user.GetCurrentUser().UserId;

				if (entityField.EndsWith("UpdatedOn"))
					Fields[entityField].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before a save, the steps run in a fixed order: audit stamping, then validation, then key
		/// allocation. Audit stamping comes first so that validation rules see the stamped created
		/// and updated values. Key allocation comes last, so no key is drawn for a record that
		/// fails validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Call Audit Field Sets Here
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Call Validators Here
			if (!this.ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entry.Value);
					}
				}
				// Saving stops here when any rule or earlier field error is recorded. Every
				// per-field error is appended on its own line so the caller sees all of them at
				// once, not just the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Primary Key Allocation 
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPkValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error against a field, typically one found while validating a related
		/// entity. It then raises a property change so bound controls show the error. The error
		/// also blocks the next save, through the check in ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Custom properties which hold the name of the actual property of the member variable which represents the RELATION. </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetChartTmplCostSplitUpMapping</summary>
			public static readonly string BudgetChartTmplCostSplitUpMapping = "BudgetChartTmplCostSplitUpMapping";
			/// <summary>Member name CrewRankCategory</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
		}
	}
}
