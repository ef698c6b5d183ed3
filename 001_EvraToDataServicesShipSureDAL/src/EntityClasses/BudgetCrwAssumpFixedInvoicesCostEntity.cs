using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpFixedInvoicesCost'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwAssumpFixedInvoicesCostEntity : CommonEntityBase
	{
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwAssumpFixedInvoicesDetEntity _budgetCrwAssumpFixedInvoicesDet;
		private BudgetCrwAssumpFixedInvoicesHdrEntity _budgetCrwAssumpFixedInvoicesHdr;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCrwAssumpFixedInvoicesCostEntity()
		{
			SetupCustomPropertyHashtables();
		}
		bool _isValid = false;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesCostEntity"/> class.</summary>
		public BudgetCrwAssumpFixedInvoicesCostEntity():base("BudgetCrwAssumpFixedInvoicesCostEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesCostEntity"/> class.</summary>
		/// <param name="fields">Fields object to use</param>
		public BudgetCrwAssumpFixedInvoicesCostEntity(IEntityFields2 fields):base("BudgetCrwAssumpFixedInvoicesCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesCostEntity"/> class.</summary>
		/// <param name="validator">Validator to use</param>
		public BudgetCrwAssumpFixedInvoicesCostEntity(IValidator validator):base("BudgetCrwAssumpFixedInvoicesCostEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesCostEntity"/> class.</summary>
		/// <param name="fimId">PK value for BudgetCrwAssumpFixedInvoicesCost which data should be fetched into this BudgetCrwAssumpFixedInvoicesCost object</param>
		public BudgetCrwAssumpFixedInvoicesCostEntity(System.String fimId):base("BudgetCrwAssumpFixedInvoicesCostEntity")
		{
			InitClassEmpty(null, null);
			this.FimId = fimId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpFixedInvoicesCostEntity"/> class.</summary>
		/// <param name="fimId">PK value for BudgetCrwAssumpFixedInvoicesCost which data should be fetched into this BudgetCrwAssumpFixedInvoicesCost object</param>
		/// <param name="validator">Validator to use</param>
		public BudgetCrwAssumpFixedInvoicesCostEntity(System.String fimId, IValidator validator):base("BudgetCrwAssumpFixedInvoicesCostEntity")
		{
			InitClassEmpty(validator, null);
			this.FimId = fimId;
		}

		/// <summary>Protected constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpFixedInvoicesCostEntity(SerializationInfo info, StreamingContext context)
			 : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(this._budgetChartTemplateCostSplitUp!=null)
				{
					this._budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetCrwAssumpFixedInvoicesDet = (BudgetCrwAssumpFixedInvoicesDetEntity)info.GetValue("_budgetCrwAssumpFixedInvoicesDet", typeof(BudgetCrwAssumpFixedInvoicesDetEntity));
				if(this._budgetCrwAssumpFixedInvoicesDet!=null)
				{
					this._budgetCrwAssumpFixedInvoicesDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetCrwAssumpFixedInvoicesHdr = (BudgetCrwAssumpFixedInvoicesHdrEntity)info.GetValue("_budgetCrwAssumpFixedInvoicesHdr", typeof(BudgetCrwAssumpFixedInvoicesHdrEntity));
				if(this._budgetCrwAssumpFixedInvoicesHdr!=null)
				{
					this._budgetCrwAssumpFixedInvoicesHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The related entity is unset and if it's an IEntity2 instance, it 
		/// will have its related entity props synced.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwAssumpFixedInvoicesCostFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId:
					DesetupSyncBudgetCrwAssumpFixedInvoicesDet(true, false);
					break;
				case BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId:
					DesetupSyncBudgetCrwAssumpFixedInvoicesHdr(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwAssumpFixedInvoicesDet":
					this.BudgetCrwAssumpFixedInvoicesDet = (BudgetCrwAssumpFixedInvoicesDetEntity)entity;
					break;
				case "BudgetCrwAssumpFixedInvoicesHdr":
					this.BudgetCrwAssumpFixedInvoicesHdr = (BudgetCrwAssumpFixedInvoicesHdrEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has, which have an 1:1 relation (so the opposite relation is 1:x and the current entity is not the 'x') which are specified in the list.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Constructed RelationCollection with the relation(s) for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations this entity has, which have an 1:1 relation (so the opposite relation is 1:x and the current entity is not the 'x') which are specified in the list.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Constructed RelationCollection with the relation(s) for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					relations.Add(BudgetCrwAssumpFixedInvoicesCostEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpFixedInvoicesDet":
					relations.Add(BudgetCrwAssumpFixedInvoicesCostEntity.Relations.BudgetCrwAssumpFixedInvoicesDetEntityUsingFidId);
					break;
				case "BudgetCrwAssumpFixedInvoicesHdr":
					relations.Add(BudgetCrwAssumpFixedInvoicesCostEntity.Relations.BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Checks if for the propertyname passed in there are need extra one-way-only relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Currently used by Prefetch Path logic</remarks>
		/// <returns>true if we need to follow one-way-only relations to retrieve the desired related entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of related entity field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDet":
					SetupSyncBudgetCrwAssumpFixedInvoicesDet(relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesHdr":
					SetupSyncBudgetCrwAssumpFixedInvoicesHdr(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related entity field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwAssumpFixedInvoicesDet":
					DesetupSyncBudgetCrwAssumpFixedInvoicesDet(false, true);
					break;
				case "BudgetCrwAssumpFixedInvoicesHdr":
					DesetupSyncBudgetCrwAssumpFixedInvoicesHdr(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Collects all dependend related entities</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects all dependent related entities</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(this._budgetChartTemplateCostSplitUp);
			}
			if(this._budgetCrwAssumpFixedInvoicesDet!=null)
			{
				toReturn.Add(this._budgetCrwAssumpFixedInvoicesDet);
			}
			if(this._budgetCrwAssumpFixedInvoicesHdr!=null)
			{
				toReturn.Add(this._budgetCrwAssumpFixedInvoicesHdr);
			}
			return toReturn;
		}
		
		/// <summary>Collects all entitycollections which are of the type which owns this element and for which the element is the root of the cyclic dependency.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless it is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwAssumpFixedInvoicesDet", (!this.MarkedForDeletion?_budgetCrwAssumpFixedInvoicesDet:null));
				info.AddValue("_budgetCrwAssumpFixedInvoicesHdr", (!this.MarkedForDeletion?_budgetCrwAssumpFixedInvoicesHdr:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpFixedInvoicesCostRelations().GetAllRelations();
		}

		/// <summary>Gets the member entity collection queue which will contain all the entity collections of the entity type which owns this entity type and are a member of that owner entity itself. </summary>
		/// <param name="collectionsQueue">Queue of member entity collection queues.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets a specific member entity collection queue which will contain all the entity collections of the entity type which owns this entity type and are a member of that owner entity itself. </summary>
		/// <param name="collectionsQueue">Queue of member entity collection queues.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. This method will return true if the graph this entity is in contains member entity collections of types which are in a cyclic dependency with this entity.</summary>
		/// <returns>true if populated member entity collections are found, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of member entity collection queues, one queue for every type T which is in a cyclic dependency with this entity's type. </summary>
		/// <param name="collectionsQueue">Queue of member entity collection queues.</param>
		/// <param name="requiredQueue">The required queue of bools indicatig wether the queue of entity collections is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, by name. Used for eager loading of data.</summary>
		/// <returns>Name - RelatedEntity or RelatedEntityCollection mapping for all related data of this entity</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesDet", _budgetCrwAssumpFixedInvoicesDet);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesHdr", _budgetCrwAssumpFixedInvoicesHdr);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>We're done initializing. Set the custom properties hashtable. Only operates on singleton access.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FimUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events on _budgetChartTemplateCostSplitUp and performs necessary actions</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwAssumpFixedInvoicesDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpFixedInvoicesDet(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpFixedInvoicesDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpFixedInvoicesDetPropertyChanged ), "BudgetCrwAssumpFixedInvoicesDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetCrwAssumpFixedInvoicesDetEntityUsingFidIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId } );
			_budgetCrwAssumpFixedInvoicesDet = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwAssumpFixedInvoicesDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpFixedInvoicesDet(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpFixedInvoicesDet!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpFixedInvoicesDet(true, true);
				_budgetCrwAssumpFixedInvoicesDet = (BudgetCrwAssumpFixedInvoicesDetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpFixedInvoicesDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpFixedInvoicesDetPropertyChanged ), "BudgetCrwAssumpFixedInvoicesDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetCrwAssumpFixedInvoicesDetEntityUsingFidIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events on _budgetCrwAssumpFixedInvoicesDet and performs necessary actions</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnBudgetCrwAssumpFixedInvoicesDetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwAssumpFixedInvoicesHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpFixedInvoicesHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpFixedInvoicesHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpFixedInvoicesHdrPropertyChanged ), "BudgetCrwAssumpFixedInvoicesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpFixedInvoicesCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId } );
			_budgetCrwAssumpFixedInvoicesHdr = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwAssumpFixedInvoicesHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpFixedInvoicesHdr(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpFixedInvoicesHdr!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpFixedInvoicesHdr(true, true);
				_budgetCrwAssumpFixedInvoicesHdr = (BudgetCrwAssumpFixedInvoicesHdrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetCrwAssumpFixedInvoicesHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpFixedInvoicesHdrPropertyChanged ), "BudgetCrwAssumpFixedInvoicesHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpFixedInvoicesCostRelations.BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events on _budgetCrwAssumpFixedInvoicesHdr and performs necessary actions</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnBudgetCrwAssumpFixedInvoicesHdrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		///<summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve all related instances of BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		///<summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve all related instances of BudgetCrwAssumpFixedInvoicesDetEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesCost.FidId - BudgetCrwAssumpFixedInvoicesDet.FidId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesDetFields.FidId, null, ComparisonOperator.Equal, this.FidId));
			return bucket;
		}

		///<summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve all related instances of BudgetCrwAssumpFixedInvoicesHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesCost.FihId - BudgetCrwAssumpFixedInvoicesHdr.FihId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesHdrFields.FihId, null, ComparisonOperator.Equal, this.FihId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type</summary>
		/// <returns>Instance of IEntityFactory2 which is intended to produce new instances of this entity's type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesCostEntityFactory));
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrwAssumpFixedInvoicesCostRelations Relations
		{
			get { return new BudgetCrwAssumpFixedInvoicesCostRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with key - value pairs containing the custom properties for the whole entity and its fields</returns>
		/// <remarks>Only available in Debug builds of LLBLGen Pro generated code. Not meant to be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Represents the navigator which is mapped onto the  'BudgetChartTemplateCostSplitUp' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))),      (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null,  "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Represents the navigator which is mapped onto the  'BudgetCrwAssumpFixedInvoicesDet' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesDet
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))),      (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, 0, null, null, null, null,  "BudgetCrwAssumpFixedInvoicesDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Represents the navigator which is mapped onto the  'BudgetCrwAssumpFixedInvoicesHdr' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesHdr
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesHdrEntityFactory))),      (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesHdrEntity, 0, null, null, null, null,  "BudgetCrwAssumpFixedInvoicesHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with key - value pairs containing the custom properties for the whole entity and its fields</returns>
		/// <remarks>Only available in Debug builds of LLBLGen Pro generated code. Not meant to be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties for the passed in field of this entity type</summary>
		/// <returns>A Dictionary with key - value pairs containing the custom properties for the whole entity and its fields</returns>
		/// <remarks>Only available in Debug builds of LLBLGen Pro generated code. Not meant to be modified.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the passed in field of this entity type</summary>
		/// <returns>A Dictionary with key - value pairs containing the custom properties for the whole entity and its fields</returns>
		/// <remarks>Only available in Debug builds of LLBLGen Pro generated code. Not meant to be modified.</remarks>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CtsId property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId, value);}
		}

		/// <summary> The FidId property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String FidId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId, value);}
		}

		/// <summary> The FihId property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String FihId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId, value);}
		}

		/// <summary> The FimCost property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> FimCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCost, false); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCost, value);}
		}

		/// <summary> The FimCreatedBy property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String FimCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedBy, value);}
		}

		/// <summary> The FimCreatedOn property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> FimCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedOn, value);}
		}

		/// <summary> The FimId property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String FimId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimId, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimId, value);}
		}

		/// <summary> The FimUpdatedBy property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.String FimUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedBy, value);}
		}

		/// <summary> The FimUpdatedOn property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> FimUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpFixedInvoicesCost<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpFixedInvoicesDetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpFixedInvoicesDetEntity BudgetCrwAssumpFixedInvoicesDet
		{
			get { return _budgetCrwAssumpFixedInvoicesDet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpFixedInvoicesDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesCosts", "BudgetCrwAssumpFixedInvoicesDet", _budgetCrwAssumpFixedInvoicesDet, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpFixedInvoicesHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpFixedInvoicesHdrEntity BudgetCrwAssumpFixedInvoicesHdr
		{
			get { return _budgetCrwAssumpFixedInvoicesHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpFixedInvoicesHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpFixedInvoicesCosts", "BudgetCrwAssumpFixedInvoicesHdr", _budgetCrwAssumpFixedInvoicesHdr, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity, using the CLR type name</summary>
		/// <remarks>Only defined in concrete entity types. Is used by generic code.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity; } }
		
		/// <summary>Called when this entity object is initialized using a Fetch method.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
#if !NO_DATAANNOTATION
		public event EventHandler ValidationChanged;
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
					if (ValidationChanged!=null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = ((base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}
#endif

		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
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
				var sbErrors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in base.DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sbErrors.ToString(), this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Only for string type primary keys !
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			public static readonly string BudgetCrwAssumpFixedInvoicesDet = "BudgetCrwAssumpFixedInvoicesDet";
			public static readonly string BudgetCrwAssumpFixedInvoicesHdr = "BudgetCrwAssumpFixedInvoicesHdr";
		}
	}
}
