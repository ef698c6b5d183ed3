using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosBunker'.<br/><br/></summary>
	[Serializable()]
	public class PosBunkerEntity : CommonEntityBase
	{
		/// <summary>Sets the environmental status to Reopen.</summary>

		public void SetReopenStatusWithComment(string reopenComment)
		{
			EalIdStatus = Shared.Enumerations.EnumsHelper.GetKeyValue(Shared.Enumerations.Vessel.EnvironmentalStatus.Reopen);
		}

		private CompanyEntity _company;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private ENVMANLogbookSignOffDetailEntity _eNVMANLogbookSignOffDetail;
		private OilGradeTypeEntity _oilGradeType;
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosportrepEntity _posportrep;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PosBunkerEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosBunkerRelations Relations
		{
			// A new relations object is created on each access; none is cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosBunkerRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// A new prefetch element is built on every access, so callers can change it without
			// affecting others. The relation is many-to-one on PbnAgentDetail.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'EnvmanAttributeLookupEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ENVMANLogbookSignOffDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'OilGradeTypeEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PosAttributeLookupEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PosportrepEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosportrep
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosportrepEntityFactory))), (IEntityRelation)GetRelationsForField("Posportrep")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportrepEntity, 0, null, null, null, null, "Posportrep", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> CTor</summary>
		public PosBunkerEntity() : base("PosBunkerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosBunkerEntity(IEntityFields2 fields) : base("PosBunkerEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosBunkerEntity</param>
		public PosBunkerEntity(IValidator validator) : base("PosBunkerEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pbnId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		/// <param name="posId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		/// <param name="vesId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		public PosBunkerEntity(System.String pbnId, System.String posId, System.String vesId):base("PosBunkerEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key values; nothing here fetches the row. The three values together
			// form the key.
			this.PbnId = pbnId;
			this.PosId = posId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="pbnId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		/// <param name="posId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		/// <param name="vesId">PK value for PosBunker which data should be fetched into this PosBunker object</param>
		/// <param name="validator">The custom validator object for this PosBunkerEntity</param>
		public PosBunkerEntity(System.String pbnId, System.String posId, System.String vesId, IValidator validator):base("PosBunkerEntity")
		{
			InitClassEmpty(validator, null);
			this.PbnId = pbnId;
			this.PosId = posId;
			this.VesId = vesId;
		}

		/// <summary>Required for Serialization support.</summary>
		/// <exception cref="ORMDeserializationException">Thrown when the deserialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosBunkerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Must use the same condition as GetObjectData. With Fast optimization the related
			// entities are not in the stream, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key here must match the name written in GetObjectData.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is attached
					// again for each related entity that was restored.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)info.GetValue("_eNVMANLogbookSignOffDetail", typeof(ENVMANLogbookSignOffDetailEntity));
				if(_eNVMANLogbookSignOffDetail!=null)
				{
					_eNVMANLogbookSignOffDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posportrep = (PosportrepEntity)info.GetValue("_posportrep", typeof(PosportrepEntity));
				if(_posportrep!=null)
				{
					_posportrep.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the cached related object no longer
			// matches it. That object is detached, and the newly set FK value is kept
			// (resetFKFields is false).
			switch((PosBunkerFieldIndex)fieldIndex)
			{
				case PosBunkerFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case PosBunkerFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PosBunkerFieldIndex.LsdId:
					DesetupSyncENVMANLogbookSignOffDetail(true, false);
					break;
				case PosBunkerFieldIndex.PbnAgentDetail:
					DesetupSyncCompany(true, false);
					break;
				case PosBunkerFieldIndex.PlkIdBunkerActivtyType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				// PosId and VesId together form the foreign key to Posportrep, so changing either
				// one detaches it.
				case PosBunkerFieldIndex.PosId:
					DesetupSyncPosportrep(true, false);
					break;
				// Second half of the composite key to Posportrep; see PosId above.
				case PosBunkerFieldIndex.VesId:
					DesetupSyncPosportrep(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch fills related entities by name. The names here must match the prefetch path
			// names and the MemberNames constants.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "ENVMANLogbookSignOffDetail":
					this.ENVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)entity;
					break;
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Posportrep":
					this.Posportrep = (PosportrepEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations required for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relation objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection. The prefetch paths above read element
			// [0], so their names must match a case here.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingPbnAgentDetail);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "ENVMANLogbookSignOffDetail":
					toReturn.Add(Relations.ENVMANLogbookSignOffDetailEntityUsingLsdId);
					break;
				case "OilGradeType":
					toReturn.Add(Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdBunkerActivtyType);
					break;
				case "Posportrep":
					toReturn.Add(Relations.PosportrepEntityUsingPosIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets a value indicating whether the entity has one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the entity has one-way relations, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int intIsOneWayRelationSet = 0;
			if(propertyName == null)
			{
				return (intIsOneWayRelationSet > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as the object which is related to this entity.</param>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "ENVMANLogbookSignOffDetail":
					SetupSyncENVMANLogbookSignOffDetail(relatedEntity);
					break;
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Posportrep":
					SetupSyncPosportrep(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches the object specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset as the object which is related to this entity.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the reverse relation of a many-to-one relation that it should unset it, which is the case with nested sets.</param>
		/// <remarks>If the related entity isn't available (it's null) but is required to properly unset the relation (like 1:1 relations), the currently related entities will be fetched if not already available.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlike the FK-change path, unsetting a relation also clears the FK fields
			// (resetFKFields is true).
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "ENVMANLogbookSignOffDetail":
					DesetupSyncENVMANLogbookSignOffDetail(false, true);
					break;
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Posportrep":
					DesetupSyncPosportrep(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on (so the dependend entities on which this entity is depending on).</summary>
		/// <returns>List with all related entities objects which this entity depends on. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (so the dependent entities which this entity is used by).</summary>
		/// <returns>List with all related entities objects which depend on this entity (the target entities of the relation).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related objects that are currently loaded are returned; null members are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_eNVMANLogbookSignOffDetail!=null)
			{
				toReturn.Add(_eNVMANLogbookSignOffDetail);
			}
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posportrep!=null)
			{
				toReturn.Add(_posportrep);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections objects which are stored in member variables of this entity.</returns>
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
				// An entity marked for deletion writes null for its related entities, so after
				// deserialization it has no related objects.
				info.AddValue("_company", (!this.MarkedForDeletion ? _company : null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion ? _envmanAttributeLookup : null));
				info.AddValue("_eNVMANLogbookSignOffDetail", (!this.MarkedForDeletion ? _eNVMANLogbookSignOffDetail : null));
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion ? _oilGradeType : null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion ? _posAttributeLookup : null));
				info.AddValue("_posportrep", (!this.MarkedForDeletion ? _posportrep : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosBunkerRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Company'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.PbnAgentDetail)); return bucket; }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'EnvmanAttributeLookup'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus)); return bucket; }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'ENVMANLogbookSignOffDetail'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetail() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENVMANLogbookSignOffDetailFields.LsdId, null, ComparisonOperator.Equal, this.LsdId)); return bucket; }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'OilGradeType'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId)); return bucket; }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PosAttributeLookup'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdBunkerActivtyType)); return bucket; }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Posportrep'.</summary>
		/// <returns>IRelationPredicateBucket ready to be used.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportrep() { IRelationPredicateBucket bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId, null, ComparisonOperator.Equal, this.PosId)); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId, null, ComparisonOperator.Equal, this.VesId)); return bucket; }
	
		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>the entity factory for this entity.</returns>
		/// <remarks>Used for deserialization</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory));
		}
		
		/// <summary>Adds the member collections which are not fields, which should be serialized, to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets the member collections queue from the queue specified. The collections have to be added in the same other as they were added in 'AddToMemberEntityCollectionsQueue'!</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections (entity collections stored as member variables); false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue containing the to serialize member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue to create.</param>
		/// <param name="requiredQueue">The required queue to create.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with a name (key) and value (value) pair, where value will be null if not loaded.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every relation is listed, even when it is not loaded; unloaded ones have a null
			// value.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail);
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Posportrep", _posportrep);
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
			// Runs once per type from the static constructor. Every field gets its own empty
			// dictionary, and the keys must equal the field names used by the framework.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnAgentDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnBarge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnBoker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnCourDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnCourier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnDensity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnLcv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnMarpolNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnMethaneNumberBdn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnNonCourDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnNonCourier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnOilGradeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnPercSulphurBdm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnPercSulphurLab", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnPier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnReportDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnShipSampleNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSulfur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSupAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSupplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSupplierOrBargeSampleNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSupplierQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnSupTel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnTestingSampleNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnViscosity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdBunkerActivtyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.CompanyEntityUsingPbnAgentDetailStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.PbnAgentDetail } );
			// Cleared after the base call, because that call needs the old reference to unhook its
			// handler.
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the object that is already set does nothing. Otherwise the old object is
			// detached first, so its property-changed handler and reverse link are removed before
			// the new one is attached.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.CompanyEntityUsingPbnAgentDetailStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _company</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler(OnEnvmanAttributeLookupPropertyChanged), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.EalIdStatus } );
			_envmanAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _envmanAttributeLookup</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENVMANLogbookSignOffDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler(OnENVMANLogbookSignOffDetailPropertyChanged), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.LsdId } );
			_eNVMANLogbookSignOffDetail = null;
		}
		
		/// <summary>setups the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENVMANLogbookSignOffDetail(IEntityCore relatedEntity)
		{
			if(_eNVMANLogbookSignOffDetail!=relatedEntity)
			{
				DesetupSyncENVMANLogbookSignOffDetail(true, true);
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _eNVMANLogbookSignOffDetail</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnENVMANLogbookSignOffDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _oilGradeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler(OnOilGradeTypePropertyChanged), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.GrdId } );
			_oilGradeType = null;
		}
		
		/// <summary>setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			if(_oilGradeType!=relatedEntity)
			{
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _oilGradeType</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnOilGradeTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.PosAttributeLookupEntityUsingPlkIdBunkerActivtyTypeStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.PlkIdBunkerActivtyType } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.PosAttributeLookupEntityUsingPlkIdBunkerActivtyTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _posAttributeLookup</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posportrep</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosportrep(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both composite key fields are listed, so resetting the FKs clears PosId and VesId
			// together.
			base.PerformDesetupSyncRelatedEntity(_posportrep, new PropertyChangedEventHandler(OnPosportrepPropertyChanged), "Posportrep", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.PosportrepEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "PosBunkers", resetFKFields, new int[] { (int)PosBunkerFieldIndex.PosId, (int)PosBunkerFieldIndex.VesId } );
			_posportrep = null;
		}
		
		/// <summary>setups the sync logic for member _posportrep</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosportrep(IEntityCore relatedEntity)
		{
			if(_posportrep!=relatedEntity)
			{
				DesetupSyncPosportrep(true, true);
				_posportrep = (PosportrepEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posportrep, new PropertyChangedEventHandler( OnPosportrepPropertyChanged ), "Posportrep", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosBunkerRelations.PosportrepEntityUsingPosIdVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity _posportrep</summary>
		/// <param name="sender">Related entity which is firing the event.</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnPosportrepPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this PosBunkerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument creates a fresh, empty field set; otherwise the given set is
			// used as is.
			this.Fields = fields??CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected code
			// can use both.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validity of this entity changes.</summary>

		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether this entity passed its validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, not on every assignment.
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
		/// Runs every rule, then derives validity from all current field errors. A rule that
		/// returns null or an empty string counts as passing, and it does not clear an error set
		/// earlier for that field.
		/// </summary>
		public bool ValidateThis()
		{
			// Run the validation rules
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Set an error for the field
					SetEntityFieldError(validationRule.Key, result, false);

					// Notify the UI that the field has changed
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Return true if there are no errors 
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// This is resolved through the service locator on each save, so saving fails if no
			// IContextUserService is registered.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so PbnUpdatedBy and PbnUpdatedOn are filled here.
			// Any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is treated as an
			// audit field.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields below are stamped on
				// every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>ByPassAutoAuditing indicates whether save should automagically (behind the scenes, transparently)update createdby,createdon,update and updatedon.</summary>
		public bool ByPassAutoAuditing {get; set;}

		/// <summary>
		/// Runs on every save in a fixed order: audit fields, then validation, then key generation.
		/// Audit values are set before validation, so rules see them. An invalid entity throws
		/// before any key is generated, so a rejected new record never uses up a generated id.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves the Created and Updated fields exactly as the
			// caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any field error aborts the save with ORMEntityValidationException. That includes
			// errors set earlier through SetRelatedEntityFieldError, not only errors from the
			// rules run here.
			if (!ValidateThis())
			{
				var _errorMessage = new StringBuilder();
				// Each field's error goes on its own line under the fixed heading. With two field
				// errors the message is the heading, a newline, then one line for each error.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						_errorMessage.Append(Environment.NewLine);
						_errorMessage.Append(error.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + _errorMessage.ToString(), this);
			}
			// Only new entities get a key. An existing record keeps its stored PbnId even if it is
			// blank.
			if (this.IsNew)
			{
				// Generate custom primary key
				GenerateCustomPrimaryKey();
				// If still primary key has not been generated, used see identifier to generate based on db table config 

					if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key field is left null.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKey = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}

			}

		}

		private void GenerateCustomPrimaryKey()
		{
			var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
				// A null, empty or whitespace-only PbnId is replaced; any other value, even if it
				// is a duplicate, is kept. The generator is resolved even when no key is needed,
				// so it must be registered with the service locator.
				if (string.IsNullOrWhiteSpace(this.PbnId))
				{
					this.PbnId = primaryKeyGeneratorService.GeneratePrimaryKey(this);
				}
			

		}
		/// <summary>
		/// Lets callers attach an error from a related entity to a field of this entity. That error
		/// then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// Set an error for the field
			SetEntityFieldError(fieldname, result, false);

			// Notify the UI that the field has changed
			OnPropertyChanged(fieldname);
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>
		/// The same static instance is shared by all entities of this type, so changes are seen
		/// everywhere.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The EalIdStatus property of the Entity PosBunker</summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.EalIdStatus, value); }
		}

		/// <summary>The GrdId property of the Entity PosBunker</summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.GrdId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.GrdId, value); }
		}

		/// <summary>The LsdId property of the Entity PosBunker</summary>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.LsdId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.LsdId, value); }
		}

		/// <summary>The PbnAgentDetail property of the Entity PosBunker</summary>
		public virtual System.String PbnAgentDetail
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnAgentDetail, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnAgentDetail, value); }
		}

		/// <summary>The PbnBarge property of the Entity PosBunker</summary>
		public virtual System.String PbnBarge
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnBarge, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnBarge, value); }
		}

		/// <summary>The PbnBoker property of the Entity PosBunker</summary>
		public virtual System.String PbnBoker
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnBoker, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnBoker, value); }
		}

		/// <summary>The PbnComments property of the Entity PosBunker</summary>
		public virtual System.String PbnComments
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnComments, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnComments, value); }
		}

		/// <summary>The PbnCost property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnCost, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnCost, value); }
		}

		/// <summary>The PbnCourDate property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnCourDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnCourDate, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnCourDate, value); }
		}

		/// <summary>The PbnCourier property of the Entity PosBunker</summary>
		public virtual System.String PbnCourier
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnCourier, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnCourier, value); }
		}

		/// <summary>The PbnDeleted property of the Entity PosBunker</summary>
		public virtual Nullable<System.Boolean> PbnDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosBunkerFieldIndex.PbnDeleted, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnDeleted, value); }
		}

		/// <summary>The PbnDensity property of the Entity PosBunker</summary>
		public virtual Nullable<System.Single> PbnDensity
		{
			get { return (Nullable<System.Single>)GetValue((int)PosBunkerFieldIndex.PbnDensity, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnDensity, value); }
		}

		/// <summary>The PbnEnd property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnEnd, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnEnd, value); }
		}

		/// <summary>The PbnId property of the Entity PosBunker</summary>
		public virtual System.String PbnId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnId, value); }
		}

		/// <summary>The PbnLcv property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnLcv
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnLcv, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnLcv, value); }
		}

		/// <summary>The PbnMarpolNo property of the Entity PosBunker</summary>
		public virtual System.String PbnMarpolNo
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnMarpolNo, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnMarpolNo, value); }
		}

		/// <summary>The PbnMethaneNumberBdn property of the Entity PosBunker</summary>
		public virtual System.String PbnMethaneNumberBdn
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnMethaneNumberBdn, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnMethaneNumberBdn, value); }
		}

		/// <summary>The PbnNonCourDate property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnNonCourDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnNonCourDate, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnNonCourDate, value); }
		}

		/// <summary>The PbnNonCourier property of the Entity PosBunker</summary>
		public virtual System.String PbnNonCourier
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnNonCourier, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnNonCourier, value); }
		}

		/// <summary>The PbnOilGradeType property of the Entity PosBunker</summary>
		public virtual System.String PbnOilGradeType
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnOilGradeType, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnOilGradeType, value); }
		}

		/// <summary>The PbnOther property of the Entity PosBunker</summary>
		public virtual System.String PbnOther
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnOther, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnOther, value); }
		}

		/// <summary>The PbnPercSulphurBdm property of the Entity PosBunker</summary>
		public virtual Nullable<System.Single> PbnPercSulphurBdm
		{
			get { return (Nullable<System.Single>)GetValue((int)PosBunkerFieldIndex.PbnPercSulphurBdm, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnPercSulphurBdm, value); }
		}

		/// <summary>The PbnPercSulphurLab property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnPercSulphurLab
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnPercSulphurLab, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnPercSulphurLab, value); }
		}

		/// <summary>The PbnPier property of the Entity PosBunker</summary>
		public virtual System.String PbnPier
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnPier, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnPier, value); }
		}

		/// <summary>The PbnPrice property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnPrice
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnPrice, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnPrice, value); }
		}

		/// <summary>The PbnQuantity property of the Entity PosBunker</summary>
		public virtual Nullable<System.Single> PbnQuantity
		{
			get { return (Nullable<System.Single>)GetValue((int)PosBunkerFieldIndex.PbnQuantity, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnQuantity, value); }
		}

		/// <summary>The PbnReportDate property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnReportDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnReportDate, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnReportDate, value); }
		}

		/// <summary>The PbnShipSampleNo property of the Entity PosBunker</summary>
		public virtual System.String PbnShipSampleNo
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnShipSampleNo, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnShipSampleNo, value); }
		}

		/// <summary>The PbnStart property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnStart, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnStart, value); }
		}

		/// <summary>The PbnSulfur property of the Entity PosBunker</summary>
		public virtual System.String PbnSulfur
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnSulfur, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSulfur, value); }
		}

		/// <summary>The PbnSupAddress property of the Entity PosBunker</summary>
		public virtual System.String PbnSupAddress
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnSupAddress, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSupAddress, value); }
		}

		/// <summary>The PbnSupplier property of the Entity PosBunker</summary>
		public virtual System.String PbnSupplier
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnSupplier, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSupplier, value); }
		}

		/// <summary>The PbnSupplierOrBargeSampleNo property of the Entity PosBunker</summary>
		public virtual System.String PbnSupplierOrBargeSampleNo
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnSupplierOrBargeSampleNo, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSupplierOrBargeSampleNo, value); }
		}

		/// <summary>The PbnSupplierQuantity property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnSupplierQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnSupplierQuantity, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSupplierQuantity, value); }
		}

		/// <summary>The PbnSupTel property of the Entity PosBunker</summary>
		public virtual System.String PbnSupTel
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnSupTel, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnSupTel, value); }
		}

		/// <summary>The PbnTestingSampleNo property of the Entity PosBunker</summary>
		public virtual System.String PbnTestingSampleNo
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnTestingSampleNo, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnTestingSampleNo, value); }
		}

		/// <summary>The PbnUpdatedBy property of the Entity PosBunker</summary>
		public virtual System.String PbnUpdatedBy
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PbnUpdatedBy, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnUpdatedBy, value); }
		}

		/// <summary>The PbnUpdatedOn property of the Entity PosBunker</summary>
		public virtual Nullable<System.DateTime> PbnUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosBunkerFieldIndex.PbnUpdatedOn, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnUpdatedOn, value); }
		}

		/// <summary>The PbnViscosity property of the Entity PosBunker</summary>
		public virtual Nullable<System.Decimal> PbnViscosity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosBunkerFieldIndex.PbnViscosity, false); }
			set	{ SetValue((int)PosBunkerFieldIndex.PbnViscosity, value); }
		}

		/// <summary>The PlkIdBunkerActivtyType property of the Entity PosBunker</summary>
		public virtual System.String PlkIdBunkerActivtyType
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PlkIdBunkerActivtyType, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PlkIdBunkerActivtyType, value); }
		}

		/// <summary>The PosId property of the Entity PosBunker</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PosId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PosId, value); }
		}

		/// <summary>The PsfId property of the Entity PosBunker</summary>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.PsfId, value); }
		}

		/// <summary>The Rowguid property of the Entity PosBunker</summary>
		public virtual System.Guid Rowguid
		{
			// Unboxed directly, unlike the Nullable fields, so the value is read as a non-null
			// Guid.
			get { return (System.Guid)GetValue((int)PosBunkerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PosBunker</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosBunkerFieldIndex.VesId, true); }
			set	{ SetValue((int)PosBunkerFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity'.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly rather than through the
				// navigator. The reverse side is being rebuilt at the same time and must not be
				// signalled.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the reverse PosBunkers
					// collection on the related entity in step.
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENVMANLogbookSignOffDetailEntity'.</summary>
		[Browsable(false)]
		public virtual ENVMANLogbookSignOffDetailEntity ENVMANLogbookSignOffDetail
		{
			get { return _eNVMANLogbookSignOffDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENVMANLogbookSignOffDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity'.</summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "OilGradeType", _oilGradeType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosportrepEntity'.</summary>
		[Browsable(false)]
		public virtual PosportrepEntity Posportrep
		{
			get { return _posportrep; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosportrep(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosBunkers", "Posportrep", _posportrep, true);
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity; }
		}

		/// <summary>
		/// These strings must match the case labels used in SetRelatedEntityProperty,
		/// GetRelationsForField and GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			public static readonly string ENVMANLogbookSignOffDetail = "ENVMANLogbookSignOffDetail";
			public static readonly string OilGradeType = "OilGradeType";
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			public static readonly string Posportrep = "Posportrep";
		}
	}
}
