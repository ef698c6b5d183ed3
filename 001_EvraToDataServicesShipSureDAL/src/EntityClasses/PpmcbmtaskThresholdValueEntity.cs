using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PpmcbmtaskThresholdValue'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmcbmtaskThresholdValueEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private PpmcbmtaskConditionEntity _ppmcbmtaskCondition;
		private PpmCbmTaskParameterEntity _ppmCbmTaskParameter;
		private PpmcbmthresholdTypeEntity _ppmcbmthresholdType;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PpmcbmtaskThresholdValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmcbmtaskThresholdValueEntity():base("PpmcbmtaskThresholdValueEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmcbmtaskThresholdValueEntity(IEntityFields2 fields):base("PpmcbmtaskThresholdValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PpmcbmtaskThresholdValueEntity</param>
		public PpmcbmtaskThresholdValueEntity(IValidator validator):base("PpmcbmtaskThresholdValueEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ttvId">PK value for PpmcbmtaskThresholdValue which data should be fetched into this PpmcbmtaskThresholdValue object</param>
		public PpmcbmtaskThresholdValueEntity(System.String ttvId):base("PpmcbmtaskThresholdValueEntity")
		{
			InitClassEmpty(null, null);
			this.TtvId = ttvId;
		}

		/// <summary> CTor</summary>
		/// <param name="ttvId">PK value for PpmcbmtaskThresholdValue which data should be fetched into this PpmcbmtaskThresholdValue object</param>
		/// <param name="validator">The custom validator object for this PpmcbmtaskThresholdValueEntity</param>
		public PpmcbmtaskThresholdValueEntity(System.String ttvId, IValidator validator):base("PpmcbmtaskThresholdValueEntity")
		{
			InitClassEmpty(validator, null);
			this.TtvId = ttvId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected PpmcbmtaskThresholdValueEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)info.GetValue("_ppmcbmtaskCondition", typeof(PpmcbmtaskConditionEntity));
				if(_ppmcbmtaskCondition!=null)
				{
					_ppmcbmtaskCondition.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)info.GetValue("_ppmCbmTaskParameter", typeof(PpmCbmTaskParameterEntity));
				if(_ppmCbmTaskParameter!=null)
				{
					_ppmCbmTaskParameter.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)info.GetValue("_ppmcbmthresholdType", typeof(PpmcbmthresholdTypeEntity));
				if(_ppmcbmthresholdType!=null)
				{
					_ppmcbmthresholdType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs a desync setup when a field is going to be changed which is a foreign key field.</summary>
		/// <param name="fieldIndex">Index of the field which is to be changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmcbmtaskThresholdValueFieldIndex)fieldIndex)
			{
				case PpmcbmtaskThresholdValueFieldIndex.CjpId:
					DesetupSyncPpmCbmTaskParameter(true, false);
					break;
				case PpmcbmtaskThresholdValueFieldIndex.PttId:
					DesetupSyncPpmcbmthresholdType(true, false);
					break;
				case PpmcbmtaskThresholdValueFieldIndex.TcmId:
					DesetupSyncPpmcbmtaskCondition(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmcbmtaskCondition":
					this.PpmcbmtaskCondition = (PpmcbmtaskConditionEntity)entity;
					break;
				case "PpmCbmTaskParameter":
					this.PpmCbmTaskParameter = (PpmCbmTaskParameterEntity)entity;
					break;
				case "PpmcbmthresholdType":
					this.PpmcbmthresholdType = (PpmcbmthresholdTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations an entity of the type of the passed in fieldName has with this entity.</summary>
		/// <param name="fieldName">Name of the field for which an entity was referenced.</param>
		/// <returns>A collection of relations of the passed in entity type to this entity type. This method doesn't add anything to the passed in collection of relations. If no relations are available for the entity type of the passed in fieldName, |an empty RelationCollection will be returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations an entity of the type of the passed in fieldName has with this entity.</summary>
		/// <param name="fieldName">Name of the field for which an entity was referenced.</param>
		/// <returns>A collection of relations of the passed in entity type to this entity type. This method doesn't add anything to the passed in collection of relations. If no relations are available for the entity type of the passed in fieldName, |an empty RelationCollection will be returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					toReturn.Add(PpmcbmtaskThresholdValueEntity.Relations.PpmcbmtaskConditionEntityUsingTcmId);
					break;
				case "PpmCbmTaskParameter":
					toReturn.Add(PpmcbmtaskThresholdValueEntity.Relations.PpmCbmTaskParameterEntityUsingCjpId);
					break;
				case "PpmcbmthresholdType":
					toReturn.Add(PpmcbmtaskThresholdValueEntity.Relations.PpmcbmthresholdTypeEntityUsingPttId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether a one-way relation has related entities, if the multiplicity specifies there could be more than 1.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if there are related entities, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to NULL, if an entity set the property to a value. If the property is a collection, it will remove an entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					SetupSyncPpmcbmtaskCondition(relatedEntity);
					break;
				case "PpmCbmTaskParameter":
					SetupSyncPpmCbmTaskParameter(relatedEntity);
					break;
				case "PpmcbmthresholdType":
					SetupSyncPpmcbmthresholdType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to NULL. If the property is a collection, it will remove an entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity which is unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					DesetupSyncPpmcbmtaskCondition(false, true);
					break;
				case "PpmCbmTaskParameter":
					DesetupSyncPpmCbmTaskParameter(false, true);
					break;
				case "PpmcbmthresholdType":
					DesetupSyncPpmcbmthresholdType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Retrieves the related entities which are depending on the passed related entity. Passed entity is included in the list.</summary>
		/// <returns>
		/// All entities which are depending on the passed entity via an FK value. If the graph has no FK dependencies, |an empty list is returned.
		/// </returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves the related entities which are depending on the passed related entity or are used by the passed entity directly or indirectly. Passed entity is included in the list.</summary>
		/// <returns>
		/// All entities which are depending on the passed entity via an FK value. If the graph has no FK dependencies, |an empty list is returned.
		/// </returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmcbmtaskCondition != null)
			{
				toReturn.Add(_ppmcbmtaskCondition);
			}
			if(_ppmCbmTaskParameter != null)
			{
				toReturn.Add(_ppmCbmTaskParameter);
			}
			if(_ppmcbmthresholdType != null)
			{
				toReturn.Add(_ppmcbmthresholdType);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. This method is used by the Clone() functionality.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of this entity during serialization. See for more information the microsoft .NET framework documentation The class SerializationInfo.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_ppmcbmtaskCondition", (!this.MarkedForDeletion?_ppmcbmtaskCondition:null));
				info.AddValue("_ppmCbmTaskParameter", (!this.MarkedForDeletion?_ppmCbmTaskParameter:null));
				info.AddValue("_ppmcbmthresholdType", (!this.MarkedForDeletion?_ppmcbmthresholdType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmcbmtaskThresholdValueRelations().GetAllRelations();
		}

		/// <summary>Returns all related entities of type 'PpmcbmtaskConditionEntity' using relation 'FK_PpmcbmtaskThresholdValues_PpmcbmtaskConditions'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmtaskCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmcbmtaskConditionFields.TcmId, null, ComparisonOperator.Equal, this.TcmId));
			return bucket;
		}
		
		/// <summary>Returns all related entities of type 'PpmCbmTaskParameterEntity' using relation 'FK_PpmcbmtaskThresholdValues_PpmCbmTaskParameter'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmCbmTaskParameterFields.CjpId, null, ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}
		
		/// <summary>Returns all related entities of type 'PpmcbmthresholdTypeEntity' using relation 'FK_PpmcbmtaskThresholdValues_PpmcbmthresholdTypes'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmthresholdType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PpmcbmthresholdTypeFields.PttId, null, ComparisonOperator.Equal, this.PttId));
			return bucket;
		}
		
		/// <summary>Creates the factory to use, when working with related entities in lazy loading cases.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmtaskThresholdValueEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated any of the member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if it has any related entities; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the specific entity collections queue, merging the queue passed with member entity collections and the specific collections queue, if the types are relevant for the merge</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue containing the flags whether the passed queue's collections are required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all of the related entities which were already populated</summary>
		/// <returns>List of IEntity (derived) instances which were successfully fetched and included inside this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmcbmtaskCondition", _ppmcbmtaskCondition);
			toReturn.Add("PpmCbmTaskParameter", _ppmCbmTaskParameter);
			toReturn.Add("PpmcbmthresholdType", _ppmcbmthresholdType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
        private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use in the GetCustomProperty and SetCustomProperty methods in all entities.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PttId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvFromValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvToValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtvUpdatedOn", fieldHashtable);
		}

		/// <summary>Desets the sync PpmcbmtaskCondition.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset fk fields].</param>
		private void DesetupSyncPpmcbmtaskCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, signalRelatedEntity, "PpmcbmtaskThresholdValues", resetFKFields, new int[] { (int)PpmcbmtaskThresholdValueFieldIndex.TcmId } );
			_ppmcbmtaskCondition = null;
		}
		
		/// <summary>setups the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmcbmtaskCondition(IEntityCore relatedEntity)
		{
			if(_ppmcbmtaskCondition!=relatedEntity)
			{		
				DesetupSyncPpmcbmtaskCondition(true, true);
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmcbmtaskCondition, new PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _ppmcbmtaskCondition</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPpmcbmtaskConditionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync PpmCbmTaskParameter.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset fk fields].</param>
		private void DesetupSyncPpmCbmTaskParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmCbmTaskParameter, new PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, signalRelatedEntity, "PpmcbmtaskThresholdValues", resetFKFields, new int[] { (int)PpmcbmtaskThresholdValueFieldIndex.CjpId } );
			_ppmCbmTaskParameter = null;
		}
		
		/// <summary>setups the sync logic for member _ppmCbmTaskParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTaskParameter(IEntityCore relatedEntity)
		{
			if(_ppmCbmTaskParameter!=relatedEntity)
			{		
				DesetupSyncPpmCbmTaskParameter(true, true);
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTaskParameter, new PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _ppmCbmTaskParameter</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPpmCbmTaskParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync Ppmcbmthresholdtype.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset fk fields].</param>
		private void DesetupSyncPpmcbmthresholdType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmcbmthresholdType, new PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, signalRelatedEntity, "PpmcbmtaskThresholdValues", resetFKFields, new int[] { (int)PpmcbmtaskThresholdValueFieldIndex.PttId } );
			_ppmcbmthresholdType = null;
		}
		
		/// <summary>setups the sync logic for member _ppmcbmthresholdType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmcbmthresholdType(IEntityCore relatedEntity)
		{
			if(_ppmcbmthresholdType!=relatedEntity)
			{		
				DesetupSyncPpmcbmthresholdType(true, true);
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmcbmthresholdType, new PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmtaskThresholdValueRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member _ppmcbmthresholdType</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPpmcbmthresholdTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmcbmtaskThresholdValueRelations Relations
		{
			get	{ return new PpmcbmtaskThresholdValueRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmcbmtaskCondition' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmtaskCondition
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskConditionEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmcbmtaskCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmCbmTaskParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameter
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParameterEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmcbmthresholdType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmthresholdType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmthresholdTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmcbmthresholdType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, 0, null, null, null, null, "PpmcbmthresholdType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		
		/// <summary>Gets Custom Properties hashtable for additional information for this entity</summary>
		[global:: System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PpmcbmtaskThresholdValueEntity.CustomProperties; } }
		
		/// <summary>Gets the Field Custom Properties hashtable containing custom field informatie for all fields in this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets the Field Custom Properties hashtable containing custom field informatie for all fields in this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmcbmtaskThresholdValueEntity.FieldsCustomProperties; } }

		#endregion

        #region Fields

		/// <summary>The CjpId property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.String CjpId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.CjpId, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.CjpId, value); }		}

		/// <summary>The PttId property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.String PttId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.PttId, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.PttId, value); }		}

		/// <summary>The Rowguid property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.Rowguid, value); }		}

		/// <summary>The TcmId property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TcmId, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TcmId, value); }		}

		/// <summary>The TtvDeleted property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TtvDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvDeleted, false); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvDeleted, value); }		}

		/// <summary>The TtvFromValue property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> TtvFromValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvFromValue, false); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvFromValue, value); }		}

		/// <summary>The TtvId property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.String TtvId
		{
			get { return (System.String)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvId, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvId, value); }		}

		/// <summary>The TtvToValue property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> TtvToValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvToValue, false); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvToValue, value); }		}

		/// <summary>The TtvUpdatedBy property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.String TtvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedBy, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedBy, value); }		}

		/// <summary>The TtvUpdatedOn property of the Entity PpmcbmtaskThresholdValue<br/><br/></summary>
		public virtual System.DateTime TtvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedOn, true); }
			set	{ SetValue((int)PpmcbmtaskThresholdValueFieldIndex.TtvUpdatedOn, value); }		}



		#endregion
	
		#region Custom Entity code

		/// <summary>
		///     Gets or sets the 'PpmcbmtaskCondition' navigator
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskConditionEntity PpmcbmtaskCondition
		{
			get
			{
				return _ppmcbmtaskCondition;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmtaskCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmcbmtaskThresholdValues", "PpmcbmtaskCondition", _ppmcbmtaskCondition, true); 
				}
			}
		}
		/// <summary>
		///     Gets or sets the 'PpmCbmTaskParameter' navigator
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParameterEntity PpmCbmTaskParameter
		{
			get
			{
				return _ppmCbmTaskParameter;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTaskParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmcbmtaskThresholdValues", "PpmCbmTaskParameter", _ppmCbmTaskParameter, true); 
				}
			}
		}
		/// <summary>
		///     Gets or sets the 'PpmcbmthresholdType' navigator
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmthresholdTypeEntity PpmcbmthresholdType
		{
			get
			{
				return _ppmcbmthresholdType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmthresholdType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmcbmtaskThresholdValues", "PpmcbmthresholdType", _ppmcbmthresholdType, true); 
				}
			}
		}		
		#endregion

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines whether this entity is a subtype in an inheritance hierarchy.</summary>
		/// <returns>true if the entity is in a subtype</returns>

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity; }
		}
		/// <summary>Gets fired when the entity was fully initialized. Called by ctor's.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#region MEMBER ENTITY NAMES
		public static class MemberNames
		{
			public static readonly string PpmcbmtaskCondition = "PpmcbmtaskCondition";
			public static readonly string PpmCbmTaskParameter = "PpmCbmTaskParameter";
			public static readonly string PpmcbmthresholdType = "PpmcbmthresholdType";
		}
		#endregion
		public event System.EventHandler ValidationChanged;
		/// <summary>Gets/sets the flag whether the entity is valid. Is set after the ValidateThis() call.</summary>
		public bool IsValidEntity
		{
			get	{ return _isValid; }
			set
			{

				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Checks and validates the applied business rules, if any, on the entity</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result,false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		#region Auditing Fields
		
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (this.IsNew && field.EndsWith("CreatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (this.IsNew && field.EndsWith("CreatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
				
			}
		}

		/// <summary>
		/// Pass True if auditing fields like CreatedOn, CreatedBy, UpdatedOn and UpdatedBy fields should be left untouched in the database.
		/// In the case of False, the default behaviour gets applied, which would be to automatically set audting fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		#endregion
		
		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errorFieldsbuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						errorFieldsbuilder.Append(Environment.NewLine);
						errorFieldsbuilder.Append(dataError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+ errorFieldsbuilder.ToString(), this);
			}

			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string)  && PrimaryKeyFields[0].CurrentValue == null)
			{
				var primarykeyGenService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (primarykeyGenService.IsEvraToStandardIdentifier(this))
				{
					var pkvalue = primarykeyGenService.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = pkvalue;
				}
			}
		}
		/// <summary>
		/// Sets the provided error to the respective field and invokes a property changed event for the corresponding field.
		/// Needs to be used for setting related or collection entity error
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
