namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///  <br/><br/>Generic tracking fields provided for in terms of User and Timestamp for Created and Updated:
	/// <ul>
	/// <li>SecCreatedBy</li>
	/// <li>SecCreatedOn</li>
	/// <li>SecUpdatedBy</li>
	/// <li>SecUpdatedOn</li>
	/// </ul>/// </summary>
	[System.Serializable]
	public class InspectionTemplateSectionDetailEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
		
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> _vesInspectionSectionDetails;

		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup1;
		private InspectionTemplateSectionEntity _inspectionTemplateSection;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		#region Static Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static InspectionTemplateSectionDetailEntity()
		{
			// The custom property tables are static and built once for each type, so every
			// instance shares them. CustomProperties returns the live dictionary.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public new static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateSectionDetailRelations Relations
		{
			// A new relations object is returned on every read. Cache it when using it in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateSectionDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned is read-only, manipulation of the returned dictionary is not reflected in the entity!</remarks>
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary> Collection of all entities of the type 'VesInspectionSectionDetailEntity' which are related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetails
		{
			// A fresh prefetch element is built on every read, so changing one does not affect
			// later reads. GetRelationsForField must return at least one relation for this name.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInspectionSectionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, null, "VesInspectionSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} 
		}
		
		/// <summary> Collection of all entities of the type 'InspectionAttributeLookupEntity' which are related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} 
		}
		
		/// <summary> Collection of all entities of the type 'InspectionAttributeLookupEntity' which are related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} 
		}
		
		/// <summary> Collection of all entities of the type 'InspectionTemplateSectionEntity' which are related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInspectionTemplateSection
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InspectionTemplateSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} 
		}
		
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity object.</summary>
		public InspectionTemplateSectionDetailEntity() : base("InspectionTemplateSectionDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTemplateSectionDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("InspectionTemplateSectionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new InspectionTemplateSectionDetailEntity object using the passed in validator to validate the entity.</summary>
		/// <param name="validator">The validator hooked up to this entity object.</param>
		public InspectionTemplateSectionDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InspectionTemplateSectionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity object using primary key field values.</summary>
		/// <param name="sdlId">PK value for InspectionTemplateSectionDetail which data should be fetched into this InspectionTemplateSectionDetail object</param>
		public InspectionTemplateSectionDetailEntity(System.String sdlId) : base("InspectionTemplateSectionDetailEntity")
		{
			InitClassEmpty(null, null);
			this.SdlId = sdlId;
		}

		/// <summary>Creates a new InspectionTemplateSectionDetailEntity object using primary key field values.</summary>
		/// <param name="validator">The custom validator object for this InspectionTemplateSectionDetailEntity</param>
		/// <param name="sdlId">PK value for InspectionTemplateSectionDetail which data should be fetched into this InspectionTemplateSectionDetail object</param>
		public InspectionTemplateSectionDetailEntity(System.String sdlId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("InspectionTemplateSectionDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.SdlId = sdlId;
		}

		/// <summary>Required for Selfservicing serialization support.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InspectionTemplateSectionDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Rules are not serialized, so a deserialized entity starts with an empty rule set.
			// This line must stay, because a field initializer does not run on this constructor
			// path.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Under Fast optimization the related entities and collections travel through the
			// framework's own serializer. Reading them here as well would not match what
			// GetObjectData wrote.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)info.GetValue("_vesInspectionSectionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>));
				
				this._inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(this._inspectionAttributeLookup!=null)
				{
					// Deserialization does not restore event subscriptions, so AfterSave is hooked
					// again on each related entity that came back. Without this, a save of the
					// parent would not reach this entity.
					this._inspectionAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._inspectionAttributeLookup1 = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup1", typeof(InspectionAttributeLookupEntity));
				if(this._inspectionAttributeLookup1!=null)
				{
					this._inspectionAttributeLookup1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._inspectionTemplateSection = (InspectionTemplateSectionEntity)info.GetValue("_inspectionTemplateSection", typeof(InspectionTemplateSectionEntity));
				if(this._inspectionTemplateSection!=null)
				{
					this._inspectionTemplateSection.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Runs after the related members are restored, so the field info is rebuilt
				// against a complete object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs desync setup when a field of this entity is set which is a foreign key to another entity.</summary>
		/// <param name="fieldIndex">The index of the foreign key field found on other entities.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching in-memory related entity, so that
			// the reference never points at a row other than the one the key names. The related
			// entity is told to let go, but the new key value is left as it is.
			switch((InspectionTemplateSectionDetailFieldIndex)fieldIndex)
			{
				case InspectionTemplateSectionDetailFieldIndex.IalIdQuestionType:
					// IalIdQuestionType belongs to InspectionAttributeLookup, and IalIdType
					// belongs to InspectionAttributeLookup1. Both point into the same lookup
					// table, so the pairs must not be swapped.
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionTemplateSectionDetailFieldIndex.IalIdType:
					DesetupSyncInspectionAttributeLookup1(true, false);
					break;
				case InspectionTemplateSectionDetailFieldIndex.SecId:
					DesetupSyncInspectionTemplateSection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks up in the entity schema definition to see if the name specified indicates a 1:1 or m:1 relation. If so it will set the entity in the property specified by
		/// propertyName, otherwise it will add the entity to the collection property specified by propertyname. It will also set the relation property of the related entity back to this entity if such 
		/// a property is available. In that case the related properties will be marked dirty so the changes are properly saved in a transaction</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// These property names must match the names used in GetRelationsForField and
			// MemberNames. A name that is not listed goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup1":
					this.InspectionAttributeLookup1 = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionTemplateSection":
					this.InspectionTemplateSection = (InspectionTemplateSectionEntity)entity;
					break;
				case "VesInspectionSectionDetails":
					// For the one-to-many side this adds to the collection instead of replacing
					// it. A duplicate add is left to the collection to handle.
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets, by reflection, the related entity of this entity which is related through an FK field on an other entity. 
		/// Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the meta-data for the relations of the field</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects needed to walk this type of entity's ( fieldname) property. Static method so it can be used with the prefetch path system (by the factory).
		/// Used by prefetch path logic</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. Prefetch code
			// that indexes it with [0], as the prefetch path properties do, would then fail.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(InspectionTemplateSectionDetailEntity.Relations.InspectionAttributeLookupEntityUsingIalIdQuestionType);
					break;
				case "InspectionAttributeLookup1":
					toReturn.Add(InspectionTemplateSectionDetailEntity.Relations.InspectionAttributeLookupEntityUsingIalIdType);
					break;
				case "InspectionTemplateSection":
					toReturn.Add(InspectionTemplateSectionDetailEntity.Relations.InspectionTemplateSectionEntityUsingSecId);
					break;
				case "VesInspectionSectionDetails":
					// The answers recorded on inspections are joined back to this question through
					// SdlId.
					toReturn.Add(InspectionTemplateSectionDetailEntity.Relations.VesInspectionSectionDetailEntityUsingSdlId);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will return true if the entity has any one-way relation set, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays at
					// zero and the base class decides.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Initializes the related entity property. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks up in the entity schema definition to see if the name specified indicates a 1:1 or m:1 relation. If so it will set the entity in the property specified by
		/// propertyName, otherwise it will add the entity to the collection property specified by propertyname. It will also set the relation property of the related entity back to this entity if such 
		/// a property is available.</remarks>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup1":
					SetupSyncInspectionAttributeLookup1(relatedEntity);
					break;
				case "InspectionTemplateSection":
					SetupSyncInspectionTemplateSection(relatedEntity);
					break;
				case "VesInspectionSectionDetails":
					this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If the property is a collection the related entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity property. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					// Unlinking keeps the foreign key value unless resetFKFields asks for it to be
					// cleared. Here it is cleared, and the related entity is not signalled,
					// because it is the one doing the unlinking.
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup1":
					DesetupSyncInspectionAttributeLookup1(false, true);
					break;
				case "InspectionTemplateSection":
					DesetupSyncInspectionTemplateSection(false, true);
					break;
				case "VesInspectionSectionDetails":
					base.PerformRelatedEntityRemoval(this.VesInspectionSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references AND WHICH ARE DIRECTLY DEPENDED ON by this entity, either in memory and/or in the DB.
		/// This method is used for recursive graph deletion. </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so a recursive graph delete that starts here finds nothing
			// listed as a dependency of this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity references AND WHICH ARE DEPENDENT ON THIS entity by means of a relation where this entity is the PK side. These are so-called dependent entities, and 
		/// will be deleted when this entity is deleted. The entities returned are safe as the new PK value is copied to the new FK inside the relations. This method is used for recursive graph deletion.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._inspectionAttributeLookup!=null)
			{
				toReturn.Add(this._inspectionAttributeLookup);
			}
			if(this._inspectionAttributeLookup1!=null)
			{
				toReturn.Add(this._inspectionAttributeLookup1);
			}
			if(this._inspectionTemplateSection!=null)
			{
				toReturn.Add(this._inspectionTemplateSection);
			}
			return toReturn;
		}


		/// <summary>Gets the member entity collections.</summary>
		/// <returns>Collection with 1 collection, the member entity collections of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The order here, and in the queue methods below, must be the same, because the
			// collections are matched by position.
			toReturn.Add(this.VesInspectionSectionDetails);
			return toReturn;
		}
		
		/// <summary>Gets the data of this entity during serialization. Proxies that need to obtain property values should call GetCurrentPropertyValue.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			// Must stay in step with the deserialization constructor: the same four names, and the
			// same Fast-mode check.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null. This
				// keeps the payload small and stops deleted graphs from travelling. On the
				// receiving side, a null collection is created again the first time it is read.
				info.AddValue("_vesInspectionSectionDetails", ((this._vesInspectionSectionDetails!=null) && (this._vesInspectionSectionDetails.Count>0) && !this.MarkedForDeletion) ? this._vesInspectionSectionDetails : null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?this._inspectionAttributeLookup:null));
				info.AddValue("_inspectionAttributeLookup1", (!this.MarkedForDeletion?this._inspectionAttributeLookup1:null));
				info.AddValue("_inspectionTemplateSection", (!this.MarkedForDeletion?this._inspectionTemplateSection:null));

			}
			
			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entity, including relations of possible subtypes of this entity. Helper method for <see cref="ClearDependingRelatedEntities"/> and <see cref="NullDependendingFields"/>.</summary>
		/// <returns>List with all the relations the passed in entity type is involved in, including the relations of its subtype(s). </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTemplateSectionDetailRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesInspectionSectionDetailEntity' 
		/// to this entity using a relation of type 1:n.</summary>
		/// <returns>IRelationPredicateBucket for the passed in relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter uses the current SdlId. If SdlId is still null on a new entity, no saved
			// answers will match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionDetailFields.SdlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SdlId));

			return bucket;
		}
		
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookupEntity' 
		/// to this entity using a relation of type m:1.</summary>
		/// <returns>IRelationPredicateBucket for the passed in relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.IalIdQuestionType));

			return bucket;
		}
		
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionAttributeLookupEntity' 
		/// to this entity using a relation of type m:1.</summary>
		/// <returns>IRelationPredicateBucket for the passed in relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.IalIdType));

			return bucket;
		}
		
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InspectionTemplateSectionEntity' 
		/// to this entity using a relation of type m:1.</summary>
		/// <returns>IRelationPredicateBucket for the passed in relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionTemplateSection()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SecId));

			return bucket;
		}
		/// <summary>Creates a new IEntityFactory2 object for this entity type.</summary>
		/// <returns>EntityFactory to create new entities of the type this factory is for.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory));
		}

	
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base members are queued first and this entity's collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must take
			// them in the same order, or they would pick up each other's entries.
			collectionsQueue.Enqueue(this._vesInspectionSectionDetails);
		}

		/// <summary>Gets the member collections queue from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections which are populated. This means they have entities inside them with data.</summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even if it holds no
			// entities.
			toReturn = this._vesInspectionSectionDetails != null;			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with the required objects. To be used in a fetch action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bool values, true if the value at this position in the collectionsQueue should be fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is used from requiredQueue for each collection. Where it is false, null is
			// queued so that the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))) : null);
		}

		/// <summary>Gets the relation-Property value for the relation with name specified. Used by matching routine.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", this._inspectionAttributeLookup);
			toReturn.Add("InspectionAttributeLookup1", this._inspectionAttributeLookup1);
			toReturn.Add("InspectionTemplateSection", this._inspectionTemplateSection);
			toReturn.Add("VesInspectionSectionDetails", this._vesInspectionSectionDetails);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets an empty table. Lookups by field name succeed but hold no values.
			_fieldsCustomProperties.Add("IalIdQuestionType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlIsCommentRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlIsRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlRefKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SdlSequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecUpdatedOn", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic, true, signalRelatedEntity, "InspectionTemplateSectionDetails", resetFKFields, new int[] { (int)InspectionTemplateSectionDetailFieldIndex.IalIdQuestionType } );		
			_inspectionAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The early return when the same instance is assigned again avoids unhooking and
			// rehooking the handlers, which would otherwise reset the foreign key.
			if(_inspectionAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is removed, with both the signal and the key reset, before the new one
			// is stored. The previous lookup therefore drops this entity from its reverse
			// collection.
			DesetupSyncInspectionAttributeLookup(true, true);
			_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdQuestionTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event of the _inspectionAttributeLookup entity instance.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name ends in 1 because this is the second relation to the
			// same lookup table. It must match the property name on
			// InspectionAttributeLookupEntity.
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup1, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, signalRelatedEntity, "InspectionTemplateSectionDetails1", resetFKFields, new int[] { (int)InspectionTemplateSectionDetailFieldIndex.IalIdType } );		
			_inspectionAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionAttributeLookup1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncInspectionAttributeLookup1(true, true);
			_inspectionAttributeLookup1 = (InspectionAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup1, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionAttributeLookup1PropertyChanged ), "InspectionAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionAttributeLookupEntityUsingIalIdTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event of the _inspectionAttributeLookup1 entity instance.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnInspectionAttributeLookup1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplateSection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspectionTemplateSection, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, signalRelatedEntity, "InspectionTemplateSectionDetails", resetFKFields, new int[] { (int)InspectionTemplateSectionDetailFieldIndex.SecId } );		
			_inspectionTemplateSection = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionTemplateSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionTemplateSection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_inspectionTemplateSection==relatedEntity)
			{
				return;
			}
			DesetupSyncInspectionTemplateSection(true, true);
			_inspectionTemplateSection = (InspectionTemplateSectionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _inspectionTemplateSection, new System.ComponentModel.PropertyChangedEventHandler( OnInspectionTemplateSectionPropertyChanged ), "InspectionTemplateSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateSectionDetailRelations.InspectionTemplateSectionEntityUsingSecIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event of the _inspectionTemplateSection entity instance.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnInspectionTemplateSectionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
			/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// The fields passed in are used as they are. When none are given, a fresh set is built
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The IalIdQuestionType property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String IalIdQuestionType
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.IalIdQuestionType, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.IalIdQuestionType, value); }
		}

		/// <summary>The IalIdType property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String IalIdType
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.IalIdType, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.IalIdType, value); }
		}

		/// <summary>The Rowguid property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTemplateSectionDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SdlDescription property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SdlDescription
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlDescription, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlDescription, value); }
		}

		/// <summary>The SdlId property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SdlId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlId, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlId, value); }
		}

		/// <summary>The SdlIsCommentRequired property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Nullable<System.Boolean> SdlIsCommentRequired
		{
			// Nullable fields are read with false, so a null value in the database comes back as
			// null instead of a default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsCommentRequired, false); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsCommentRequired, value); }
		}

		/// <summary>The SdlIsDeleted property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Boolean SdlIsDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsDeleted, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsDeleted, value); }
		}

		/// <summary>The SdlIsRequired property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Nullable<System.Boolean> SdlIsRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsRequired, false); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlIsRequired, value); }
		}

		/// <summary>The SdlRefKey property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SdlRefKey
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlRefKey, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlRefKey, value); }
		}

		/// <summary>The SdlSequence property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Nullable<System.Decimal> SdlSequence
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlSequence, false); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SdlSequence, value); }
		}

		/// <summary>The SecCreatedBy property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SecCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SecCreatedBy, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SecCreatedBy, value); }
		}

		/// <summary>The SecCreatedOn property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Nullable<System.DateTime> SecCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SecCreatedOn, false); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SecCreatedOn, value); }
		}

		/// <summary>The SecId property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SecId
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SecId, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SecId, value); }
		}

		/// <summary>The SecUpdatedBy property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.String SecUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SecUpdatedBy, true); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SecUpdatedBy, value); }
		}

		/// <summary>The SecUpdatedOn property of the Entity InspectionTemplateSectionDetail</summary>
		public virtual System.Nullable<System.DateTime> SecUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateSectionDetailFieldIndex.SecUpdatedOn, false); }
			set	{ SetValue((int)InspectionTemplateSectionDetailFieldIndex.SecUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesInspectionSectionDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> VesInspectionSectionDetails
		{
			// The collection is created on first read, so this getter never returns null. The name
			// passed links the reverse side of each answer to this question.
			get { return GetOrCreateEntityCollection<VesInspectionSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory>("InspectionTemplateSectionDetail", true, false, ref _vesInspectionSectionDetails);	}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get	{ return _inspectionAttributeLookup; }
			set
			{
				// While deserializing, the related entity is linked directly, without the
				// navigator's handling of both sides of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// The navigator also updates the reverse collection on the lookup and copies
					// the lookup's key into IalIdQuestionType.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSectionDetails", "InspectionAttributeLookup", _inspectionAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup1
		{
			get	{ return _inspectionAttributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSectionDetails1", "InspectionAttributeLookup1", _inspectionAttributeLookup1, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionTemplateSectionEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTemplateSectionEntity InspectionTemplateSection
		{
			get	{ return _inspectionTemplateSection; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplateSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTemplateSectionDetails", "InspectionTemplateSection", _inspectionTemplateSection, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		#endregion
		#region Optional event support

		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Holds the result of the last ValidateThis call. It stays false until validation has run
		/// at least once.
		/// </summary>
		public bool IsValidEntity
		{
			get {return _isValid;}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises it once at most.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}


		public bool ValidateThis()
		{
			// Rules run in dictionary order. With no rules registered, the result depends only on
			// errors already recorded.
			foreach (var v in _validationRules)
			{
				string validationResult = v.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// The error is written against the rule's key, so each key must be a field or
					// property name. OnPropertyChanged is raised with the same name so that bound
					// controls read the new error.
					SetEntityFieldError(v.Key, validationResult, false);
					OnPropertyChanged(v.Key);
				}
			}
			// Validity is taken from all field errors held on the entity, not only from the rules
			// that failed in this run. An error left over from an earlier check, or one set from
			// outside, keeps the entity invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		#endregion

		#region Auto audit fields

		private void SetAuditFields()
		{
			// Resolve service that fetches the current user - note that is uses a container
			var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so on this entity
			// SecCreatedBy, SecCreatedOn, SecUpdatedBy and SecUpdatedOn are covered. Renaming one
			// of these fields so that it loses its suffix stops it from being filled.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. On later saves they
				// keep their stored values, and only the Updated pair moves. A new row therefore
				// gets the same user in both the Created and Updated fields, and two close but
				// separate DateTime.Now readings for the two times.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// If the current user's UserId is null, the By field keeps whatever value
						// it already held instead of being cleared. GetCurrentUser is called again
						// on the next line, so the written value is whatever that second call
						// returns.
						if (userContextService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userContextService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// The time comes from DateTime.Now, which is local server time, not UTC.
						// Rows saved by servers in different time zones cannot be compared
						// directly on these fields.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userContextService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary> When set, the audit fields are not set automatically before the entity is saved.</summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion



		/// <summary>
		/// Runs in a fixed order before the row is written: audit fields first, then validation,
		/// then key generation. Audit values are therefore set even on a save that validation then
		/// rejects, and a new string key is generated only after validation has passed, so a
		/// rejected save never asks the key generator for a value.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Write audit fields
			if (!ByPassAutoAuditing)
			{
				// Skipped when ByPassAutoAuditing is true, so callers that copy or import rows can
				// keep the creator, updater and times they already set. With the flag off, any
				// values set by hand on these fields are replaced on every save.
				SetAuditFields();				
			}

			// Validation
			// All validation errors are gathered into a single exception thrown to the caller
			if (!ValidateThis())
			{
				var validationErrors = new System.Text.StringBuilder();
				// Every field error entry is listed on its own line. This includes errors set
				// earlier through SetRelatedEntityFieldError, not only those from this run,
				// because ValidateThis never clears errors that already exist.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(System.Environment.NewLine); 
						validationErrors.Append(kv.Value);
					}
				}
				// The exception stops the save before key generation, so a new entity keeps a null
				// string key after a failed save. Its audit fields have already been overwritten
				// by this point.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					System.Environment.NewLine + validationErrors, this);
			}

			
			// The key is generated only for a new entity with exactly one primary key field of
			// type string whose value is still null. An empty string counts as set and is kept as
			// it is. A key assigned through the SdlId constructors is never replaced.
			if (IsNew)
			{
				// Pull Key value at save event
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// If field on this entity has value set externally, dont apply this logic -- which is run at this save event
							// Resolve service that fetches the primary key using the context passed in
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator first decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on, leaving the database or the caller to supply the value.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string pk = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
			

		}

		#region Additional Methods

		

		// Each entity implementation that wants to expose the validation external has to write this method
		// This one calls the fieldname version on entity core which already exists and does the work.
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Used by outside validators to attach an error to a field. The error counts toward
			// the next IsValidEntity result until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member names class. This class is used to feed expressions like SortExpression object definitions</summary>
		public static class MemberNames
		{
			/// <summary>Contained static string</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Contained static string</summary>
			public static readonly string InspectionAttributeLookup1 = "InspectionAttributeLookup1";
			/// <summary>Contained static string</summary>
			public static readonly string InspectionTemplateSection = "InspectionTemplateSection";
			/// <summary>Contained static string</summary>
			public static readonly string VesInspectionSectionDetails = "VesInspectionSectionDetails";
		}
	}
}
