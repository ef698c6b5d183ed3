///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAbbyySent'.<br/><br/></summary>
	[Serializable]
	public class CrewAbbyySentEntity : CommonEntityBase
	{
		private EntityCollection<CrewAbbyyResultEntity>	_crewAbbyyResults;
		private CrewDocumentEntity _crewDocument;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private ScannedDocumentEntity _scannedDocument;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocument</summary>
			public static readonly string CrewDocument = "CrewDocument";
			/// <summary>Member name CrewDocumentType</summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name ScannedDocument</summary>
			public static readonly string ScannedDocument = "ScannedDocument";
			/// <summary>Member name CrewAbbyyResults</summary>
			public static readonly string CrewAbbyyResults = "CrewAbbyyResults";
		}
		
		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewAbbyySentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CrewAbbyySentEntity()
			: base("CrewAbbyySentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAbbyySentEntity(IEntityFields2 fields)
			: base("CrewAbbyySentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAbbyySentEntity</param>
		public CrewAbbyySentEntity(IValidator validator)
			: base("CrewAbbyySentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="casId">PK value for CrewAbbyySent which data should be fetched into this CrewAbbyySent object</param>
		public CrewAbbyySentEntity(System.String casId)
			: base("CrewAbbyySentEntity")
		{
			InitClassEmpty(null, null);
			// Setting CasId only stores the key on a new entity. Nothing is fetched here, so an
			// adapter must still load the data.
			this.CasId = casId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="casId">PK value for CrewAbbyySent which data should be fetched into this CrewAbbyySent object</param>
		/// <param name="validator">The custom validator object for this CrewAbbyySentEntity</param>
		public CrewAbbyySentEntity(System.String casId, IValidator validator)
			: base("CrewAbbyySentEntity")
		{
			InitClassEmpty(validator, null);
			this.CasId = casId;
		}

		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAbbyySentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because this constructor does not run the
			// field initializer path used by the other constructors. Without it, ValidateThis
			// would find a null dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// only perform this deserializator code when no optimization takes place.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			this._crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)info.GetValue("_crewAbbyyResults", typeof(EntityCollection<CrewAbbyyResultEntity>));
			this._crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
			// Each related entity that was restored gets the AfterSave handler attached again,
			// because event handlers are not serialized.
			if(this._crewDocument!=null)
			{
				this._crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
			if(this._crewDocumentType!=null)
			{
				this._crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
			if(this._crewPersonalDetail!=null)
			{
				this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._scannedDocument = (ScannedDocumentEntity)info.GetValue("_scannedDocument", typeof(ScannedDocumentEntity));
			if(this._scannedDocument!=null)
			{
				this._scannedDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Field data is fixed up only after every related entity has been read back.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAbbyySentRelations Relations
		{
			// A new relations object is returned on every read.
			get { return new CrewAbbyySentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAbbyyResult' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResults
		{
			// The first argument is this entity type's value, 581, which matches
			// LLBLGenProEntityTypeValue. The second is the type value of the related entity. These
			// paths take the first relation for the field name, so the name must match a case in
			// GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResults", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocument' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScannedDocument' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScannedDocument
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScannedDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("ScannedDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentEntity, 0, null, null, null, null, "ScannedDocument", RelationType.ManyToOne); }
		}

		/// <summary>The CasBatchId property of the Entity CrewAbbyySent</summary>
		public virtual System.String CasBatchId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CasBatchId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasBatchId, value); }
		}

		/// <summary>The CasCancelled property of the Entity CrewAbbyySent</summary>
		public virtual System.Boolean CasCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewAbbyySentFieldIndex.CasCancelled, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasCancelled, value); }
		}

		/// <summary>The CasCreatedBy property of the Entity CrewAbbyySent</summary>
		public virtual System.String CasCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CasCreatedBy, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasCreatedBy, value); }
		}

		/// <summary>The CasCreatedOn property of the Entity CrewAbbyySent</summary>
		public virtual Nullable<System.DateTime> CasCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyySentFieldIndex.CasCreatedOn, false); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasCreatedOn, value); }
		}

		/// <summary>The CasId property of the Entity CrewAbbyySent</summary>
		public virtual System.String CasId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CasId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasId, value); }
		}

		/// <summary>The CasUpdatedBy property of the Entity CrewAbbyySent</summary>
		public virtual System.String CasUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CasUpdatedBy, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasUpdatedBy, value); }
		}

		/// <summary>The CasUpdatedOn property of the Entity CrewAbbyySent</summary>
		public virtual Nullable<System.DateTime> CasUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAbbyySentFieldIndex.CasUpdatedOn, false); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CasUpdatedOn, value); }
		}

		/// <summary>The CpsId property of the Entity CrewAbbyySent</summary>
		public virtual System.String CpsId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CpsId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CpsId, value); }
		}

		/// <summary>The CrdId property of the Entity CrewAbbyySent</summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CrdId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CrdId, value); }
		}

		/// <summary>The CrwId property of the Entity CrewAbbyySent</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.CrwId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.CrwId, value); }
		}

		/// <summary>The DocId property of the Entity CrewAbbyySent</summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.DocId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.DocId, value); }
		}

		/// <summary>The DspFilename property of the Entity CrewAbbyySent</summary>
		public virtual System.String DspFilename
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.DspFilename, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.DspFilename, value); }
		}

		/// <summary>The DspId property of the Entity CrewAbbyySent</summary>
		public virtual System.String DspId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.DspId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.DspId, value); }
		}

		/// <summary>The DspScanSitId property of the Entity CrewAbbyySent</summary>
		public virtual System.String DspScanSitId
		{
			get { return (System.String)GetValue((int)CrewAbbyySentFieldIndex.DspScanSitId, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.DspScanSitId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAbbyySent</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAbbyySentFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewAbbyySentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAbbyyResultEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CrewAbbyyResultEntity))]
		public virtual EntityCollection<CrewAbbyyResultEntity> CrewAbbyyResults
		{
			// The collection is created the first time it is read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<CrewAbbyyResultEntity, CrewAbbyyResultEntityFactory>("CrewAbbyySent", true, false, ref _crewAbbyyResults); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get { return _crewDocument; }
			set
			{
				// While deserializing, the reference is wired straight to the entity without
				// signalling it, because the other side of the relation is restored by its own
				// data. Outside deserialization the full navigator path also updates the reverse
				// collection, CrewAbbyySents.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyySents", "CrewDocument", _crewDocument, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyySents", "CrewDocumentType", _crewDocumentType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyySents", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ScannedDocumentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ScannedDocumentEntity ScannedDocument
		{
			get { return _scannedDocument; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScannedDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAbbyySents", "ScannedDocument", _scannedDocument, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity; }
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it checks if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for 1:n</param>
		/// <returns>true if the relation is 1:1 or m:1 on the foreign key side of the relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations, so a null name defers to the base class result.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Performs the desync setup when a member of an PK field is changed. If the current EntityStatus is Fetched, it will undo the current relation.</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, because its field
			// would no longer agree with the key. The foreign key fields themselves are not reset,
			// since the new value has just been written.
			switch((CrewAbbyySentFieldIndex)fieldIndex)
			{
				case CrewAbbyySentFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case CrewAbbyySentFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAbbyySentFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewAbbyySentFieldIndex.DspId:
					DesetupSyncScannedDocument(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets related entity property to the 'passed in' related entity. (unchecked). These properties should only be called when deserializing</summary>
		/// <param name="propertyName">Name of the related entity property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "ScannedDocument":
					this.ScannedDocument = (ScannedDocumentEntity)entity;
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook instead of being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations collection for the relations this entity has with a certain field as the field which embodies the relation. For all normal relations, this method will call GetRelationsForField(), for referential constraint relations this method will call GetRelationsForFKField</summary>
		/// <param name="fieldName">Name of the field to get the relation(s) for.</param>
		/// <returns>RelationCollection with all the relations for this field. If not found, it returns an empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the relations this entity has with a certain field as the field which embodies the relation.</summary>
		/// <param name="fieldName">Name of the field to get the relation(s) for.</param>
		/// <returns>RelationCollection with all the relations for this field. If not found, it returns an empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, so the indexer [0] used in the
			// prefetch paths would throw for a name that has no case here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "ScannedDocument":
					toReturn.Add(Relations.ScannedDocumentEntityUsingDspId);
					break;
				case "CrewAbbyyResults":
					toReturn.Add(Relations.CrewAbbyyResultEntityUsingCasId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is the mapped field onto the FK field of the relation the property is mapped on. If NullEntityPropertyNameValue a field is set to null (if available)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "ScannedDocument":
					SetupSyncScannedDocument(relatedEntity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which is the mapped field onto the FK field of the relation the property is mapped on. If NullEntityPropertyNameValue a field is set to null (if available)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> [signal related entity].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					// Unsetting from the related side does not signal that entity back, which
					// avoids a loop, and it resets the foreign key field.
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "ScannedDocument":
					DesetupSyncScannedDocument(false, true);
					break;
				case "CrewAbbyyResults":
					base.PerformRelatedEntityRemoval(this.CrewAbbyyResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, of any type, that are directly or indirectly related to this entity.</summary>
		/// <returns>List with all entities related directly or indirectly to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list is returned because this entity has no related entities that depend on
			// it in this sense.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on the current entity in a delete action.</summary>
		/// <returns>Generic list with all entities depending on this entity. It will contain entities of any type, stored as IEntity2 interface references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four many-to-one parents are returned because this record depends on them. The
			// result collection is not included, so those rows must be handled separately.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_scannedDocument!=null)
			{
				toReturn.Add(_scannedDocument);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Generic list with all entity collections stored as member variables in this entity. It will contain all collections of any type, stored as IEntityCollection2 interface references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAbbyyResults);
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary &lt;string, string&gt; instance containing the custom properties</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewAbbyySentEntity.CustomProperties; }
		}


		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <returns>A Dictionary &lt;string, string&gt; instance containing the custom properties per field</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewAbbyySentEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Retrieves all related entities of type 'CrewAbbyyResultEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a fetch action.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate is built from the current CasId. When CasId is null the filter is
			// CasId = null, which cannot match any row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyyResultFields.CasId, null, ComparisonOperator.Equal, this.CasId));
			return bucket;
		}

		/// <summary>Retrieves all related entities of type 'CrewDocumentEntity' using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a fetch action.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When the foreign key is null, this filter matches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary>Retrieves all related entities of type 'CrewDocumentTypeEntity' using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a fetch action.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary>Retrieves all related entities of type 'CrewPersonalDetailEntity' using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a fetch action.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Retrieves all related entities of type 'ScannedDocumentEntity' using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for a fetch action.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScannedDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScannedDocumentFields.DspId, null, ComparisonOperator.Equal, this.DspId));
			return bucket;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// only perform this serializator code when no optimization takes place.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// An empty result collection is written as null to keep the stream small. A null is
			// also written for every relation when the entity is marked for deletion, so a deleted
			// entity does not carry its graph along.
			info.AddValue("_crewAbbyyResults", ((_crewAbbyyResults!=null)&&(_crewAbbyyResults.Count>0)&&!this.MarkedForDeletion)?_crewAbbyyResults:null);
			info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
			info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			info.AddValue("_scannedDocument", (!this.MarkedForDeletion?_scannedDocument:null));
			}
		
			// The base class data is written after this class's members in both serialization
			// modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations of this entity type with other entity types. (hierarchy related relations are not returned)</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{ 
			return new CrewAbbyySentRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 object instance for the type this object is, and returns it. Used by inheritance related factory methods</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyySentEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue of this and child classes to the queue passed in.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw field is queued, not the property, so a collection that was never created
			// stays null.
			collectionsQueue.Enqueue(this._crewAbbyyResults);
		}

		/// <summary>Gets from the queue passed in the member entity collections of this and child classes.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This must dequeue in the same order AddToMemberEntityCollectionsQueue enqueued, with
			// the base class taking its items first.
			this._crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections or not.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._crewAbbyyResults != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The flags in requiredQueue must be dequeued in the same order the collections were
			// enqueued in AddToMemberEntityCollectionsQueue, one per collection. A false flag puts
			// null in place of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyResultEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in the member variables of this object, which aren't yet persisted to the database</summary>
		/// <returns>one or more IEntityCore objects.</returns> 
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("ScannedDocument", _scannedDocument);
			toReturn.Add("CrewAbbyyResults", _crewAbbyyResults);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property dictionary, so lookups by field name succeed.
			// These dictionaries are static and shared by all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasBatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CasUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspScanSitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
				
		/// <summary>Desets the Sync with the entity which was set using property CrewDocument. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", StaticCrewAbbyySentRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CrewAbbyySents", resetFKFields, new int[] { (int)CrewAbbyySentFieldIndex.CrdId } );
			// The field is cleared after the base call because that call still needs the old
			// reference to unhook its handler.
			_crewDocument = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to set as a related entity</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			// A reference equal to the current one is ignored, so assigning it again does not
			// unhook and re-hook the change handlers.
			if(_crewDocument!=relatedEntity)
			{		
				// The old entity is detached first, which tells it to drop this record and resets
				// CrdId, before the new entity is attached.
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				// PerformSetupSyncRelatedEntity is given an empty list of fields to watch, so the
				// change handler below receives no field-specific work.
				base.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", StaticCrewAbbyySentRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by entities which this entity has a relation with, to this entity when that property changes.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">Event data of this event.</param>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desets the Sync with the entity which was set using property CrewDocumentType. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewAbbyySentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewAbbyySents", resetFKFields, new int[] { (int)CrewAbbyySentFieldIndex.DocId } );
			_crewDocumentType = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to set as a related entity</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// This follows the same rules as SetupSyncCrewDocument, with DocId as the key field.
			if(_crewDocumentType!=relatedEntity)
			{		
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewAbbyySentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by entities which this entity has a relation with, to this entity when that property changes.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">Event data of this event.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desets the Sync with the entity which was set using property CrewPersonalDetail. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewAbbyySentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewAbbyySents", resetFKFields, new int[] { (int)CrewAbbyySentFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to set as a related entity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// This follows the same rules as SetupSyncCrewDocument, with CrwId as the key field.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewAbbyySentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by entities which this entity has a relation with, to this entity when that property changes.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">Event data of this event.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desets the Sync with the entity which was set using property ScannedDocument. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScannedDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scannedDocument, new PropertyChangedEventHandler( OnScannedDocumentPropertyChanged ), "ScannedDocument", StaticCrewAbbyySentRelations.ScannedDocumentEntityUsingDspIdStatic, true, signalRelatedEntity, "CrewAbbyySents", resetFKFields, new int[] { (int)CrewAbbyySentFieldIndex.DspId } );
			_scannedDocument = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NullEntityPropertyNameValue, the field is set to null.</summary>
		/// <param name="relatedEntity">Instance of entity to set as a related entity</param>
		private void SetupSyncScannedDocument(IEntityCore relatedEntity)
		{
			// This follows the same rules as SetupSyncCrewDocument, with DspId as the key field.
			if(_scannedDocument!=relatedEntity)
			{		
				DesetupSyncScannedDocument(true, true);
				_scannedDocument = (ScannedDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scannedDocument, new PropertyChangedEventHandler( OnScannedDocumentPropertyChanged ), "ScannedDocument", StaticCrewAbbyySentRelations.ScannedDocumentEntityUsingDspIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by entities which this entity has a relation with, to this entity when that property changes.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">Event data of this event.</param>
		private void OnScannedDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the caller are used as they are. Otherwise a new fields set is
			// created. Fields must exist before InitClassMembers runs, because its injection and
			// hooks may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInit

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion
		
		#region Included Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually changes, so setting the same
				// value again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or empty to pass and an error text to fail. The dictionary
			// key is the field name that the error is recorded against. A passing rule does not
			// clear an error already on its field.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					// The property change is raised so bound views pick up the new field error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every error recorded on the fields, not only on the rules run in
			// this call. An error set earlier and never cleared keeps the entity invalid even when
			// every rule now passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save, so a locator
			// provider must be configured before any save unless ByPassAutoAuditing is set.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so CasCreatedBy, CasCreatedOn, CasUpdatedBy and
			// CasUpdatedOn are the fields filled here. Any field added later whose name ends the
			// same way is filled as well.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are filled only while the entity is new, so later saves keep the
				// first creator and time. Updated fields are filled on every save, so on the first
				// save both pairs get the same user and the same DateTime.Now reading.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null over it. The current user is looked up again on each use.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets audit fields, validates the entity and generates a primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps audit values the caller has set, for example when
			// copying rows. Validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules see the final created
			// and updated values. A failure throws before any key is generated, so a rejected
			// entity keeps a null key and can be fixed and saved again.
			if(!ValidateThis())
			{
				// The message lists every recorded field error, one per line. That includes errors
				// set earlier through SetRelatedEntityFieldError, not only those from the rules
				// run just now.
				StringBuilder errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				List<IEntityField2> primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				// A key is generated only for a new entity with exactly one string primary key
				// field that is still null. An empty string counts as set, and composite or
				// non-string keys are left to the caller. The key is assigned after validation, so
				// validation rules run with the key still null.
				if(primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides per entity whether it uses the standard identifier
					// scheme. When it does not, the key stays null here and the save goes on
					// without one.
					if(keyGenerator.IsEvraToStandardIdentifier(this))
					{
						string primaryKey = keyGenerator.GeneratePrimaryKey(this);
						primaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Records an error for the given field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error on behalf of a related entity. It counts toward ValidateThis
			// and the save check until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
