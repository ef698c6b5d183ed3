using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpTravelAirFareCost'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwAssumpTravelAirFareCostEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity _budgetCrwAssumpTravelAirFareDet;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity _budgetCrwAssumpTravelHdr;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		static BudgetCrwAssumpTravelAirFareCostEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion
		
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpTravelAirFareCostEntity"/> class.</summary>
		public BudgetCrwAssumpTravelAirFareCostEntity()
			: base("BudgetCrwAssumpTravelAirFareCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpTravelAirFareCostEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpTravelAirFareCostEntity(IEntityFields2 fields)
			: base("BudgetCrwAssumpTravelAirFareCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpTravelAirFareCostEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelAirFareCostEntity</param>
		public BudgetCrwAssumpTravelAirFareCostEntity(IValidator validator)
			: base("BudgetCrwAssumpTravelAirFareCostEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpTravelAirFareCostEntity"/> class.</summary>
		/// <param name="trmId">PK value for BudgetCrwAssumpTravelAirFareCost which data should be fetched into this BudgetCrwAssumpTravelAirFareCost object</param>
		public BudgetCrwAssumpTravelAirFareCostEntity(System.String trmId):base("BudgetCrwAssumpTravelAirFareCostEntity")
		{
			InitClassEmpty(null, null);
			this.TrmId = trmId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpTravelAirFareCostEntity"/> class.</summary>
		/// <param name="trmId">PK value for BudgetCrwAssumpTravelAirFareCost which data should be fetched into this BudgetCrwAssumpTravelAirFareCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelAirFareCostEntity</param>
		public BudgetCrwAssumpTravelAirFareCostEntity(System.String trmId, IValidator validator):base("BudgetCrwAssumpTravelAirFareCostEntity")
		{
			InitClassEmpty(validator, null);
			this.TrmId = trmId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpTravelAirFareCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTemplateCostSplitUp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwAssumpTravelAirFareDet = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity)info.GetValue("_budgetCrwAssumpTravelAirFareDet", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity));
				if(_budgetCrwAssumpTravelAirFareDet!=null)
				{
					_budgetCrwAssumpTravelAirFareDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwAssumpTravelHdr = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity)info.GetValue("_budgetCrwAssumpTravelHdr", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity));
				if(_budgetCrwAssumpTravelHdr!=null)
				{
					_budgetCrwAssumpTravelHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed for this entity, so entity can act on related entities which might have to be updated / deleted</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwAssumpTravelAirFareCostFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId:
					DesetupSyncBudgetCrwAssumpTravelAirFareDet(true, false);
					break;
				case BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId:
					DesetupSyncBudgetCrwAssumpTravelHdr(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwAssumpTravelAirFareDet":
					this.BudgetCrwAssumpTravelAirFareDet = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity)entity;
					break;
				case "BudgetCrwAssumpTravelHdr":
					this.BudgetCrwAssumpTravelHdr = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are defined in this entity for a field of type 'entityType'. Used by prefetch path generation logic.</summary>
		/// <param name="fieldName">Name of the field which is of the type belonging to the entity to get the relations for.</param>
		/// <returns>a <see cref="RelationCollection"/> instance with the relations of this entity for the public property specified</returns>
		/// <remarks>Will return always the same collection of relations for the field specified, also if called with 'new'.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are defined in this entity for a field of type 'entityType'. Used by prefetch path generation logic.</summary>
		/// <param name="fieldName">Name of the field which is of the type belonging to the related entity to get the relations for.</param>
		/// <returns>
		/// a <see cref="RelationCollection"/> instance with the relations of this entity for the field specified
		/// </returns>
		/// <remarks>Will return always the same collection of relations for the field specified, also if called with 'new'.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpTravelAirFareDet":
					toReturn.Add(Relations.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId);
					break;
				case "BudgetCrwAssumpTravelHdr":
					toReturn.Add(Relations.BudgetCrwAssumpTravelHdrEntityUsingTrhId);
					break;
                default:
                    break;
			}
			return toReturn;
		}

#if !CF
		/// <summary>Checks all one way relations used to determine whether we are allowed to delete this entity.</summary>
		/// <param name="propertyName"></param>
		/// <returns>True if we have to be able to traverse the named relations. So if for example 'update restrict' was defined for PropertyX in a 1:1 relation, and PropertyX was set to a different entity, this method will return true. False otherwise.</returns>
		/// <remarks>If an implementing entity doesn't have a single 1:1 or m:1 relation, this method will return always false.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelations=0;
			if(propertyName == null)
			{
				return (numberOfFoundRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
#endif
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityToSetRelatedEntityTo.</param>
		/// <param name="fieldName">Name of the field which maps onto the relation for which the related entity is to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwAssumpTravelAirFareDet":
					SetupSyncBudgetCrwAssumpTravelAirFareDet(relatedEntity);
					break;
				case "BudgetCrwAssumpTravelHdr":
					SetupSyncBudgetCrwAssumpTravelHdr(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently related to the fieldName specified.</param>
		/// <param name="fieldName">Name of the field which maps onto the relation which should be UN-set.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the related entity manytoone to unset itself for this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwAssumpTravelAirFareDet":
					DesetupSyncBudgetCrwAssumpTravelAirFareDet(false, true);
					break;
				case "BudgetCrwAssumpTravelHdr":
					DesetupSyncBudgetCrwAssumpTravelHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references (N:1/1:1) which are depending on this entity instance. </summary>
		/// <returns>List of entities which depend on this instance, as the settings in the referential constraints defined for the relations in the .NET entities
		/// are specified as Cascade and this entity is on the PK side.</returns>
		/// <remarks>This method is used by the entity save logic to determine whether or not related entities have to be saved first. In that case when this
		/// entity is saved, it is determined that its relation to a given entity 'depends' on this entity (is in this dependent entity list). In that case the entity
		/// which's instance is returned in this list will be saved first before the entity in this entity is saved.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references (N:1/1:1 + M:N) which are depending on this entity instance. </summary>
		/// <returns>List of entities which depend on this instance, as the settings in the referential constraints defined for the relations in the .NET entities
		/// are specified as Cascade and this entity is on the FK side.</returns>
		/// <remarks>Includes in that the related entitys in M:N deeper levels, e.g.: X - Y - Z (where Y is the FK holding entity, and X and Z are the PK holding entities) If this
		/// entity is X, returned are Z and Y. Y because it is a dependent entity and Z because Y is depending as well on Z.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetCrwAssumpTravelAirFareDet!=null)
			{
				toReturn.Add(_budgetCrwAssumpTravelAirFareDet);
			}
			if(_budgetCrwAssumpTravelHdr!=null)
			{
				toReturn.Add(_budgetCrwAssumpTravelHdr);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections, e.g. all related entities using a relation of N:1 or 1:1, which are contained in this entity.</summary>
		/// <returns>List of all the container elements (IEntityCollections) inside this entity poining to another entity.</returns>
		/// <remarks>Only returns IEntityCollections filled with entities</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, so that event handlers are not serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwAssumpTravelAirFareDet", (!this.MarkedForDeletion?_budgetCrwAssumpTravelAirFareDet:null));
				info.AddValue("_budgetCrwAssumpTravelHdr", (!this.MarkedForDeletion?_budgetCrwAssumpTravelHdr:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelAirFareCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}


		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is raising the PropertyChanged event. Used for databinding.</summary>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _budgetCrwAssumpTravelAirFareDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpTravelAirFareDet(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpTravelAirFareDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpTravelAirFareDetPropertyChanged ), "BudgetCrwAssumpTravelAirFareDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelAirFareCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId } );		
			_budgetCrwAssumpTravelAirFareDet = null;
		}


		/// <summary>setups the sync logic for member _budgetCrwAssumpTravelAirFareDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpTravelAirFareDet(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpTravelAirFareDet!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpTravelAirFareDet(true, true);
				_budgetCrwAssumpTravelAirFareDet = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpTravelAirFareDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpTravelAirFareDetPropertyChanged ), "BudgetCrwAssumpTravelAirFareDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is raising the PropertyChanged event. Used for databinding.</summary>
		private void OnBudgetCrwAssumpTravelAirFareDetPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _budgetCrwAssumpTravelHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpTravelHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpTravelHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpTravelHdrPropertyChanged ), "BudgetCrwAssumpTravelHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelAirFareCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId } );		
			_budgetCrwAssumpTravelHdr = null;
		}


		/// <summary>setups the sync logic for member _budgetCrwAssumpTravelHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpTravelHdr(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpTravelHdr!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpTravelHdr(true, true);
				_budgetCrwAssumpTravelHdr = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpTravelHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpTravelHdrPropertyChanged ), "BudgetCrwAssumpTravelHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareCostRelations.BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is raising the PropertyChanged event. Used for databinding.</summary>
		private void OnBudgetCrwAssumpTravelHdrPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareCostRelations().GetAllRelations();
		}
		

		/// <summary> Gets a predicate expression which filters on the related BudgetChartTemplateCostSplitUp entity</summary>
		/// <returns> a relation predicate bucket filtering on CtsId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return toReturn;			
		}

		/// <summary> Gets a predicate expression which filters on the related BudgetCrwAssumpTravelAirFareDet entity</summary>
		/// <returns> a relation predicate bucket filtering on TrdId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareDet()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpTravelAirFareDetFields.TrdId, null, ComparisonOperator.Equal, this.TrdId));
			return toReturn;			
		}

		/// <summary> Gets a predicate expression which filters on the related BudgetCrwAssumpTravelHdr entity</summary>
		/// <returns> a relation predicate bucket filtering on TrhId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelHdr()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpTravelHdrFields.TrhId, null, ComparisonOperator.Equal, this.TrhId));
			return toReturn;			
		}


	
		/// <summary>Creates the EntityFactory instance used by this entity to refetch itself. Hides static CreateFactory() in base class.
		/// Get the entity factory from the generated factory singleton class</summary>
		/// <returns>the entity factory which is capable of creating new instances of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareCostEntityFactory));
		}


		/// <summary>Adds the member entity collections queue with member collections which have to be persisted after this entity is persisted.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections queue with member collections which have to be fetched after this entity is fetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a dictionary of related entities, contained in the object graph for this entity. Only related entities currently in memory are returned</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwAssumpTravelAirFareDet", _budgetCrwAssumpTravelAirFareDet);
			toReturn.Add("BudgetCrwAssumpTravelHdr", _budgetCrwAssumpTravelHdr);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrmUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpTravelAirFareCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareCostRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareCostRelations(); } }
		
		/// <summary>Gets the custom properties hashtable which contains custom properties for the generated entities, contained in this project.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns prefetch path elements</summary>
		/// <returns>prefetch path to be used to prefetch entities in this "one" direction</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary> Returns prefetch path elements</summary>
		/// <returns>prefetch path to be used to prefetch entities in this "one" direction</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareDet
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary> Returns prefetch path elements</summary>
		/// <returns>prefetch path to be used to prefetch entities in this "one" direction</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelHdr
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}

		/// <summary>Gets the custom properties hashtable which contains custom properties for the generated entities, contained in this project.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareCostEntity.CustomProperties;}}

		
		/// <summary>Gets the fields custom properties hashtable which contains custom properties for the field of the generated entities, contained in this project.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the field custom properties hashtable of a field which contains custom properties for the generated entities, contained in this project.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareCostEntity.FieldsCustomProperties;}}
        
		#endregion
		
		#region Custom Entity properties
		/// <summary>The CtsId property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."CtsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.Rowguid, value); }
		}

		/// <summary>The TrdId property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TrdId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId, value); }
		}

		/// <summary>The TrhId property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrhId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TrhId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId, value); }
		}

		/// <summary>The TrmCost property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmCost".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> TrmCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCost, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCost, value); }
		}

		/// <summary>The TrmCreatedBy property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TrmCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedBy, value); }
		}

		/// <summary>The TrmCreatedOn property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TrmCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedOn, value); }
		}

		/// <summary>The TrmId property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TrmId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmId, value); }
		}

		/// <summary>The TrmUpdatedBy property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TrmUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedBy, value); }
		}

		/// <summary>The TrmUpdatedOn property of the Entity BudgetCrwAssumpTravelAirFareCost<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareCost"."TrmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TrmUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has a 1:1 relation to this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelAirFareCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpTravelAirFareDetEntity' which has a 1:1 relation to this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity BudgetCrwAssumpTravelAirFareDet
		{
			get { return _budgetCrwAssumpTravelAirFareDet; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpTravelAirFareDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelAirFareCosts", "BudgetCrwAssumpTravelAirFareDet", _budgetCrwAssumpTravelAirFareDet, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpTravelHdrEntity' which has a 1:1 relation to this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity BudgetCrwAssumpTravelHdr
		{
			get { return _budgetCrwAssumpTravelHdr; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpTravelHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelAirFareCosts", "BudgetCrwAssumpTravelHdr", _budgetCrwAssumpTravelHdr, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value of the object's Discriminator Column, if present. Only feasible in an inheritance hierarchy</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity; } }
		#endregion
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the current validity state of the entity and it's object graph
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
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
        /// Validates the entity, running the registered validation rules on the entity
        /// </summary>
        /// <returns>
        /// True if the entity is valid, false otherwise. 
        /// </returns>
        public bool ValidateThis()
        {       
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    OnPropertyChanged(item.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


        private void SetAuditFields()
        {
            var identityProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            System.Collections.Generic.IEnumerable<string> fieldNames = this.Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (identityProvider.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = identityProvider.GetCurrentUser().UserId;
						}
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (identityProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = identityProvider.GetCurrentUser().UserId;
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

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
           
            if (!ValidateThis())
			{
				var errorMessagesBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessagesBuilder.Append(Environment.NewLine);
						errorMessagesBuilder.Append(error.Value);
					}
				}
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessagesBuilder, this);
            }

			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) &&  this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var generatedIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = generatedIdentifier;
				}
			}
        }

		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region Included Constants
		
		public static class MemberNames
		{
			// Related entities
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
					public static readonly string BudgetCrwAssumpTravelAirFareDet = "BudgetCrwAssumpTravelAirFareDet";
					public static readonly string BudgetCrwAssumpTravelHdr = "BudgetCrwAssumpTravelHdr";
		}

		#endregion
	}
}
