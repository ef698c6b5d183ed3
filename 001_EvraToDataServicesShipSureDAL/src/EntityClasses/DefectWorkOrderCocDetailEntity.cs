using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrderCocDetail'.<br/><br/></summary>
	[Serializable]
	public class DefectWorkOrderCocDetailEntity : CommonEntityBase	{
		private DefectAttributeLookupEntity _defectAttributeLookup;
		private DefectAttributeLookupEntity _defectAttributeLookup_;
		private DefectWorkOrderEntity _defectWorkOrder;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary> The static constructor for this entity. Static constructors are used for setting up static fields and custom property hashtables.</summary>
		static DefectWorkOrderCocDetailEntity()
		{
			// Every field gets an empty property table, so a lookup by any field name finds an
			// entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validation rules of this entity, keyed on the name of the field they apply to.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		
		/// <summary> CTor</summary>
		public DefectWorkOrderCocDetailEntity():base("DefectWorkOrderCocDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderCocDetailEntity(IEntityFields2 fields):base("DefectWorkOrderCocDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderCocDetailEntity</param>
		public DefectWorkOrderCocDetailEntity(IValidator validator):base("DefectWorkOrderCocDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dwcId">PK value for DefectWorkOrderCocDetail which data should be fetched into this DefectWorkOrderCocDetail object</param>
		public DefectWorkOrderCocDetailEntity(System.String dwcId):base("DefectWorkOrderCocDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Fetching the data is left to the adapter.
			this.DwcId = dwcId;
			
		}

		/// <summary> CTor</summary>
		/// <param name="dwcId">PK value for DefectWorkOrderCocDetail which data should be fetched into this DefectWorkOrderCocDetail object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderCocDetailEntity</param>
		public DefectWorkOrderCocDetailEntity(System.String dwcId, IValidator validator):base("DefectWorkOrderCocDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.DwcId = dwcId;
			
		}

		/// <summary>Protected constructor for deserialization.</summary>
/// <param name="info"></param>
/// <param name="context"></param>
			[EditorBrowsable(EditorBrowsableState.Never)]protected DefectWorkOrderCocDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
				
		    {
			    // Field initialisers do not run on the deserialization path, so the rule
			    // dictionary is created here to keep ValidateThis from hitting a null.
			    _validationRules = new Dictionary<string, Func<string>>();
			    
			    // Under Fast serialization the related entities are not written by GetObjectData,
			    // so nothing is read back here. Both methods must check the same condition.
			    if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			    {
				    _defectAttributeLookup = (DefectAttributeLookupEntity) info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				    if(_defectAttributeLookup!=null)
				    {
					    // The handler is attached again because event subscriptions are not
					    // carried through serialization.
					    _defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				    }
				    _defectAttributeLookup_ = (DefectAttributeLookupEntity) info.GetValue("_defectAttributeLookup_", typeof(DefectAttributeLookupEntity));
				    if(_defectAttributeLookup_!=null)
				    {
					    _defectAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				    }
				    _defectWorkOrder = (DefectWorkOrderEntity) info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				    if(_defectWorkOrder!=null)
				    {
					    _defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				    }
				    // Fixup runs only after all three navigators are restored, so the base class
				    // sees a complete graph.
				    base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			    }
		    }

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to NavigatorReplaced events of related Entities, if it concerns an FK coming from this entity.</summary>
		/// <param name="fieldIndex">The index in the Fields collection of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related entity it pointed at.
			// The key value the caller just set is left as it is, because resetFKFields is false.
			switch((DefectWorkOrderCocDetailFieldIndex)fieldIndex)
			{
				// The CoC status and the flag status both point at DefectAttributeLookup. The two
				// navigators are told apart only by their foreign key field: DalIdCocStatus or
				// DalIdFlagStatus.
				case DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				case DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus:
					DesetupSyncDefectAttributeLookup_(true, false);
					break;
				case DefectWorkOrderCocDetailFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMSetException">Thrown when the entity can't be set.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					this.DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectAttributeLookup_":
					this.DefectAttributeLookup_ = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the name specified</summary>
		/// <param name="fieldName">the fieldname to get relations for.</param>
		/// <returns>Relation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectWorkOrderCocDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field</summary>
		/// <param name="fieldName">the fieldname to get relations for.</param>
		/// <returns>Relation objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					relations.Add(Relations.DefectAttributeLookupEntityUsingDalIdCocStatus);
					break;
				case "DefectAttributeLookup_":
					relations.Add(Relations.DefectAttributeLookupEntityUsingDalIdFlagStatus);
					break;
				case "DefectWorkOrder":
					relations.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}
			return relations;
		}




		/// <summary> Checks if any information in this entity should be considered dirty and requires a save.</summary>
		/// <returns>true if the any related entity property is populated and which represents a 1:1 or N:1 with this entity as the related entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfPropertiesChecked = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations are declared, so the counter stays at zero and the
					// check always falls through to the base class.
					return (numberOfPropertiesChecked > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Updates a related entity, related through a FK. If the newRelatedEntity is null, the old related entity is disjoined from this entity.</summary>
		/// <param name="relatedEntity">Related entity to set as a new related entity</param>
		/// <param name="fieldName">Name of the navigator for which to update the related entity</param>
		/// <exception cref="ORMSetException">Thrown when the entity can't be set.</exception>
		/// <exception cref="ArgumentNullException">Thrown when relatedEntity is null</exception>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectAttributeLookup_":
					SetupSyncDefectAttributeLookup_(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Disconnects the related entity of the type and name specified, from this entity.</summary>
		/// <param name="relatedEntity">Related entity to disconenct</param>
		/// <param name="fieldName">Name of the navigator for which to disconenct the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					// Explicit unsetting also clears the matching foreign key field. This is the
					// opposite of the foreign key change path above.
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectAttributeLookup_":
					DesetupSyncDefectAttributeLookup_(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines what are the related entities filled in this entity which are depending on this entity for deletion, which have to be deleted as well or the delete action on this entity will fail.</summary>
		/// <returns>a list of related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so it can be deleted without deleting anything else
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines what are the related entities filled in this entity which should be saved first because of a depencency (typically FK on these related entities)</summary>
		/// <returns>a list of related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three are parents referenced by foreign keys on this row, so they are saved
			// first to have their keys before this insert.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectAttributeLookup_!=null)
			{
				toReturn.Add(_defectAttributeLookup_);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}

		/// <summary> Determines what are the related entity collections filled in this entity</summary>
		/// <returns>a list of related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface..</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with it.
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectAttributeLookup_", (!this.MarkedForDeletion?_defectAttributeLookup_:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, also the ones not used by the entity, e.g. for filtering.</summary>
		/// <returns>IEnumerable of all entity relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderCocDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the lookup key only. If DalIdCocStatus is null, the predicate compares
			// with null and no row is expected.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalIdCocStatus));
			
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalIdFlagStatus));
			
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			
			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections queue the member collections into the queue specified, and keeps track of it by removing the members added to the queue.</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue (which is actually a stack) to write member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections. If they are not yet in memory, they will be placed in this object. Keeps track of fetched collection by removing the ones
		/// which are in memory already</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue (which is actually a stack) to read member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has any populated collections as member variables</summary>
		/// <returns>true if the entity has any populated collections as member variables, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Populates the queue with all collections</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue (which is actually a stack) to add the member collections to.</param>
		/// <param name="requiredQueue">If true, the queue will have all required collections added (used when saving)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities of this entity, keyed on navigator name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("DefectAttributeLookup_", _defectAttributeLookup_);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			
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
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdCocStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdFlagStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcFlagExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcHasInformedClassSociety", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcHasInformedVesselFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsCertificateStatusChanged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsClassApprovalRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsConditionofClassIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsConditionOfClassRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsConditionofExemptionIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsFlagApprovalRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcIsFlagDispensationRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	
		}
		
		/// <summary>Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", StaticDefectWorkOrderCocDetailRelations.DefectAttributeLookupEntityUsingDalIdCocStatusStatic, true, signalRelatedEntity, "DefectWorkOrderCocDetails", resetFKFields, new int[] { (int)DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus } );		
			_defectAttributeLookup = null;
		}
        
		/// <summary>setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as a new related entity</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Checked by reference so that assigning the same entity again does not tear down and
			// rebuild the sync.
			if(_defectAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is detached and its foreign key reset before the new one is
			// attached. The setup that follows refills the foreign key from the new entity.
			DesetupSyncDefectAttributeLookup(true, true);
			_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", StaticDefectWorkOrderCocDetailRelations.DefectAttributeLookupEntityUsingDalIdCocStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a particular property of a LinkedEntity is changed. This method handles that notification.</summary>
		/// <param name="sender">Sender PropertyChanged.</param>
		/// <param name="e">Event.</param>
		private void OnDefectAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}
		/// <summary>Removes the sync logic for member _defectAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", StaticDefectWorkOrderCocDetailRelations.DefectAttributeLookupEntityUsingDalIdFlagStatusStatic, true, signalRelatedEntity, "DefectWorkOrderCocDetails_", resetFKFields, new int[] { (int)DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus } );		
			_defectAttributeLookup_ = null;
		}
        
		/// <summary>setups the sync logic for member _defectAttributeLookup_</summary>
		/// <param name="relatedEntity">Related entity to set as a new related entity</param>
		private void SetupSyncDefectAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncDefectAttributeLookup_(true, true);
			_defectAttributeLookup_ = (DefectAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", StaticDefectWorkOrderCocDetailRelations.DefectAttributeLookupEntityUsingDalIdFlagStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a particular property of a LinkedEntity is changed. This method handles that notification.</summary>
		/// <param name="sender">Sender PropertyChanged.</param>
		/// <param name="e">Event.</param>
		private void OnDefectAttributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}
		/// <summary>Removes the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", StaticDefectWorkOrderCocDetailRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderCocDetails", resetFKFields, new int[] { (int)DefectWorkOrderCocDetailFieldIndex.DwoId } );		
			_defectWorkOrder = null;
		}
        
		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Related entity to set as a new related entity</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectWorkOrder==relatedEntity)
			{
				return;
			}
			DesetupSyncDefectWorkOrder(true, true);
			_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", StaticDefectWorkOrderCocDetailRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Called when a particular property of a LinkedEntity is changed. This method handles that notification.</summary>
		/// <param name="sender">Sender PropertyChanged.</param>
		/// <param name="e">Event.</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
				break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectWorkOrderCocDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
	
			// Supplied fields are used as they are. Otherwise a fresh set is created, which marks
			// the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		


		/// <summary>Retrieves the related entities which are related to this entity with a relationship of 1:1 or N:1, so through a foreign key on this entity pointing to the related entity </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectWorkOrderCocDetailRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new DefectWorkOrderCocDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is for static usage. For member usage, please use the CustomPropertiesOfType property</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add a path to prefetch for the navigator with the name 'DefectAttributeLookup'. These PrefetchPathElements can be nested so multiple paths can be prefetched</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			get
			{
				// Index 0 is safe because GetRelationsForField adds exactly one relation for this
				// name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add a path to prefetch for the navigator with the name 'DefectAttributeLookup_'. These PrefetchPathElements can be nested so multiple paths can be prefetched</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup_
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add a path to prefetch for the navigator with the name 'DefectWorkOrder'. These PrefetchPathElements can be nested so multiple paths can be prefetched</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties hashtable for this type, for member usage</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is for static usage. For member usage, please use the FieldsCustomPropertiesOfType property</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the field custom properties hashtable for this type, for member usage</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CLR property DalIdCocStatus</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DAL_ID_COC_STATUS"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public virtual System.String DalIdCocStatus
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DalIdFlagStatus</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DAL_ID_FLAG_STATUS"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public virtual System.String DalIdFlagStatus
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcComment</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_COMMENT"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500</remarks>
		public virtual System.String DwcComment
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcComment, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcComment, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcCreatedBy</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String DwcCreatedBy
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcCreatedOn</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime DwcCreatedOn
		{
			get { return (System.DateTime) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcExpiryDate</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_EXPIRY_DATE"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> DwcExpiryDate
		{
			// The second argument is false, so unset values come back as null rather than a
			// default.
			get { return (System.Nullable<System.DateTime>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcExpiryDate, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcExpiryDate, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcFlagExpiryDate</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_FLAG_EXPIRY_DATE"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> DwcFlagExpiryDate
		{
			get { return (System.Nullable<System.DateTime>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcFlagExpiryDate, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcFlagExpiryDate, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcHasInformedClassSociety</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_HAS_INFORMED_CLASS_SOCIETY"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcHasInformedClassSociety
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedClassSociety, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedClassSociety, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcHasInformedVesselFlag</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_HAS_INFORMED_VESSEL_FLAG"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcHasInformedVesselFlag
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedVesselFlag, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedVesselFlag, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcId</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public virtual System.String DwcId
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcId, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsCertificateStatusChanged</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_CERTIFICATE_STATUS_CHANGED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsCertificateStatusChanged
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsCertificateStatusChanged, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsCertificateStatusChanged, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsClassApprovalRequired</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_CLASS_APPROVAL_REQUIRED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsClassApprovalRequired
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsClassApprovalRequired, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsClassApprovalRequired, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsConditionofClassIssued</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_CONDITIONOF_CLASS_ISSUED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsConditionofClassIssued
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofClassIssued, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofClassIssued, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsConditionOfClassRequired</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_CONDITION_OF_CLASS_REQUIRED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsConditionOfClassRequired
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionOfClassRequired, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionOfClassRequired, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsConditionofExemptionIssued</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_CONDITIONOF_EXEMPTION_ISSUED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsConditionofExemptionIssued
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofExemptionIssued, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofExemptionIssued, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsDeleted</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Boolean DwcIsDeleted
		{
			// Not nullable: if the field is unset, the getter returns a default value.
			get { return (System.Boolean) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsDeleted, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsFlagApprovalRequired</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_FLAG_APPROVAL_REQUIRED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsFlagApprovalRequired
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagApprovalRequired, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagApprovalRequired, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcIsFlagDispensationRequired</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_IS_FLAG_DISPENSATION_REQUIRED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> DwcIsFlagDispensationRequired
		{
			get { return (System.Nullable<System.Boolean>) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagDispensationRequired, false); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagDispensationRequired, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcUpdatedBy</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255</remarks>
		public virtual System.String DwcUpdatedBy
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwcUpdatedOn</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWC_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime DwcUpdatedOn
		{
			get { return (System.DateTime) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property DwoId</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."DWO_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public virtual System.String DwoId
		{
			get { return (System.String) GetValue((int)DefectWorkOrderCocDetailFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.DwoId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property Rowguid</summary>
		/// <remarks>Mapped on table field: "DefectWorkOrderCocDetail"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)DefectWorkOrderCocDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderCocDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get
			{
				return _defectAttributeLookup;
			}
			set
			{
				// While deserializing, the navigator is wired directly so that the framework's
				// change tracking and notifications are skipped.
				if(this.IsDeserializing)
				{
					SetupSyncDefectAttributeLookup(value);
				}
				else
				{
					// The second argument is the name of the reverse navigator on the lookup
					// entity. The flag-status navigator uses the name ending in an underscore, and
					// this naming must match the name used in DesetupSyncDefectAttributeLookup.
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderCocDetails", "DefectAttributeLookup", _defectAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup_
		{
			get
			{
				return _defectAttributeLookup_;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderCocDetails_", "DefectAttributeLookup_", _defectAttributeLookup_, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get
			{
				return _defectWorkOrder;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderCocDetails", "DefectWorkOrder", _defectWorkOrder, true); 
				}
			}
		}

		/// <summary> Determines if this entity is a subtype, or if it has subtypes.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Whether this entity is a subtype in a type hierarchy</summary>
		protected override bool LLBLGenProIsSubType {
			get	{ return false; }
		}

		/// <summary> Returns the value of the SubTypeDiscriminator field given to this object. When an object implements this
		/// property, the discriminator value of it's subtype is returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity; }
		}
		
		/// <summary>Gets called by the constructor of the base type and can be used to add event handlers to events in the object model. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Event raised when the validity state has changed.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Indicates validity state of this entity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		private bool _isValid;
		

		public bool ValidateThis()
		{
			// A rule that returns null or an empty string means no error. Rules that pass do not
			// clear errors already recorded on their field.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();

				if (!String.IsNullOrEmpty(result))
				{
					// The change notification is raised so that bound views pick up the new field
					// error.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from the base class's per-field error store, not only from the
			// rules run here. An error set earlier through SetRelatedEntityFieldError therefore
			// keeps the entity invalid until it is cleared. A null store counts as valid.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null ? true : base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		
		

		private void SetAuditFields()
		{
			// The current user service is resolved on every call through the global service
			// locator, so a locator must be configured before any save that stamps audit fields.
			var IContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix. Any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn gets stamped, which here means DwcCreatedBy, DwcCreatedOn,
			// DwcUpdatedBy and DwcUpdatedOn.
			foreach (var oName in this.Fields.GetFieldNames())
			{
				
				// Creator fields are stamped only on insert, so an update keeps the original
				// creator and creation time.
				if (this.IsNew)
				{
					if (oName.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the by-field keeps whatever value it
						// already had.
						if( IContextUserService.GetCurrentUser().UserId != null) this.Fields[oName].CurrentValue = IContextUserService.GetCurrentUser().UserId;
					}

					if (oName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used, not UTC.
						this.Fields[oName].CurrentValue = System.DateTime.Now;
					}
					

				}

				// Update fields are stamped on every save, inserts included. A new record
				// therefore gets matching created and updated times.
				if (oName.EndsWith("UpdatedBy"))
				{
					if(IContextUserService.GetCurrentUser().UserId != null) this.Fields[oName].CurrentValue = IContextUserService.GetCurrentUser().UserId;
				}

				if (oName.EndsWith("UpdatedOn"))
				{
					this.Fields[oName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, no audit field is touched and the caller must set them. Validation
		/// and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Order matters here: audit stamps are written before validation runs, so rules that check
		/// the created or updated fields see the stamped values. The key is assigned last, after
		/// validation has passed, so a rejected save never draws a key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// Validate the entity before we continue
			if (!ValidateThis())
			{
				// Compile a list of all validation errors
				var sb = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// The message lists every field error, each on its own line. With errors on DwcId
				// and DwoId, the text has a fixed heading followed by two lines, one for each
				// error.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{

				// A key is generated only when all of these hold: the entity is new, its primary
				// key is a single string field, that field is still null, and the generator
				// accepts the entity as a standard identifier. A key the caller set beforehand is
				// kept as it is.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var IPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (IPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = IPrimaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}					
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets outside code record an error against any field name. The error counts against
		/// IsValidEntity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the static member names as part of this type's implementation. These static names are used when member names
		/// are required in a type unsafe way, e.g. for sorting, field lists, prefetch paths etc.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectAttributeLookup</summary>
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";

			/// <summary>Member name DefectAttributeLookup_</summary>
			public static readonly string DefectAttributeLookup_ = "DefectAttributeLookup_";

			/// <summary>Member name DefectWorkOrder</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}
	}
}
