namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ClientChartHeader'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class ClientChartHeaderEntity : CommonEntityBase	
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity> _acccomplinkclients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> _acccompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity> _chartLinkDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity> _clientChartDetails;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors
		/// <summary> 
		/// Initializes a new instance of the <see cref="ClientChartHeaderEntity"/> class.
		/// </summary>
		public ClientChartHeaderEntity() : base("ClientChartHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ClientChartHeaderEntity"/> class using the fields specified.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientChartHeaderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ClientChartHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ClientChartHeaderEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this ClientChartHeaderEntity</param>
		public ClientChartHeaderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ClientChartHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientChartHeaderEntity"/> class.
		/// </summary>
		/// <param name="clhId">PK value for ClientChartHeader which data should be fetched into this ClientChartHeader object</param>
		public ClientChartHeaderEntity(System.String clhId) : base("ClientChartHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.ClhId = clhId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ClientChartHeaderEntity"/> class.
		/// </summary>
		/// <param name="clhId">PK value for ClientChartHeader which data should be fetched into this ClientChartHeader object</param>
		/// <param name="validator">The custom validator object for this ClientChartHeaderEntity</param>
		public ClientChartHeaderEntity(System.String clhId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ClientChartHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.ClhId = clhId;
		}
		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ClientChartHeaderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._acccomplinkclients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>)info.GetValue("_acccomplinkclients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>));
				this._acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>));
				this._chartLinkDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>)info.GetValue("_chartLinkDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>));
				this._clientChartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity>)info.GetValue("_clientChartDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity>));
				FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Custom Methods

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccomplinkclients":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<AcccomplinkclientEntity>)(this.Acccomplinkclients)).Add((AcccomplinkclientEntity)entity);
					break;
				case "Acccompanies":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<AcccompanyEntity>)(this.Acccompanies)).Add((AcccompanyEntity)entity);
					break;
				case "ChartLinkDetails":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ChartLinkDetailEntity>)(this.ChartLinkDetails)).Add((ChartLinkDetailEntity)entity);
					break;
				case "ClientChartDetails":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ClientChartDetailEntity>)(this.ClientChartDetails)).Add((ClientChartDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field specified.</summary>
		/// <param name="fieldName">Name of the entity field to get the relations for.</param>
		/// <returns>RelationCollection with the set of relations for this entity field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field specified.</summary>
		/// <param name="fieldName">Name of the entity field to get the relations for.</param>
		/// <returns>RelationCollection with the set of relations for this entity field.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccomplinkclients":
					toReturn.Add(Relations.AcccomplinkclientEntityUsingClhId);
					break;
				case "Acccompanies":
					toReturn.Add(Relations.AcccompanyEntityUsingClhId);
					break;
				case "ChartLinkDetails":
					toReturn.Add(Relations.ChartLinkDetailEntityUsingClhId);
					break;
				case "ClientChartDetails":
					toReturn.Add(Relations.ClientChartDetailEntityUsingClhId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapping for the property with the name specified is a one way / single sided relation. If the passed in name is null, it 					  
		/// will check if *any* relation is one way / single sided.
		/// </summary>
		/// <param name="propertyName">Name of the property, as it appears in the Entity class</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccomplinkclients":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<AcccomplinkclientEntity>)(this.Acccomplinkclients)).Add((AcccomplinkclientEntity)relatedEntity);
					break;
				case "Acccompanies":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<AcccompanyEntity>)(this.Acccompanies)).Add((AcccompanyEntity)relatedEntity);
					break;
				case "ChartLinkDetails":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ChartLinkDetailEntity>)(this.ChartLinkDetails)).Add((ChartLinkDetailEntity)relatedEntity);
					break;
				case "ClientChartDetails":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ClientChartDetailEntity>)(this.ClientChartDetails)).Add((ClientChartDetailEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c>, it will call the related entity's SetRelatedEntity method.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccomplinkclients":
					base.PerformRelatedEntityRemoval(this.Acccomplinkclients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Acccompanies":
					base.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ChartLinkDetails":
					base.PerformRelatedEntityRemoval(this.ChartLinkDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClientChartDetails":
					base.PerformRelatedEntityRemoval(this.ClientChartDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this instance has a direct dependency on, which are saved directly before this entity gets saved.</summary>
		/// <returns>List with references to IEntity2 instances, which are entities which have to be saved before this entity gets saved.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entities this instance has a direct dependency on, which are saved directly after this entity gets saved.</summary>
		/// <returns>List with references to IEntity2 instances, which are entities which have to be saved after this entity gets saved.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		
		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List with references to IEntityCollection2 objects which are collections this entity has a relation with</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.Acccomplinkclients);
			toReturn.Add(this.Acccompanies);
			toReturn.Add(this.ChartLinkDetails);
			toReturn.Add(this.ClientChartDetails);
			return toReturn;
		}


#if !CF
		/// <summary>
		/// Required method for ISerializable implementation. This method is called when an object based on this class has to be serialized. Override
		/// this method to add custom serialization code, however be sure that you call this method as the first statement of your own implementation.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			info.AddValue("_acccomplinkclients", ((this._acccomplinkclients!=null) && (this._acccomplinkclients.Count>0) && !this.MarkedForDeletion)?this._acccomplinkclients:null);
			info.AddValue("_acccompanies", ((this._acccompanies!=null) && (this._acccompanies.Count>0) && !this.MarkedForDeletion)?this._acccompanies:null);
			info.AddValue("_chartLinkDetails", ((this._chartLinkDetails!=null) && (this._chartLinkDetails.Count>0) && !this.MarkedForDeletion)?this._chartLinkDetails:null);
			info.AddValue("_clientChartDetails", ((this._clientChartDetails!=null) && (this._clientChartDetails.Count>0) && !this.MarkedForDeletion)?this._clientChartDetails:null);
			}
			
			base.GetObjectData(info, context);
		}
		
#endif

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartHeaderRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Acccomplinkclient' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccomplinkclients()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccomplinkclientFields.ClhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.ClhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ChartLinkDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoChartLinkDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartLinkDetailFields.ClhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ClientChartDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoClientChartDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartDetailFields.ClhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._acccomplinkclients);
			collectionsQueue.Enqueue(this._acccompanies);
			collectionsQueue.Enqueue(this._chartLinkDetails);
			collectionsQueue.Enqueue(this._clientChartDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._acccomplinkclients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>) collectionsQueue.Dequeue();
			this._acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>) collectionsQueue.Dequeue();
			this._chartLinkDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>) collectionsQueue.Dequeue();
			this._clientChartDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._acccomplinkclients != null;
			toReturn |= this._acccompanies != null;
			toReturn |= this._chartLinkDetails != null;
			toReturn |= this._clientChartDetails != null;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccomplinkclients", this._acccomplinkclients);
			toReturn.Add("Acccompanies", this._acccompanies);
			toReturn.Add("ChartLinkDetails", this._chartLinkDetails);
			toReturn.Add("ClientChartDetails", this._clientChartDetails);
			return toReturn;
		}
		#endregion

		#region Class Property Declarations
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartHeaderRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartHeaderRelations(); }
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// A collection containing all field IDs available in this entity type. This collection is used in client server communication to find
		/// the specified collection of field custom properties, so we can similate the CustomProperty outside an object instance.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Prefetch Path Acccomplinkclients
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccomplinkclients
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccomplinkclients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccomplinkclientEntity, 0, null, null, null, null, "Acccomplinkclients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>
		/// Prefetch Path Acccompanies
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompanies
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>
		/// Prefetch Path ChartLinkDetails
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChartLinkDetails
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ChartLinkDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartLinkDetailEntity, 0, null, null, null, null, "ChartLinkDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>
		/// Prefetch Path ClientChartDetails
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClientChartDetails
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ClientChartDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartDetailEntity, 0, null, null, null, null, "ClientChartDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>
		/// The custom properties for this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientChartHeaderEntity.CustomProperties;}
		}
	
		/// <summary>
		/// A collection containing all field IDs available in this entity type. This collection is used in client server communication to find
		/// the specified collection of field custom properties, so we can similate the CustomProperty outside an object instance.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ClientChartHeaderEntity.FieldsCustomProperties;}
		}
	
		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.Nullable<System.Int32> ClhBudgetSuff
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuff, false); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuff, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhBudgetSuffixE
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixE, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixE, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhBudgetSuffixL
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixL, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixL, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhBudgetSuffixS
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixS, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhBudgetSuffixS, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhCoyGroup
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhCoyGroup, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhCoyGroup, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhCoyType
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhCoyType, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhCoyType, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.Boolean ClhDeleted
		{
			get { return (System.Boolean)GetValue((int)ClientChartHeaderFieldIndex.ClhDeleted, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhDeleted, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhDesc
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhDesc, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhDesc, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhId, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhId, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.Boolean ClhRebuildRequired
		{
			get { return (System.Boolean)GetValue((int)ClientChartHeaderFieldIndex.ClhRebuildRequired, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhRebuildRequired, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.Byte ClhRenumber
		{
			get { return (System.Byte)GetValue((int)ClientChartHeaderFieldIndex.ClhRenumber, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhRenumber, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.String ClhUpdatedBy
		{
			get { return (System.String)GetValue((int)ClientChartHeaderFieldIndex.ClhUpdatedBy, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhUpdatedBy, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.DateTime ClhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ClientChartHeaderFieldIndex.ClhUpdatedOn, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.ClhUpdatedOn, value); }
		}

		/// <summary>
		/// The Field Property meta-data for this entity.
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientChartHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClientChartHeaderFieldIndex.Rowguid, value); }
		}
		/// <summary>
		/// Gets the collection of related entities of type 'AcccomplinkclientEntity' (1:n), related via ClhId.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AcccomplinkclientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccomplinkclientEntity> Acccomplinkclients
		{
			get { return GetOrCreateEntityCollection<AcccomplinkclientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccomplinkclientEntityFactory>("ClientChartHeader", true, false, ref _acccomplinkclients); }
		}
		
		/// <summary>
		/// Gets the collection of related entities of type 'AcccompanyEntity' (1:n), related via ClhId.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AcccompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> Acccompanies
		{
			get { return GetOrCreateEntityCollection<AcccompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory>("ClientChartHeader", true, false, ref _acccompanies); }
		}
		
		/// <summary>
		/// Gets the collection of related entities of type 'ChartLinkDetailEntity' (1:n), related via ClhId.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ChartLinkDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartLinkDetailEntity> ChartLinkDetails
		{
			get { return GetOrCreateEntityCollection<ChartLinkDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory>("ClientChartHeader", true, false, ref _chartLinkDetails); }
		}
		
		/// <summary>
		/// Gets the collection of related entities of type 'ClientChartDetailEntity' (1:n), related via ClhId.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ClientChartDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartDetailEntity> ClientChartDetails
		{
			get { return GetOrCreateEntityCollection<ClientChartDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartDetailEntityFactory>("ClientChartHeader", true, false, ref _clientChartDetails); }
		}
		#endregion
		

		#region Custom Entity code
		
		/// <summary>Indicates what kind of inheritance this entity is in, within the inheritance hierarchy of this entity. When HierarchyType is NotApplicable, it will return
		/// InheritanceHierarchyType.None
		/// </summary>
		/// <remarks>Base classes in an inheritance hierarchy will return the LLBLGenProIsInHierarchyOfType value of the subtype, if a subtype is set but this instance
		/// isn't the subtype itself.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	    {
		    get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
	    }

		/// <summary> Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
	    {
	        get { return false;}
	    }
	
		/// <summary>Returns the value of the Entity Type contained in this object. This value is one of the numbers of EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
	    {
		    get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity; }
	    }
	

		/// <summary>
		/// Method called from the constructor to initialize the class members.
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Method used to setup the CLR custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhBudgetSuff", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhBudgetSuffixE", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhBudgetSuffixL", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhBudgetSuffixS", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhCoyGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhCoyType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhRebuildRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhRenumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this ClientChartHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		
        static ClientChartHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

	
		/// <summary>Indicates if this entity stores data which is valid, (therefore can be saved) or not. Is automatically called when IsDirty is changed, however for better performance
		/// it's recommended to call ValidateThis yourself.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Indicates if this entity stores data which is valid, (therefore can be saved) or not
		/// </summary>
		public bool IsValidEntity { 
            get { return _isValid; }
            set { 
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>Validates the entity and if data is valid (therefore can be saved) returns true. If not valid, returns false. Each registered validation
		/// rule is run; a rule that returns a message sets that message as the error of its field.</summary>
		public bool ValidateThis()
		{
			foreach(var kvp in _validationRules)
			{
				var validationText = kvp.Value();
				
				// add item it failed, if the text is set
				if(!string.IsNullOrEmpty(validationText))
				{
					this.SetEntityFieldError(kvp.Key, validationText, false);
					this.OnPropertyChanged(kvp.Key);
				}
				
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{			
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (string fieldName in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}	
		
		/// <summary>
		/// If TRUE will override the auto setting of the Audit fields before save, - Warning: This should be done only in exceptional cases!
		/// </summary>
		public bool ByPassAutoAuditing{ get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			    this.SetAuditFields();

			if (!this.ValidateThis())
			{				
				var msg = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						msg.Append(System.Environment.NewLine);
						msg.Append(item.Value);
					}
				}
				
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + msg.ToString(), this);
			}
			
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
		
		
				/// <summary>Contains the list of strings for the members of each Metadata</summary>
		public static class MemberNames
		{
						/// <summary>Member name strings for 'ClientChartHeader.Acccomplinkclients'. </summary>
			public static readonly string Acccomplinkclients = "Acccomplinkclients";
			/// <summary>Member name strings for 'ClientChartHeader.Acccompanies'. </summary>
			public static readonly string Acccompanies = "Acccompanies";
			/// <summary>Member name strings for 'ClientChartHeader.ChartLinkDetails'. </summary>
			public static readonly string ChartLinkDetails = "ChartLinkDetails";
			/// <summary>Member name strings for 'ClientChartHeader.ClientChartDetails'. </summary>
			public static readonly string ClientChartDetails = "ClientChartDetails";
		}
	}
}
