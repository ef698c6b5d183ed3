using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixFlagDocumentChild'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class CrewTrainingMatrixFlagDocumentChildEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingMatrixFlagDocumentParentEntity _crewTrainingMatrixFlagDocumentParent;
		private CrewDocumentTypeEntity _crewDocumentType;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="CrewTrainingMatrixFlagDocumentChildEntity"/> class.</summary>
		static CrewTrainingMatrixFlagDocumentChildEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewTrainingMatrixFlagDocumentChildEntity() : base("CrewTrainingMatrixFlagDocumentChildEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixFlagDocumentChildEntity(IEntityFields2 fields) : base("CrewTrainingMatrixFlagDocumentChildEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixFlagDocumentChildEntity</param>
		public CrewTrainingMatrixFlagDocumentChildEntity(IValidator validator) : base("CrewTrainingMatrixFlagDocumentChildEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixFlagDocumentChild which data should be fetched into this CrewTrainingMatrixFlagDocumentChild object</param>
		public CrewTrainingMatrixFlagDocumentChildEntity(System.String id) : base("CrewTrainingMatrixFlagDocumentChildEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixFlagDocumentChild which data should be fetched into this CrewTrainingMatrixFlagDocumentChild object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixFlagDocumentChildEntity</param>
		public CrewTrainingMatrixFlagDocumentChildEntity(System.String id, IValidator validator) : base("CrewTrainingMatrixFlagDocumentChildEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewTrainingMatrixFlagDocumentChildEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly rule set is replaced with an empty one here, so a deserialized instance
			// starts with no validation rules and ValidateThis adds no field errors for it until
			// rules are registered again.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, Func<string>>();
			// This condition must match the one in GetObjectData. Under Fast optimization the
			// related entities are never written, so reading them here would fail on the missing
			// keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixFlagDocumentParent = (CrewTrainingMatrixFlagDocumentParentEntity)info.GetValue("_crewTrainingMatrixFlagDocumentParent", typeof(CrewTrainingMatrixFlagDocumentParentEntity));
				if(_crewTrainingMatrixFlagDocumentParent!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to the
					// restored parent has to be attached again by hand.
					_crewTrainingMatrixFlagDocumentParent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after both related references are restored, so the fixup sees the
				// complete object graph.
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the cached related entity, so that entity is
			// dropped. The related side is signalled. The FK is not reset, because that would wipe
			// out the value that was just assigned.
			switch((CrewTrainingMatrixFlagDocumentChildFieldIndex)fieldIndex)
			{
				// DocumentId is the FK to CrewDocumentType, and PdfId is the FK to the parent
				// record.
				case CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId:
					DesetupSyncCrewTrainingMatrixFlagDocumentParent(true, false);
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
				// Prefetch paths fill related entities through this method. The property names
				// here must match the names used in the prefetch path elements below.
				case "CrewTrainingMatrixFlagDocumentParent":
					this.CrewTrainingMatrixFlagDocumentParent = (CrewTrainingMatrixFlagDocumentParentEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixFlagDocumentParent":
					toReturn.Add(Relations.CrewTrainingMatrixFlagDocumentParentEntityUsingPdfId);
					break;
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocumentId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0 and the base class
			// alone decides the answer.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixFlagDocumentParent":
					SetupSyncCrewTrainingMatrixFlagDocumentParent(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixFlagDocumentParent":
					// This call comes from the related side, so that side is not signalled back,
					// which would loop. The FK field is reset so it no longer points at the
					// removed entity.
					DesetupSyncCrewTrainingMatrixFlagDocumentParent(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing has to be saved after it.
			var toReturn = new global::System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are on the PK side. In a recursive save they are persisted
			// first, so PdfId and DocumentId can take their key values before this row is written.
			var toReturn = new global::System.Collections.Generic.List<IEntity2>();
			if(_crewTrainingMatrixFlagDocumentParent!=null)
			{
				toReturn.Add(_crewTrainingMatrixFlagDocumentParent);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related references, so
				// the deleted row does not drag its graph along.
				info.AddValue("_crewTrainingMatrixFlagDocumentParent", (!this.MarkedForDeletion?_crewTrainingMatrixFlagDocumentParent:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentChildRelations Relations
		{
			// Each access builds a new relations object, so the result should not be compared by
			// reference.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentChildRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixFlagDocumentParent' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixFlagDocumentParent
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A misspelled name would give an empty collection and throw here.
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentParentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixFlagDocumentParent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentChildEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentParentEntity, 0, null, null, null, null, "CrewTrainingMatrixFlagDocumentParent", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			// The document type is declared as one-to-one, which goes with the unique constraint
			// on DocumentId (see ConstructFilterForUCDocumentId).
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentChildEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", RelationType.OneToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The fields custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The fields custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Active property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.Boolean Active
		{
			// Passing true returns the type default when the stored value is null, so these
			// non-nullable getters never cast a null.
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Active, value); }
		}

		/// <summary>The CreatedBy property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedDate property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedDate, value); }
		}

		/// <summary>The DocumentId property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId, value); }
		}

		/// <summary>The Id property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Id, value); }
		}

		/// <summary>The PdfId property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.String PdfId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedDate property of the Entity CrewTrainingMatrixFlagDocumentChild<br/><br/></summary>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			// Passing false keeps a database null as null, which the nullable return type can
			// hold.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedDate, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixFlagDocumentParentEntity' which has to be set using a fresh instance. Only use this when the relation is 1:n or 1:1.<br/>When the relation is n:1 and the related entity is a new entity, the new entity is saved as well. Source data is only fetched if required.<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixFlagDocumentParentEntity CrewTrainingMatrixFlagDocumentParent
		{
			get	{ return _crewTrainingMatrixFlagDocumentParent; }
			set
			{
				// During deserialization the other side is rebuilding too, so the sync is set up
				// directly without a round trip through the navigator.
				if(this.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixFlagDocumentParent(value);
				}
				else
				{
					// The parent exposes its side as the collection
					// "CrewTrainingMatrixFlagDocumentChildren". The navigator adds or removes this
					// entity there and updates PdfId.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatrixFlagDocumentChildren", "CrewTrainingMatrixFlagDocumentParent", _crewTrainingMatrixFlagDocumentParent, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fresh instance. Only use this when the relation is 1:n or 1:1.<br/>When the relation is n:1 and the related entity is a new entity, the new entity is saved as well. Source data is only fetched if required.<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get	{ return _crewDocumentType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
					// On the one-to-one side the document type keeps a single back reference, so
					// it is told about this entity explicitly while deserializing.
					CallSetRelatedEntityDuringDeserialization(value, "CrewTrainingMatrixFlagDocumentChild");
				}
				else
				{
					if(value==null)
					{
						// The flag is captured before the desync, because the desync sets the
						// field to null.
						bool raisePropertyChanged = (_crewDocumentType !=null);
						DesetupSyncCrewDocumentType(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrewDocumentType");
						}
					}
					else
					{
						// Assigning the same instance does nothing. Otherwise the document type is
						// pointed at this entity first, then the local sync is set up.
						if(_crewDocumentType!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewTrainingMatrixFlagDocumentChild");
							SetupSyncCrewDocumentType(value);
						}
					}
				}
			}
		}


		/// <summary>Returns the hierarchy type this entity instance is a part of.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the LLBLGen Pro runtime enum value for the entity type enum this entity represents.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentChildEntity; }
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the field DocumentId.</summary>
		/// <returns>true</returns>
		public global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCDocumentId()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new global::SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The filter uses the current, possibly unsaved, DocumentId value. A null DocumentId
			// yields a comparison with null.
			filter.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentChildFields.DocumentId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Fields.GetCurrentValue((int)CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId)));
			return filter;
		}




		/// <summary>Gets a list of all relations of this entity with other entities. All members in the returned list will always be of type EntityRelation </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentChildRelations().GetAllRelations();
		}




		#region Custom Relational function - GetRelationInfoCrewTrainingMatrixFlagDocumentParent
		/// <summary>Gets the back reference to the related entity instance of type 'CrewTrainingMatrixFlagDocumentParent'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixFlagDocumentParent()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches the parent by Id equal to this row's PdfId. While PdfId is unset, the
			// comparison value is null.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentParentFields.Id, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PdfId));

			return toReturn;
		}
		#endregion

		#region Custom Relational function - GetRelationInfoCrewDocumentType
		/// <summary>Gets the back reference to the related entity instance of type 'CrewDocumentType'.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The document type's key is DocId, and it is matched against this row's DocumentId.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DocumentId));

			return toReturn;
		}
		#endregion



		/// <summary>Creates the entity factory instance which should be used to create entities of the type of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentChildEntityFactory));
		}

		/// <summary>Adds the member entity collections queue for deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue for deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections. Only has effect if FetchUsingPersistenceInfo is used. </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets the member entity collections queue for deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with related data</summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixFlagDocumentParent", _crewTrainingMatrixFlagDocumentParent);
			toReturn.Add("CrewDocumentType", _crewDocumentType);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
            OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for the type and fields custom properties for this entity type</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this once per AppDomain, and every instance shares the
			// dictionaries. Dictionary.Add throws on a duplicate key, so each field name can
			// appear only once.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			_fieldsCustomProperties.Add("Active", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CreatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CreatedDate", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("DocumentId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Id", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PdfId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("UpdatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("UpdatedDate", new global::System.Collections.Generic.Dictionary<string, string>());
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixFlagDocumentParent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixFlagDocumentParent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The PdfId field index is passed so that, when resetFKFields is true, PdfId is
			// cleared together with the reference.
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixFlagDocumentParent, new PropertyChangedEventHandler( OnCrewTrainingMatrixFlagDocumentParentPropertyChanged ), "CrewTrainingMatrixFlagDocumentParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentChildRelations.CrewTrainingMatrixFlagDocumentParentEntityUsingPdfIdStatic, true, signalRelatedEntity, "CrewTrainingMatrixFlagDocumentChildren", resetFKFields, new int[] { (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId } );
			_crewTrainingMatrixFlagDocumentParent = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixFlagDocumentParent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixFlagDocumentParent(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so reassigning the same instance skips unhooking and
			// rehooking its events.
			if(_crewTrainingMatrixFlagDocumentParent!=relatedEntity)
			{
				// The old parent is unhooked and signalled before the new one is stored. Without
				// this, the old parent would keep this entity in its collection.
				DesetupSyncCrewTrainingMatrixFlagDocumentParent(true, true);
				_crewTrainingMatrixFlagDocumentParent = (CrewTrainingMatrixFlagDocumentParentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixFlagDocumentParent, new PropertyChangedEventHandler( OnCrewTrainingMatrixFlagDocumentParentPropertyChanged ), "CrewTrainingMatrixFlagDocumentParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentChildRelations.CrewTrainingMatrixFlagDocumentParentEntityUsingPdfIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _crewTrainingMatrixFlagDocumentParent.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e"> The <see cref="System.ComponentModel.PropertyChangedEventArgs"/>instance containing the event data.</param>
		private void OnCrewTrainingMatrixFlagDocumentParentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, DocumentId is cleared together with the reference. The
			// back-reference name is singular because the relation is one-to-one.
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentChildRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, signalRelatedEntity, "CrewTrainingMatrixFlagDocumentChild", resetFKFields, new int[] { (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId } );
			_crewDocumentType = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{
				// The old document type is released first so it drops its back reference to this
				// entity.
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentChildRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _crewDocumentType.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e"> The <see cref="System.ComponentModel.PropertyChangedEventArgs"/>instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixFlagDocumentChildEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh, empty field set, so Fields is never null after
			// construction.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;

			// Member setup and dependency injection run after Fields and Validator are assigned,
			// and OnInitialized runs last.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
