using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrderDocument'.<br/><br/></summary>
	[Serializable]
	public class DefectWorkOrderDocumentEntity : CommonEntityBase
	{
		private DefectAttributeLookupEntity _defectAttributeLookup;
		private DefectWorkOrderEntity _defectWorkOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static DefectWorkOrderDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when valid.
		/// Nothing is registered in this file, so ValidateThis checks only rules that are added
		/// here.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectWorkOrderDocumentRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances.
			get	{ return new DefectWorkOrderDocumentRelations(); }
		}

		/// <summary>Gets the custom properties hashtable of this entity. It respects the inheritance scheme defined for the entities by returning the set of custom properties for this entity in the context of that inheritance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectAttributeLookupEntity' for this entity. The prefetch path will be non-recursive.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. An
			// unknown name would return an empty collection and fail here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderEntity' for this entity. The prefetch path will be non-recursive.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity. It repects the inheritance scheme defined for the entities by returning the set of custom properties for the fields of this entity in the context of that inheritance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The DalId property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DalId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 42.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DalId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DalId, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DalId, value); }		}

		/// <summary>The DwdCreatedBy property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwdCreatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdCreatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdCreatedBy, value); }		}

		/// <summary>The DwdCreatedOn property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DwdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdCreatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdCreatedOn, value); }		}

		/// <summary>The DwdDeleted property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DwdDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdDeleted, false); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdDeleted, value); }		}

		/// <summary>The DwdId property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 42.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DwdId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdId, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdId, value); }		}

		/// <summary>The DwdTitle property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdTitle".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwdTitle
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdTitle, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdTitle, value); }		}

		/// <summary>The DwdTransferToOffice property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdTransferToOffice".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DwdTransferToOffice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdTransferToOffice, false); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdTransferToOffice, value); }		}

		/// <summary>The DwdUpdatedBy property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DwdUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedBy, value); }		}

		/// <summary>The DwdUpdatedOn property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DwdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedOn, value); }		}

		/// <summary>The DwoId property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."DwoId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 42.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderDocumentFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.DwoId, value); }		}

		/// <summary>The Rowguid property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "dbo.DefectWorkOrderDocument"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectWorkOrderDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderDocumentFieldIndex.Rowguid, value); }		}

		/// <summary>The UniqueIdentifier property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		public System.Guid UniqueIdentifier { get; set; }
		/// <summary>The FilePath property of the Entity DefectWorkOrderDocument<br/><br/></summary>
		public string FilePath { get; set; }
		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get { return _defectAttributeLookup; }
			// During deserialization the sync is set up directly. Otherwise the navigator also
			// updates the other side's DefectWorkOrderDocuments collection and the FK field.
			set { if(this.IsDeserializing) { SetupSyncDefectAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "DefectWorkOrderDocuments", "DefectAttributeLookup", _defectAttributeLookup, true); }}
		}

		/// <summary> Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set { if(this.IsDeserializing) { SetupSyncDefectWorkOrder(value);} else {SetSingleRelatedEntityNavigator(value, "DefectWorkOrderDocuments", "DefectWorkOrder", _defectWorkOrder, true); }}
		}

		/// <summary>Returns the custom properties hashtable of this entity. It respects the inheritance scheme defined for the entities by returning the set of custom properties for this entity in the context of that inheritance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the custom properties hashtable per field for this entity. It repects the inheritance scheme defined for the entities by returning the set of custom properties for the fields of this entity in the context of that inheritance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Returns the LLBLGenProEntityName of this Entity in the context of the inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderDocumentEntity; } }

		/// <summary>The constructor</summary>
		public DefectWorkOrderDocumentEntity():base("DefectWorkOrderDocumentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderDocumentEntity(IEntityFields2 fields):base("DefectWorkOrderDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderDocumentEntity</param>
		public DefectWorkOrderDocumentEntity(IValidator validator):base("DefectWorkOrderDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dwdId">PK value for DefectWorkOrderDocument which data should be fetched into this DefectWorkOrderDocument object</param>
		public DefectWorkOrderDocumentEntity(System.String dwdId):base("DefectWorkOrderDocumentEntity")
		{
			InitClassEmpty(null, null);
			this.DwdId = dwdId;
		}

		/// <summary> CTor</summary>
		/// <param name="dwdId">PK value for DefectWorkOrderDocument which data should be fetched into this DefectWorkOrderDocument object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderDocumentEntity</param>
		public DefectWorkOrderDocumentEntity(System.String dwdId, IValidator validator):base("DefectWorkOrderDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.DwdId = dwdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectWorkOrderDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization, the related entities are not read here. This must stay in
			// step with GetObjectData, which only writes them when the mode is not Fast.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
			if(_defectAttributeLookup!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription on the related
				// entity has to be attached again after it is read back.
				_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
			if(_defectWorkOrder!=null)
			{
				_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to reset object references, reset pk fields in related entities and other elements. </summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes directly, the matching related entity reference is dropped,
			// so the reference and the key cannot disagree. The FK value is left as just set,
			// because resetFKFields is false here.
			switch((DefectWorkOrderDocumentFieldIndex)fieldIndex)
			{
				case DefectWorkOrderDocumentFieldIndex.DalId:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				case DefectWorkOrderDocumentFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrder":
					DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>ready to use predicate expression.</returns>
		/// <param name="fieldName">Fieldname to base the expression on</param>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					relations.Add(DefectWorkOrderDocumentEntity.Relations.DefectAttributeLookupEntityUsingDalId);
					break;
				case "DefectWorkOrder":
					relations.Add(DefectWorkOrderDocumentEntity.Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}

			return relations;
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>ready to use predicate expression.</returns>
		/// <param name="fieldName">Fieldname to base the expression on</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Checks via the passed propertyName if the relation to the related entity might result in a directed recursive persistence flow</summary>
		/// <returns>true if a recursive kind of save is possible through the relation specified by propertyName </returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the count stays 0 and the decision is always
			// left to the base class.
			return(numberOfOneWayRelations <= 1) ? base.CheckOneWayRelations(propertyName) : true;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for. Convenience for entity validation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for. Convenience for entity validation.</param>
		/// <param name="signalRelatedEntityManyToOne">true if the other side is 1:m, so also have to be signaled.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					// Unsetting from the other side resets the FK field but does not signal back.
					// That avoids a loop between the two ends.
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, related to this entity.</summary>
		/// <returns>A List of all the related entities, 1:1 and m:1 related.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, which are related to this entity and depend on this entity for save, so dependent objects.</summary>
		/// <returns>A List of all the dependent entities, 1:1 and m:1 related.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookup and work order are saved before this record, because it holds their keys
			// in DalId and DwoId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, which are entity collections, and are directly related to this entity</summary>
		/// <returns>A list of all the entity collections directly related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. Those
				// come back as null after deserializing.
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>A list of all the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderDocumentRelations().GetAllRelations();
		}

		/// <summary>Gets an instance of the related entity in a 1:1 relation via the property on the current entity. If such a related entity isn't available, the relation isn't mapped properly in this entities assembly or the relation doesn't exist in the database.</summary>
		/// <param name="relatedEntityName">Name of the entity end of the relation which represents the 'entity' part, i.e. the entity on the 'one' side, or the 'single' part</param>
		/// <returns>the instance of the related entity, or null if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current DalId. When DalId is null, the value compared is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalId));
			return bucket;
		}

		/// <summary>Gets an instance of the related entity in a 1:1 relation via the property on the current entity. If such a related entity isn't available, the relation isn't mapped properly in this entities assembly or the relation doesn't exist in the database.</summary>
		/// <param name="relatedEntityName">Name of the entity end of the relation which represents the 'entity' part, i.e. the entity on the 'one' side, or the 'single' part</param>
		/// <returns>the instance of the related entity, or null if not available</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the work order on this record's current DwoId, so it reflects unsaved
			// changes to that key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is used inside the (inheritance) hierarchy to create new entity instance objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderDocumentEntityFactory));
		}

		/// <summary>Adds the member entity collections queue, which contain all entities related to this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue, so all related entities collections needed for deep cloning. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated any member entity collections</summary>
		/// <returns>true if this entity instance has any populated entity collection.</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{ 
			return false || base.HasPopulatedMemberEntityCollections(); 
		}

		/// <summary>Creates the member entity collections queue, which contain all member entity collection objects. This queue
		/// is later used to fetch specific collections from the database.</summary>
		/// <param name="collectionsQueue">The collections queue to add the member entity collections to.</param>
		/// <param name="requiredQueue">Specific required queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the member linked related entity objects, so all linked related entities for deep cloning.</summary>
		/// <param name="relatedEntitiesQueue">The linked entities queue.</param>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MbsEntity object.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void  SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary. Adding a field to the entity
			// needs a matching entry here so lookups by field name do not miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdTransferToOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderDocumentRelations.DefectAttributeLookupEntityUsingDalIdStatic, true, signalRelatedEntity, "DefectWorkOrderDocuments", resetFKFields, new int[] { (int)DefectWorkOrderDocumentFieldIndex.DalId } );
			_defectAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is fully torn
			// down, including its FK field and its signal to the old entity, before the new one is
			// attached.
			if(_defectAttributeLookup!=relatedEntity)
			{		
				DesetupSyncDefectAttributeLookup(true, true);
				_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderDocumentRelations.DefectAttributeLookupEntityUsingDalIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the current instance property value changes if applicable with a person object</summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event args which contain the property name which changed.</param>
		private void OnDefectAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderDocumentRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderDocuments", resetFKFields, new int[] { (int)DefectWorkOrderDocumentFieldIndex.DwoId } );
			_defectWorkOrder = null;
		}

		/// <summary> setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderDocumentRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync the current instance property value changes if applicable with a person object</summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event args which contain the property name which changed.</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Called when the entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		private bool _isValid;

		#region Events
		public event EventHandler ValidationChanged;
		#endregion

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only on a real change. Setting the same value again is
				// silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by its key. A rule that returns null or an empty string adds nothing. It does not
		/// clear errors already set earlier, so the result also reflects existing entries in
		/// DataErrorInfoErrorsPerField.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				// only show the error if there is one
				if (!string.IsNullOrEmpty(result))
				{
						 SetEntityFieldError(item.Key, result, false);
						 OnPropertyChanged(item.Key);

				}
			}
			// evaluate for valid entity based on DataErrorInfoErrorsPerField
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Matches fields by name suffix, not by fixed field index. Here that covers DwdCreatedBy,
		/// DwdCreatedOn, DwdUpdatedBy and DwdUpdatedOn. Any field added later whose name ends the
		/// same way will also be stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// The Created fields are stamped only on insert, so an update never overwrites who
				// created the record or when. The Updated fields are stamped on every save,
				// including the first one.
				if (IsNew && fieldname.EndsWith("CreatedBy"))
				{
					// A null UserId leaves the existing value in place rather than writing null.
					// The current user is fetched again for each matching field, so the service is
					// called more than once per save.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (IsNew && fieldname.EndsWith("CreatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order: audit stamping first, so the stamped values
		/// are in place before validation, then validation, then key generation. Because of this
		/// order, a generated key is never produced for a record that fails validation. It also
		/// means the validation rules never see the primary key that is filled in afterwards.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four audit stamps. The caller is then
			// responsible for the created and updated fields. DwdCreatedOn and DwdUpdatedOn map to
			// non-nullable DateTime columns.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// A failed validation throws ORMEntityValidationException, which aborts the save. The
			// message joins each per-field error on its own line. For example, two field errors
			// give the fixed text, then a newline, then each error preceded by its own newline.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + builder, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is still null. Here
			// that field is DwdId. A caller-supplied DwdId, including an empty string, is kept as
			// given.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator service decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on without one.
							if (idService.IsEvraToStandardIdentifier(this))
							{
								var value = idService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code report an error against a field of this entity, such as one found on a
		/// related entity. It follows the same path as a failed rule: record the error, then raise
		/// a property change so bound views refresh.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
